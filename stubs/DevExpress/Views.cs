// Stand-in for the DevExpress grid views, written for this program. A view reads the rows of its
// GridControl's DataSource by row handle (the position of the row as shown), keeps one column per
// field of the table, and gives the text and colours of each cell through the program's
// CustomColumnDisplayText, RowStyle and RowCellStyle handlers, both on screen and in print. The
// GridView lays out the DataGridView inside its GridControl; a LayoutView only keeps its settings.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        internal CustomColumnDisplayTextEventArgs(GridColumn column, object value, int listSourceRowIndex, string displayText)
        {
            Column = column;
            Value = value;
            ListSourceRowIndex = listSourceRowIndex;
            DisplayText = displayText;
        }

        public GridColumn Column { get; }
        public object Value { get; }
        public int ListSourceRowIndex { get; }
        public string DisplayText { get; set; }
    }

    // Group rows and column grouping are not shown by this stand-in, so these are never raised.
    public delegate void RowGroupRowCellEventHandler(object sender, RowGroupRowCellEventArgs e);
    public class RowGroupRowCellEventArgs : EventArgs { }
    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);
    public class CustomColumnSortEventArgs : EventArgs { }

    public class PrintInitializeEventArgs : EventArgs
    {
        internal PrintInitializeEventArgs(PrintingSystemBase printingSystem, LinkBase link)
        {
            PrintingSystem = printingSystem;
            Link = link;
        }

        public PrintingSystemBase PrintingSystem { get; }
        public LinkBase Link { get; }
    }

    public class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        private int updating;

        public BaseView() { Columns = new GridColumnCollection(this); }

        public string Name { get; set; }
        public GridColumnCollection Columns { get; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value)
                    return;
                gridControl = value;
                if (value != null && !value.ViewCollection.Contains(this))
                    value.ViewCollection.Add(this);
                DataChanged();
            }
        }

        internal DataView List => gridControl?.List;

        public virtual int RowCount => List?.Count ?? 0;

        public event EventHandler DoubleClick;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event EventHandler<PrintInitializeEventArgs> PrintInitialize;

        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);

        public void BeginUpdate() => updating++;

        public void EndUpdate()
        {
            if (updating > 0 && --updating == 0)
                ColumnChanged(null);
        }

        void ISupportInitialize.BeginInit() => BeginUpdate();

        void ISupportInitialize.EndInit() => EndUpdate();

        public void Focus() => gridControl?.Grid.Focus();

        public void Invalidate() => gridControl?.Grid.Invalidate();

        internal bool IsDataRow(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;

        public object GetRowCellValue(int rowHandle, string fieldName) =>
            IsDataRow(rowHandle) && List.Table.Columns.Contains(fieldName) ? List[rowHandle][fieldName] : null;

        public object GetRowCellValue(int rowHandle, GridColumn column) =>
            column == null ? null : GetRowCellValue(rowHandle, column.FieldName);

        public DataRow GetDataRow(int rowHandle) => IsDataRow(rowHandle) ? List[rowHandle].Row : null;

        public int GetDataSourceRowIndex(int rowHandle) =>
            IsDataRow(rowHandle) ? List.Table.Rows.IndexOf(List[rowHandle].Row) : -1;

        // The columns follow the data: a field without a column gets one at the end, a column
        // whose field is gone is dropped; the others keep their caption, place and width.
        internal void DataChanged()
        {
            var table = List?.Table;
            if (table == null)
                return;
            BeginUpdate();
            // On every data change this stub drops the columns whose field is gone and adds one
            // for each new field. DevExpress instead keeps a column whose field is missing, and
            // fills in columns by itself only when the view has none.
            foreach (var c in Columns.Where(c => !table.Columns.Contains(c.FieldName)).ToList())
                Columns.Remove(c);
            foreach (DataColumn dc in table.Columns)
                if (Columns[dc.ColumnName] == null)
                    Columns.Add(new GridColumn { FieldName = dc.ColumnName, VisibleIndex = int.MaxValue });
            EndUpdate();
        }

        // Visible columns are numbered 0..n-1 in their order; a column just moved goes before
        // the one it takes the place of.
        internal void ColumnChanged(GridColumn moved)
        {
            var shown = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ThenBy(c => c == moved ? 0 : 1).ToList();
            for (int i = 0; i < shown.Count; i++)
                shown[i].SetVisibleIndex(i);
            if (updating == 0 && gridControl != null && gridControl.MainView == this)
                gridControl.Bind();
        }

        public List<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

        // Takes back what the user changed on screen (column order and widths).
        internal virtual void ReadBack() { }

        internal string GetDisplayText(int rowHandle, GridColumn column, object value)
        {
            var e = new CustomColumnDisplayTextEventArgs(column, value, GetDataSourceRowIndex(rowHandle), Convert.ToString(value));
            CustomColumnDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => GetDisplayText(rowHandle, column, GetRowCellValue(rowHandle, column));

        internal virtual AppearanceObject GetAppearance(int rowHandle, GridColumn column, object value) => new AppearanceObject();

        internal virtual void ForgetRowStyle() { }

        // The layout is one line per column: field name, visible index, width.
        public void SaveLayoutToStream(Stream stream)
        {
            ReadBack();
            // This stub writes the layout as plain tab-separated text, whereas DevExpress saves it
            // as XML. RestoreLayoutFromStream here skips any line that is not three tab-separated
            // parts, so a layout saved by DevExpress restores nothing.
            using (var w = new StreamWriter(stream, new UTF8Encoding(false), 1024, true))
                foreach (var c in Columns)
                    w.WriteLine(c.FieldName + "\t" + c.VisibleIndex + "\t" + c.Width);
        }

        public void RestoreLayoutFromStream(Stream stream)
        {
            BeginUpdate();
            using (var r = new StreamReader(stream, Encoding.UTF8, true, 1024, true))
                for (string line; (line = r.ReadLine()) != null;)
                {
                    var p = line.Split('\t');
                    if (p.Length == 3 && Columns[p[0]] is GridColumn c && int.TryParse(p[1], out int index) && int.TryParse(p[2], out int width))
                    {
                        c.SetVisibleIndex(index < 0 ? -1 : index);
                        c.SetWidth(width);
                    }
                }
            EndUpdate();
        }

        public void ShowPrintPreview()
        {
            var e = new PrintInitializeEventArgs(new PrintingSystemBase(), new LinkBase());
            PrintInitialize?.Invoke(this, e);
            ReadBack();
            e.PrintingSystem.Preview(this, e.Link.PageHeaderFooter as PageHeaderFooter);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public enum GridInHeaderSearchMode { TextFilter }

    public class GridOptionsSelection { public bool MultiSelect { get; set; } }

    public class GridOptionsBehavior
    {
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
    }

    public class GridOptionsCustomization { public bool AllowSort { get; set; } = true; }

    public class GridOptionsView { public bool ShowFooter { get; set; } }

    public class GridOptionsFilter { public GridInHeaderSearchMode InHeaderSearchMode { get; set; } }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        internal RowStyleEventArgs(int rowHandle) { RowHandle = rowHandle; }

        public int RowHandle { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        internal RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            Appearance = appearance;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; }
    }

    public class GridView : BaseView
    {
        private AppearanceObject rowStyle;
        private int rowStyleRow = -1;

        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();

        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        // Not raised: no group rows, grouping or filter editor are shown.
        public event RowGroupRowCellEventHandler CustomDrawGroupRowCell;
        public event CustomColumnSortEventHandler CustomColumnGroup;
        public event EventHandler ColumnFilterChanged;

        // The DataGridView, when it shows this view's rows.
        private DataGridView Shown =>
            GridControl != null && GridControl.MainView == this && GridControl.Grid.DataSource == List && List != null
            && GridControl.Grid.Rows.Count == RowCount ? GridControl.Grid : null;

        public int FocusedRowHandle
        {
            get
            {
                int row = Shown?.CurrentCellAddress.Y ?? -1;
                return row >= 0 ? row : RowCount > 0 ? 0 : int.MinValue;
            }
            set
            {
                var g = Shown;
                var c = g?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(x => x.Visible);
                if (c != null && value >= 0 && value < g.Rows.Count)
                    g.CurrentCell = g.Rows[value].Cells[c.Index];
            }
        }

        public object GetFocusedRow() => IsDataRow(FocusedRowHandle) ? List[FocusedRowHandle] : null;

        // The selected row handles in order; before the rows are on screen the focused row.
        public int[] GetSelectedRows()
        {
            var g = Shown;
            if (g != null && g.Rows.Count > 0)
                return g.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
            return RowCount > 0 ? new[] { FocusedRowHandle } : new int[0];
        }

        public int SelectedRowsCount => GetSelectedRows().Length;

        internal override AppearanceObject GetAppearance(int rowHandle, GridColumn column, object value)
        {
            if (rowStyleRow != rowHandle)
            {
                var r = new RowStyleEventArgs(rowHandle);
                RowStyle?.Invoke(this, r);
                rowStyle = r.Appearance;
                rowStyleRow = rowHandle;
            }
            var e = new RowCellStyleEventArgs(rowHandle, column, value,
                new AppearanceObject { ForeColor = rowStyle.ForeColor, BackColor = rowStyle.BackColor });
            RowCellStyle?.Invoke(this, e);
            return e.Appearance;
        }

        internal override void ForgetRowStyle() => rowStyleRow = -1;

        internal void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            var column = GridControl.Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column == null || !IsDataRow(e.RowIndex))
                return;
            object value = GetRowCellValue(e.RowIndex, column);
            e.Value = GetDisplayText(e.RowIndex, column, value);
            e.FormattingApplied = true;
            var a = GetAppearance(e.RowIndex, column, value);
            if (!a.ForeColor.IsEmpty)
                e.CellStyle.ForeColor = e.CellStyle.SelectionForeColor = a.ForeColor;
            if (!a.BackColor.IsEmpty)
                e.CellStyle.BackColor = a.BackColor;
        }

        // Lays the grid out from the columns: one DataGridView column per GridColumn, added in
        // the order shown (VisibleIndex, the hidden ones last); the DataGridView is bound again
        // when the columns come, go or move.
        internal void ApplyColumns()
        {
            var g = GridControl.Grid;
            var order = Columns.OrderBy(c => c.Visible ? c.VisibleIndex : int.MaxValue).ToList();
            if (g.DataSource != List || !g.Columns.Cast<DataGridViewColumn>().Select(dc => dc.Tag).SequenceEqual(order))
            {
                g.DataSource = null;
                g.Columns.Clear();
                foreach (var c in order)
                    g.Columns.Add(new DataGridViewTextBoxColumn { Tag = c, Name = c.FieldName, DataPropertyName = c.FieldName });
            }
            foreach (DataGridViewColumn dc in g.Columns)
            {
                var c = (GridColumn)dc.Tag;
                dc.HeaderText = c.Caption;
                dc.Width = c.Width;
                dc.Visible = c.Visible;
                dc.SortMode = OptionsCustomization.AllowSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
            }
            g.MultiSelect = OptionsSelection.MultiSelect;
            if (g.DataSource != List)
                g.DataSource = List;
        }

        internal override void ReadBack()
        {
            var g = GridControl?.Grid;
            if (g == null || GridControl.MainView != this || g.Columns.Count != Columns.Count
                || g.Columns.Cast<DataGridViewColumn>().Any(dc => !Columns.Contains(dc.Tag as GridColumn)))
                return;
            int i = 0;
            foreach (DataGridViewColumn dc in g.Columns.Cast<DataGridViewColumn>().OrderBy(x => x.DisplayIndex))
            {
                var c = (GridColumn)dc.Tag;
                c.SetWidth(dc.Width);
                c.SetVisibleIndex(dc.Visible ? i++ : -1);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    using DevExpress.XtraGrid.Views.Base;

    public class LayoutViewCard : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GroupElementLocation HeaderButtonsLocation { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    // A card view: it keeps its card template and reads rows like any view, but is not drawn.
    public class LayoutView : BaseView
    {
        public LayoutViewCard TemplateCard { get; set; }
    }
}
