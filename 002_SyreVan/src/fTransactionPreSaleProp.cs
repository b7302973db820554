namespace SyreVan
{
    /// <summary>
    /// A pro-forma of a purchase or sale: the invoice window on a clTransactionSale kept in the
    /// pro-forma table (IsPre); it moves no stock and no balance.
    /// </summary>
    public class fTransactionPreSaleProp : fTransactionSaleProp
    {
        public fTransactionPreSaleProp(int ID, bool readOnly) : this(ID, readOnly, null) { }

        public fTransactionPreSaleProp(int ID, bool readOnly, int? saleType) : base(ID, readOnly, saleType, true)
        {
            Name = "fTransactionPreSaleProp";
        }
    }
}
