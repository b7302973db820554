using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace SyreVan
{
    /// <summary>
    /// Column set-up of the report grids (GridControl): the view's columns are rebuilt, one per
    /// field, with its header and width (width 0 hides it).
    /// </summary>
    public static class NSSelectFormHelperPro
    {
        public static void InitGridview(string key, GridControl gridControl, string[] fields, string[] headers, int[] widths, bool readOnly)
        {
            GridView view = gridControl.MainView as GridView;
            if (view == null || fields == null)
                return;
            view.BeginUpdate();
            view.Columns.Clear();
            for (int i = 0; i < fields.Length; i++)
            {
                GridColumn c = new GridColumn();
                c.FieldName = fields[i];
                c.Caption = headers != null && i < headers.Length ? headers[i] : fields[i];
                c.OptionsColumn.ReadOnly = readOnly;
                if (widths != null && i < widths.Length && widths[i] > 0)
                    c.Width = widths[i];
                c.Visible = widths == null || i >= widths.Length || widths[i] != 0;
                view.Columns.Add(c);
            }
            view.EndUpdate();
        }
    }
}
