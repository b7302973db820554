namespace SyreVan.classes.Formulas
{
    /// <summary>
    /// نوع بخشی از عبارت فرمول هنگام جدا کردن آن.
    /// </summary>
    public enum PartType
    {
        unknown,
        num,
        opr,
        str,
        var,
    }
}
