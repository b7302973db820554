// Stand-in for the DevExpress XtraGrid control, written for this program: a GridControl shows its
// DataSource (a DataTable, read back as the same object) through a DataGridView inside it, laid
// out and painted by its MainView (the GridView the designer set). GridColumn is a column of a
// view, found by FieldName, with the caption, visibility and order the grid shows. An export
// writes the shown table as text.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public enum ColumnFilterMode { Value, DisplayText }

    public enum ColumnSortMode { Custom }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        private readonly GridControl owner;

        internal ViewRepositoryCollection(GridControl owner) { this.owner = owner; }

        public void AddRange(BaseView[] views)
        {
            foreach (var v in views)
                if (!Contains(v))
                    Add(v);
        }

        protected override void InsertItem(int index, BaseView item)
        {
            base.InsertItem(index, item);
            item.GridControl = owner;
        }
    }

    public class GridControl : Control, ISupportInitialize
    {
        internal readonly DataGridView Grid = new DataGridView();
        internal DataView List;
        private BaseView mainView;
        private object dataSource;
        private int updating;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection(this);
            Grid.Dock = DockStyle.Fill;
            Grid.AutoGenerateColumns = false;
            Grid.ReadOnly = true;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.AllowUserToOrderColumns = true;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.BackgroundColor = SystemColors.Window;
            Grid.RowHeadersWidth = 24;
            Grid.CellFormatting += (s, e) => (mainView as Views.Grid.GridView)?.FormatCell(e);
            Grid.RowPrePaint += (s, e) => (mainView as Views.Grid.GridView)?.ForgetRowStyle();
            Grid.DoubleClick += (s, e) => mainView?.RaiseDoubleClick(e);
            Grid.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(Grid);
        }

        public ViewRepositoryCollection ViewCollection { get; }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null && !ViewCollection.Contains(value))
                    ViewCollection.Add(value);
                Bind();
            }
        }

        // A DataTable is shown; its rows are reached through one DataView, whose order (the
        // user's sort) is the order of the row handles.
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                // Only a DataTable gives rows in this stub; any other value, such as a list or a
                // BindingSource that the XtraGrid accepts, leaves List null, so the views show no
                // rows.
                List = value is DataTable t ? new DataView(t) : null;
                foreach (var v in ViewCollection)
                    v.DataChanged();
                Bind();
                OnDataSourceChanged(EventArgs.Empty);
            }
        }

        public event EventHandler DataSourceChanged;

        protected virtual void OnDataSourceChanged(EventArgs e) => DataSourceChanged?.Invoke(this, e);

        public void BeginUpdate() => updating++;

        public void EndUpdate()
        {
            if (updating > 0 && --updating == 0)
                Bind();
        }

        void ISupportInitialize.BeginInit() => BeginUpdate();

        void ISupportInitialize.EndInit() => EndUpdate();

        // Whatever the format, an export is the view's shown columns and rows as tab-separated text.
        public void ExportToXls(Stream stream)
        {
            var view = mainView;
            var columns = view.VisibleColumns;
            // No Excel file is written, unlike the XtraGrid's XLS export: the stream gets UTF-8
            // text with no byte order mark, a caption line and one tab-separated line of display
            // texts per row, and it is left open for the caller.
            using (var w = new StreamWriter(stream, new UTF8Encoding(false), 1024, true))
            {
                w.WriteLine(string.Join("\t", columns.Select(c => c.Caption)));
                for (int r = 0; r < view.RowCount; r++)
                    w.WriteLine(string.Join("\t", columns.Select(c => view.GetRowCellDisplayText(r, c))));
            }
        }

        internal void Bind()
        {
            if (updating > 0)
                return;
            if (mainView is Views.Grid.GridView gv)
                gv.ApplyColumns();
            else
            {
                Grid.DataSource = null;
                Grid.Columns.Clear();
            }
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumnFilter
    {
        public DefaultBoolean AllowInHeaderSearch { get; set; }
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
        public DefaultBoolean ShowBlanksFilterItems { get; set; }
    }

    public class OptionsColumn
    {
        public bool ReadOnly { get; set; }
    }

    public class GridColumn
    {
        private string caption;
        private int visibleIndex = -1;
        private int width = 100;
        internal BaseView View;

        public string FieldName { get; set; } = "";
        public ColumnFilterMode FilterMode { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public string Caption
        {
            get { return caption ?? FieldName; }
            set { caption = value; View?.ColumnChanged(null); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; View?.ColumnChanged(null); }
        }

        // Position among the visible columns; -1 when hidden.
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value < 0 ? -1 : value; View?.ColumnChanged(this); }
        }

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value != Visible)
                    VisibleIndex = value ? int.MaxValue : -1;
            }
        }

        internal void SetVisibleIndex(int i) => visibleIndex = i;
        internal void SetWidth(int w) => width = w;
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly BaseView view;

        internal GridColumnCollection(BaseView view) { this.view = view; }

        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = view;
            if (item.VisibleIndex >= 0)
                view.ColumnChanged(item);
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.ColumnChanged(null);
        }

        protected override void ClearItems()
        {
            foreach (var c in this)
                c.View = null;
            base.ClearItems();
            view.ColumnChanged(null);
        }
    }
}
