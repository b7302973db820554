namespace SyreVan.PublicFunctions.MyEnum
{
    /// <summary>Further tables a DBLog row speaks of (DBLog.TableId), numbered after TableId's.</summary>
    public enum Tables : byte
    {
        TransferFormulaTrans = 3,
    }
}
