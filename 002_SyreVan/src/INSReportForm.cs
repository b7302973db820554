using System;
using System.Data.SqlClient;

namespace SyreVan
{
    /// <summary>
    /// A report window run by NSReportFormHelper (DataGridView): the query, filter and parameters
    /// drive the rows; the header and footer texts go on the printed report.
    /// </summary>
    public interface INSReportForm
    {
        Type DataType { get; }
        string SelectQuery { get; }
        string Filter { get; }
        SqlParameter[] FilterParams { get; }
        string[] Fields { get; }
        string[] FieldsHeaders { get; }
        int[] FieldsWidths { get; }
        string HeaderFilters { get; }
        string FooterLeftSummery { get; }
        string FooterRightSummery { get; }
        bool HasPermission();
    }
}
