/*
 * Declares contracts for forms that list database rows. Each gives SQL query text, a filter string
 * with its SqlParameter values, arrays of field names, headers and widths, and a helper object.
 * The select interfaces add selection, deletion and dialog-result members. The report interface
 * adds header and footer texts and a permission check.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SyreVan
{
    public interface INSSelectForm
    {
        AccFormSelectMode SelectMode { get; set; }
        Type DataType { get; }
        bool DeleteObject(int id);
        string SelectQuery { get; }
        string Filter { get; }
        SqlParameter[] FilterParams { get; }
        string[] Fields { get; }
        string[] FieldsHeaders { get; }
        int[] FieldsWidths { get; }
        int[] SelectedItems { get; }
        int SelectedItem { get; }
        object Result { get; set;}
        void SetDialogResult(DialogResult r);
        NSSelectFormHelper Helper { get; }
    }

    /// <summary>
    /// Has the same members as INSSelectForm but does not inherit it, so a class implementing one
    /// interface does not satisfy the other.
    /// </summary>
    public interface INSSelectFormPro
    {
        AccFormSelectMode SelectMode { get; set; }
        Type DataType { get; }
        bool DeleteObject(int id);
        string SelectQuery { get; }
        string Filter { get; }
        SqlParameter[] FilterParams { get; }
        string[] Fields { get; }
        string[] FieldsHeaders { get; }
        int[] FieldsWidths { get; }
        int[] SelectedItems { get; }
        int SelectedItem { get; }
        object Result { get; set; }
        void SetDialogResult(DialogResult r);
        NSSelectFormHelper Helper { get; }
    }

    public interface INSReportFormPro
    {
        Type DataType { get; }
        string SelectQuery { get; }
        string Filter { get; }
        SqlParameter[] FilterParams { get; }
        string[] Fields { get; }
        string[] FieldsHeaders { get; }
        int[] FieldsWidths { get; }
        NSReportFormHelperPro Helper { get; }
        string HeaderFilters { get; }
        string FooterLeftSummery { get; }
        string FooterRightSummery { get; }
        bool HasPermission();
    }
}
