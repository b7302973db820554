namespace SyreVan.classes.Formulas
{
    /// <summary>
    /// نتیجه اجرای یک فرمان فرمول.
    /// </summary>
    public enum Error
    {
        NoError = 0,
        ErrorExecutingCommand,
        ErrorReadingFile,
        VariableAlredyExist,
        VariableNotFound,
    }
}
