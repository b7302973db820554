namespace SyreVan.Enums
{
    /// <summary>
    /// How clProduct.CalculateSalesProfit prices the goods sold. The report combos list these in
    /// order and cast their index, so None stays first.
    /// </summary>
    public enum ProfitTypes
    {
        [EnumName("بدون محاسبه سود")] None = 0,
        [EnumName("فایفو")] Fifo = 1,
        [EnumName("میانگین")] Average = 2,
        [EnumName("میانگین تا تاریخ")] AverageToDate = 3,
        [EnumName("آخرین قیمت خرید")] LastPurchasePrice = 4,
    }
}
