namespace SyreVan.Controls
{
    /// <summary>A report window that knows the id of the report it shows (its saved layouts are keyed on it).</summary>
    public interface IReportFormPro
    {
        int ReportId { get; set; }
    }
}
