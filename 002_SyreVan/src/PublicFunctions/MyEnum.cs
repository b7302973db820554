namespace SyreVan.PublicFunctions.MyEnum
{
    /// <summary>What a user did to a record (DBLog.ActionTypeId).</summary>
    public enum ActionType : byte
    {
        [EnumName("ثبت")] Add = 1,
        [EnumName("ویرایش")] Edit = 2,
        [EnumName("حذف")] Delete = 3,
    }

    /// <summary>The table a DBLog row speaks of (DBLog.TableId).</summary>
    public enum TableId : byte
    {
        Transaction = 1,
        TransactionItem = 2,
        TransferFormulaTrans = 3,
    }

    /// <summary>The payment service company of a card terminal (DBTerminal.PspType).</summary>
    public enum PspType : byte
    {
        سایر = 0,
        آسانپرداخت = 1,
        بهپرداخت = 2,
        سامان = 3,
    }

    /// <summary>Whether a guarantee document was received or given (DBWarranty.idKind).</summary>
    public enum WarrantyKind
    {
        دریافتی = 1,
        پرداختی = 2,
    }
}
