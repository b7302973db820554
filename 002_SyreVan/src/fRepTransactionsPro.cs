/*
 * Builds a filtered transaction report and shows it in a DevExpress grid, with a running total of
 * amounts computed in the background. The filter controls feed SelectQuery, which the report
 * helper reads; the helper is given the grid and the command controls in the constructor. When the
 * grid's data source changes, a BackgroundWorker walks the rows and fills the shared runningTotal
 * array, and CallBack shows the grand total and repaints. The display and style handlers then read
 * runningTotal by row index. SetTitle turns the same filter state into HeaderFilters, and it
 * repeats the query's date rules so that the heading matches the query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using SyreVan.PublicFunctions;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using SyreVan.Properties;
using SyreVan.Repositories;

namespace SyreVan
{
    public class fRepTransactionsPro : clFormBase , SyreVan.INSReportFormPro, SyreVan.Controls.IReportFormPro 
    {
        /// <summary>
        /// Single shared form, rebuilt by Instance when it is missing or has been disposed.
        /// </summary>
        private static fRepTransactionsPro instance;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem refreshToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;

        private XPExplorerBar.TaskPane systemTaskPane;
        private ToolStripMenuItem detailsToolStripMenuItem;
        private XPExplorerBar.Expando expando1;
        private Label cRowCount;
        private Label label5;
        private XPExplorerBar.Expando expando2;
        private System.Windows.Forms.Button cApplyFilter;
        private Label label2;
        private CyneVex.NSDatePicker cFromDate;
        private XPExplorerBar.Expando expando10;
        private XPExplorerBar.TaskItem cRefresh;
        private XPExplorerBar.TaskItem cSearch;
        private XPExplorerBar.TaskItem cClose;
        private CheckedListBox cTransactionTypes;
        private Label label3;
        private CyneVex.NSDatePicker cToDate;
        private Label label4;
        private ccACCSelect cBy;
        private Label cValueTotal;
        private Label label9;
        private XPExplorerBar.TaskItem cDetails;
        private Label label1;
        private ccACCSelect cPerson;
        private Label label6;
        internal ccYearSelect cYear;
        private CheckBox chbSelectItemTypes;

        /// <summary>
        /// Report id passed to the helper in fRepTransactionsConst, so it must be set before that
        /// call.
        /// </summary>
        public int ReportId { get; set; }

        public static fRepTransactionsPro Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed)
                    instance = new fRepTransactionsPro(Convert.ToInt32(Repositories.ReportLayoutRepository.ReportType.عملیاتها));
                return fRepTransactionsPro.instance;
            }
        }
        public bool HasPermission()
        {
            return true;
        }

        #region INSReportFormPro Members

        /// <summary>
        /// Written only by SetTitle, so it holds the filters of the last FillForm or refresh.
        /// </summary>
        public string HeaderFilters { get; private set; }
        public string FooterLeftSummery
        {
            get
            {
                return label9.Text + " " + cValueTotal.Text;
            }
        }

        public string FooterRightSummery
        {
            get
            {
                return label5.Text + " " + cRowCount.Text;
            }
        }

        /// <summary>
        /// Position-matched with FieldsHeaders (13 entries each), so both arrays must change
        /// together. The "row" and "valuesum" columns come from the query as constant 0 and get
        /// their text in gridView1_CustomColumnDisplayText.
        /// </summary>
        public string[] Fields
        {
            get
            {
                return new string[]{"id", "row",  "number",  "transactiontype",  "transactionsubtype",  "externaldocno",  
                            "personname",  "date",  "amount", "valuesum", "marketername", "by", "username" };
            }
        }

        public string[] FieldsHeaders
        {
            get
            {
                return new string[] { "شماره", "ردیف", "سند", "گروه عملیات", "عملیات", "فاکتور", "نام", "تاریخ", "مبلغ کل", "جمع مبلغ", "بازاریاب", "توسط", "کاربر"  };
            }
        }

        public int[] FieldsWidths
        {
            get
            {
                return null;
            }
        }

        public Type DataType
        {
            get { return typeof(clTransaction); }
        }

        public string SelectQuery
        {
            get
            {
                System.Text.StringBuilder b = new StringBuilder();
                // The person name falls back to t.personname when the joined person is missing,
                // because concatenating with NULL gives NULL; ltrim removes the leading space left
                // by an empty company. The amount adds only the positive item amounts of each
                // transaction.
                b.Append(@"
select t.id as id, 0 row, t.Number as number, t.ExternalDocNo as externaldocno, ltrim(ISNULL(per.company + ' ' + per.firstName + ' ' + per.lastName, t.personname)) personname, t.date as date, sum(case when ti.Amount > 0 then ti.amount else 0 end) amount, isnull(mar.firstName + ' ' + mar.lastName, '') marketername, 0 valuesum, t.TransactionType as transactiontype, t.transactionsubtype, isnull(byPerson.firstname + ' ' + byPerson.lastname  , t.SecPersonName) [by], u.UserName  as username
from dbTransactions t WITH (NOLOCK)
inner join dbTransactionItems ti WITH (NOLOCK)
on ti.transId = t.id
inner join dbUsers u WITH (NOLOCK)
on t.UserId = u.PersonId
left join dbperson per WITH (NOLOCK)
on t.PersonId = per.id
left join DBPerson mar WITH (NOLOCK)
on t.Marketer = mar.id 
LEFT JOIN dbperson byperson WITH (NOLOCK)
on t.secPersonId = byperson.id
where 1=1 ");
                // The checked indices are mapped to enum values by position, which works because
                // the constructor adds one list item per enum value in the same order. With
                // nothing checked, no type condition is added and every type is returned.
                Array arrTransactionTypes = Enum.GetValues(typeof(TransactionTypes));
                for (int i = 0; i < cTransactionTypes.CheckedIndices.Count; i++)
                {
                    if (i == 0) b.Append(" and t.TransactionType in (");
                    else b.Append(",");
                    b.Append((int)arrTransactionTypes.GetValue(cTransactionTypes.CheckedIndices[i]));
                    if (i == cTransactionTypes.CheckedIndices.Count - 1) b.Append(") ");
                }
                // Zero or less means "no selection" for both pickers. The ids are inlined as
                // integers.
                if (cBy.SelectedValue > 0)
                    b.AppendFormat(" and byperson.id = {0} ", cBy.SelectedValue);
                if (cPerson.SelectedValue > 0)
                    b.AppendFormat(" and per.id = {0} ", cPerson.SelectedValue);
                // A from-year of 2000 or earlier means no lower bound, and a to-year of 2100 or
                // later means no upper bound. The upper bound uses the to-date plus one day with
                // "<", so the whole to-day is included. Example: from year 2001 with an open
                // to-date fails both branch tests, so no date condition is added.
                if (cFromDate.Date.date.Year <= 2000)
                {
                    if (cToDate.Date.date.Year < 2100) b.AppendFormat(" AND (t.[date] < '{0}') ", DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1), false));
                }
                else if (cFromDate.Date.date.Year > 2001 || cToDate.Date.date.Year < 2100)
                {
                    if (cToDate.Date.date.Year >= 2100) b.AppendFormat(" AND (t.[date] >= '{0}') ", DBPublicRepository.GetDateSting(cFromDate.Date.date, false));
                    else b.AppendFormat(" AND (t.[date] >= '{0}' and t.[date] < '{1}') ", DBPublicRepository.GetDateSting(cFromDate.Date.date, false), DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1), false));
                }
                // Groups by every non-aggregated column in the select so that the SUM gives one
                // row per transaction.
                b.Append(" group by  t.id, t.Number, t.ExternalDocNo, per.firstName, per.company, t.personname, per.lastName,t.date, mar.firstName, mar.lastName, t.TransactionType, t.transactionsubtype, byPerson.firstname, byPerson.lastname, t.SecPersonName, u.username");
                return b.ToString();
            }
        }

        public string Filter
        {
            get { return ""; }
        }

        public SqlParameter[] FilterParams
        {
            get { return null; }
        }

        private NSReportFormHelperPro helper = null;
        public NSReportFormHelperPro Helper
        {
            get { return helper; }
        }

        #endregion
        private IContainer components;

        private fRepTransactionsPro(int ReportId)
        {
            this.ReportId = ReportId;
            fRepTransactionsConst(true);
        }

        private void fRepTransactionsConst(bool isSingleton)
        {
            // Controls must exist before the helper is built, because it receives them as
            // arguments.
            InitializeComponent();
            helper = new NSReportFormHelperPro(this, ReportId, this, this.gridControl1, cDetails, cRefresh, cSearch, cClose, cApplyFilter, null, isSingleton);
            helper.OnRefresh = OnRefresh;

            // Item order must stay the same as Enum.GetValues order, which SelectQuery relies on.
            cTransactionTypes.Items.Clear();
            foreach (TransactionTypes transactionType in Enum.GetValues(typeof(TransactionTypes)))
                cTransactionTypes.Items.Add(clEnumNames.Name(transactionType), false);

            // Defaults the range to start one week before today.
            cFromDate.Date = new CyneVex.NSDate(DateTime.Today.AddDays(-7));
            cBy.SetValue(0, false);
        }

        /// <summary>
        /// Assigned to the helper's OnRefresh, so it updates the heading and row count after each
        /// refresh.
        /// </summary>
        void OnRefresh(object sender, EventArgs e)
        {
            SetTitle();
            cRowCount.Text = gridControl1.MainView.RowCount.ToString();
        }

        private void SetTitle()
        {
            StringBuilder titleFilter = new StringBuilder(cYear.SelectedDisplayName + " گزارش ");
            // Transaction types are named only when fewer than all are checked; otherwise the
            // generic word is used.
            if (cTransactionTypes.CheckedIndices.Count < cTransactionTypes.Items.Count)
            {
                titleFilter.Append("عملیاتهای ");
                for (int i = 0; i < cTransactionTypes.CheckedIndices.Count; i++)
                {
                    if (i != 0) titleFilter.Append(",");
                    titleFilter.Append(cTransactionTypes.Items[cTransactionTypes.CheckedIndices[i]]);
                }
            }
            else titleFilter.Append("عملیاتها");

            if (cPerson.SelectedValue > 0)
                titleFilter.AppendFormat(" شخص: {0} ", (cPerson.SelectedObject as clPerson).CompanyOrName);

            if (cBy.SelectedValue > 0)
                titleFilter.AppendFormat(" توسط: {0} ", (cBy.SelectedObject as clPerson).CompanyOrName);

            // Same branch tests as in SelectQuery, so the heading shows exactly the date condition
            // that was queried.
            if (cFromDate.Date.date.Year <= 2000)
            {
                if (cToDate.Date.date.Year < 2100) titleFilter.AppendFormat(" تا: {0} ", GlobalVars.ConvertShortDateReverse(cToDate.Date.date));
            }
            else if (cFromDate.Date.date.Year > 2001 || cToDate.Date.date.Year < 2100)
            {
                if (cToDate.Date.date.Year >= 2100) titleFilter.AppendFormat(" از: {0} ", GlobalVars.ConvertShortDateReverse(cFromDate.Date.date));
                else titleFilter.AppendFormat(" از: {0} تا: {1} ", GlobalVars.ConvertShortDateReverse(cFromDate.Date.date), GlobalVars.ConvertShortDateReverse(cToDate.Date.date));
            }
            HeaderFilters = titleFilter.ToString();
        }

        protected override void FillForm()
        {
            // The helper fills the form first, then the heading is built from the current filters
            // before the base class runs.
            helper.FillForm();
            SetTitle();
            base.FillForm();

        }

        /// <summary>
        /// Runs on the worker thread. It walks the DataTable's DefaultView, so the running totals
        /// follow the view's sort order, and it treats DBNull as 0. Example: amounts 100, DBNull,
        /// 50 give runningTotal 100, 100, 150 and valueSum 150.
        /// </summary>
        private void SetRunningTotal(object sender, DoWorkEventArgs e)
        {
            decimal ValueSum = 0;
            DataTable dt = e.Argument as DataTable;
            DataView dv = (e.Argument as DataTable).DefaultView;
            int cValueIndex = dt.Columns.IndexOf("amount");
            decimal currSum = 0;
            decimal newSum = 0;
            DataRow dr;
            BackgroundWorker worker = sender as BackgroundWorker;
            for (int i = 0; i < dv.Count; i++)
            {
                // Checked for every row, so a new data source can stop an old pass early. A
                // cancelled pass leaves the slots it already wrote.
                if (e.Cancel || (worker != null && worker.CancellationPending))
                {
                    e.Cancel = true;
                    return;
                }
                dr = dv[i].Row;
                object value = dr[cValueIndex];
                newSum = value == DBNull.Value ? 0 : (decimal)value;

                currSum = currSum + newSum;
                // Writes into the array that dataGridView1_DataSourceChanged sized to the table's
                // row count.
                runningTotal[i] = currSum;
                ValueSum = ValueSum + newSum;
            }
            e.Result = new RunningTotalResult()
            {
                valueSum = ValueSum
            };
        }

        class RunningTotalResult
        {
            public decimal valueSum = 0;
        }

        private decimal[] runningTotal = null;
        private BackgroundWorker bw = null;
        /// <summary>
        /// A cancelled run leaves the previous total on screen; an error shows 0. Invalidate makes
        /// the grid redraw so the valuesum cells and colors read the new totals.
        /// </summary>
        private void CallBack(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled) return;
            RunningTotalResult r = e.Error == null ? e.Result as RunningTotalResult : null;
            if (r == null) r = new RunningTotalResult();
            cValueTotal.Text = r.valueSum.ToString(GlobalVars.MoneyFormat);
            gridView1.Invalidate();
        }

        private void dataGridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // CancelAsync does not wait, so a worker that is still busy is replaced with a new one
            // rather than reused.
            if (bw != null && bw.IsBusy) bw.CancelAsync();
            if (bw == null || bw.IsBusy)
            {
                bw = new BackgroundWorker();
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(CallBack);
                bw.WorkerSupportsCancellation = true;
                bw.DoWork += new DoWorkEventHandler(SetRunningTotal);
            }
            // The array is reallocated only when half its length is below the row count. Example:
            // length 10 with 4 rows keeps 10 slots; length 10 with 8 rows becomes 8. The
            // DataSource must be a DataTable.
            if (runningTotal == null || runningTotal.Length / 2 < (gridControl1.DataSource as DataTable).Rows.Count)
                runningTotal = new decimal[(gridControl1.DataSource as DataTable).Rows.Count];
            bw.RunWorkerAsync(gridControl1.DataSource);

        }

        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Re-runs the running-total pass, because a header click can change the row order that
            // the totals follow.
            dataGridView1_DataSourceChanged(null, null);
        }

        private void chbSelectItemTypes_CheckedChanged(object sender, EventArgs e)
        {
            // Passes this checkbox's state to MyConverter.CheckStateChange together with the type
            // list.
            MyConverter.CheckStateChange(cTransactionTypes, (sender as CheckBox).CheckState);
        }

        private void fRepTransactions_Load(object sender, EventArgs e)
        {
            // Loads data through the refresh command when the form opens.
            cRefresh.PerformClick();
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView gridView = gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                // Skips an empty grid and negative (group) rows. Any exception is ignored, which
                // leaves the default text.
                if (gridView.RowCount <= 0 || e.ListSourceRowIndex < 0) return;
                switch (e.Column.FieldName.ToLower().Trim())
                {
                    case "amount":
                        var amu = e.Value is DBNull ? 0m : (decimal)e.Value;
                        e.DisplayText = amu.ToString(GlobalVars.MoneyFormat);

                        break;
                    case "row":
                        // Shows the 1-based list source index. Filtering by display text makes
                        // column filters match what is shown.
                        e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
                        e.Column.FilterMode = ColumnFilterMode.DisplayText;
                        break;
                    case "valuesum":
                        // Rows beyond the array, for example before the worker has resized or
                        // filled it, show 0.
                        if (e.ListSourceRowIndex >= runningTotal.Length)
                        {
                            var sum2 = 0m;
                            e.DisplayText = sum2.ToString(GlobalVars.MoneyFormat);
                            e.Column.FilterMode = ColumnFilterMode.DisplayText;

                        }
                        else
                        {
                            var sum = runningTotal[e.ListSourceRowIndex];
                            e.DisplayText = sum.ToString(GlobalVars.MoneyFormat);
                            e.Column.FilterMode = ColumnFilterMode.DisplayText;
                        }

                        break;
                    case "date":
                        e.DisplayText = GlobalVars.ConvertShortDate((DateTime)e.Value);
                        break;
                    case "transactionsubtype":
                        // The stored subtype and type numbers are shown through their enum display
                        // names.
                        e.DisplayText = clEnumNames.Name((TransactionSubTypes)e.Value);
                        e.Column.FilterMode = ColumnFilterMode.DisplayText;
                        break;
                    case "transactiontype":
                        e.DisplayText = clEnumNames.Name((TransactionTypes)e.Value);
                        e.Column.FilterMode = ColumnFilterMode.DisplayText;
                        break;
                    default:
                        break;
                }
            }
            catch
            {
            }
        }

        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView gridView = gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (e.RowHandle < 0 || !(gridView.RowCount > 0)) return;
                // Colors the whole row by the sign of its amount. A null amount makes the cast
                // throw, and the catch leaves the default color.
                decimal amount = (decimal)gridView1.GetDataRow(e.RowHandle)["amount"];
                e.Appearance.ForeColor = (amount >= 0 ? GlobalVars.Colors.Green : GlobalVars.Colors.Red);
            }
            catch
            {
            }
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                GridView gridView = gridControl1.MainView as GridView;
                if (e.RowHandle < 0 || !(gridView.RowCount > 0)) return;
                switch (e.Column.FieldName.ToLower().Trim())
                {
                    case "valuesum":
                        // Uses the same bounds rule as the display text: an index beyond the array
                        // counts as 0 and is drawn black.
                        decimal sum1 = e.RowHandle >= runningTotal.Length ? 0 : runningTotal[e.RowHandle];
                        decimal sum = sum1;
                        if (sum > 0)
                            e.Appearance.ForeColor = System.Drawing.Color.Green;
                        else if (sum < 0)
                            e.Appearance.ForeColor = System.Drawing.Color.Red;
                        else
                            e.Appearance.ForeColor = System.Drawing.Color.Black;
                        break;
                    default:
                        break;
                }
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Besides building the controls, it connects DataSourceChanged to the
        /// running-total pass and connects the three grid view events to the display and style
        /// handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fRepTransactionsPro));
            CyneVex.NSDate cFromDateDate = new CyneVex.NSDate();
            CyneVex.NSDate cToDateDate = new CyneVex.NSDate();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.expando10 = new XPExplorerBar.Expando();
            this.cDetails = new XPExplorerBar.TaskItem();
            this.cRefresh = new XPExplorerBar.TaskItem();
            this.cSearch = new XPExplorerBar.TaskItem();
            this.cClose = new XPExplorerBar.TaskItem();
            this.expando2 = new XPExplorerBar.Expando();
            this.cApplyFilter = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cFromDate = new CyneVex.NSDatePicker();
            this.cTransactionTypes = new System.Windows.Forms.CheckedListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cToDate = new CyneVex.NSDatePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.cBy = new SyreVan.ccACCSelect();
            this.label1 = new System.Windows.Forms.Label();
            this.cPerson = new SyreVan.ccACCSelect();
            this.label6 = new System.Windows.Forms.Label();
            this.cYear = new SyreVan.ccYearSelect();
            this.chbSelectItemTypes = new System.Windows.Forms.CheckBox();
            this.expando1 = new XPExplorerBar.Expando();
            this.cRowCount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cValueTotal = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).BeginInit();
            this.systemTaskPane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando10)).BeginInit();
            this.expando10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando2)).BeginInit();
            this.expando2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando1)).BeginInit();
            this.expando1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // listviewTypeImageList
            // 
            this.listviewTypeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listviewTypeImageList.ImageStream")));
            this.listviewTypeImageList.Images.SetKeyName(0, "sortaz2.bmp");
            this.listviewTypeImageList.Images.SetKeyName(1, "sortza2.bmp");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.detailsToolStripMenuItem,
            this.toolStripMenuItem2,
            this.refreshToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(161, 62);
            this.contextMenuStrip1.Text = "-";
            // 
            // detailsToolStripMenuItem
            // 
            this.detailsToolStripMenuItem.Image = global::SyreVan.Img16.info;
            this.detailsToolStripMenuItem.Name = "detailsToolStripMenuItem";
            this.detailsToolStripMenuItem.Size = new System.Drawing.Size(160, 26);
            this.detailsToolStripMenuItem.Text = "نمایش";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(157, 6);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = global::SyreVan.Img16.refresh;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(160, 26);
            this.refreshToolStripMenuItem.Text = "بازخوانی";
            // 
            // systemTaskPane
            // 
            this.systemTaskPane.AutoScroll = true;
            this.systemTaskPane.AutoScrollMargin = new System.Drawing.Size(12, 12);
            this.systemTaskPane.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.systemTaskPane.CustomSettings.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.systemTaskPane.CustomSettings.Watermark = global::SyreVan.Img.SelectBackground;
            this.systemTaskPane.CustomSettings.WatermarkAlignment = System.Drawing.ContentAlignment.TopRight;
            this.systemTaskPane.Dock = System.Windows.Forms.DockStyle.Left;
            this.systemTaskPane.Expandos.AddRange(new XPExplorerBar.Expando[] {
            this.expando10,
            this.expando2,
            this.expando1});
            this.systemTaskPane.Location = new System.Drawing.Point(0, 0);
            this.systemTaskPane.Name = "systemTaskPane";
            this.systemTaskPane.Size = new System.Drawing.Size(279, 465);
            this.systemTaskPane.TabIndex = 2;
            // 
            // expando10
            // 
            this.expando10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.expando10.Animate = true;
            this.expando10.AutoLayout = true;
            this.expando10.CanCollapse = false;
            this.expando10.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.expando10.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.expando10.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.expando10.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.expando10.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(165)))), ((int)(((byte)(6)))));
            this.expando10.CustomHeaderSettings.SpecialTitleColor = System.Drawing.Color.Navy;
            this.expando10.CustomHeaderSettings.TitleGradient = true;
            this.expando10.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(234)))), ((int)(((byte)(186)))));
            this.expando10.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(225)))));
            this.expando10.ExpandedHeight = 145;
            this.expando10.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.expando10.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cDetails,
            this.cRefresh,
            this.cSearch,
            this.cClose});
            this.expando10.Location = new System.Drawing.Point(12, 12);
            this.expando10.Name = "expando10";
            this.expando10.Size = new System.Drawing.Size(234, 145);
            this.expando10.SpecialGroup = true;
            this.expando10.TabIndex = 0;
            this.expando10.Text = "گزارش عملیاتها";
            this.expando10.TitleImage = global::SyreVan.Img24.sales_report_icon32;
            // 
            // cDetails
            // 
            this.cDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cDetails.BackColor = System.Drawing.Color.Transparent;
            this.cDetails.Image = global::SyreVan.Img16.info;
            this.cDetails.Location = new System.Drawing.Point(12, 42);
            this.cDetails.Name = "cDetails";
            this.cDetails.Size = new System.Drawing.Size(208, 20);
            this.cDetails.TabIndex = 7;
            this.cDetails.Text = "نمایش";
            this.cDetails.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cDetails.UseVisualStyleBackColor = false;
            // 
            // cRefresh
            // 
            this.cRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cRefresh.BackColor = System.Drawing.Color.Transparent;
            this.cRefresh.Image = ((System.Drawing.Image)(resources.GetObject("cRefresh.Image")));
            this.cRefresh.Location = new System.Drawing.Point(12, 66);
            this.cRefresh.Name = "cRefresh";
            this.cRefresh.Size = new System.Drawing.Size(208, 20);
            this.cRefresh.TabIndex = 4;
            this.cRefresh.Text = "بازخوانی (F5)";
            this.cRefresh.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cRefresh.UseVisualStyleBackColor = false;
            // 
            // cSearch
            // 
            this.cSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cSearch.BackColor = System.Drawing.Color.Transparent;
            this.cSearch.Image = global::SyreVan.Img16.search;
            this.cSearch.Location = new System.Drawing.Point(12, 90);
            this.cSearch.Name = "cSearch";
            this.cSearch.Size = new System.Drawing.Size(208, 20);
            this.cSearch.TabIndex = 6;
            this.cSearch.Text = "جستجو (F3)";
            this.cSearch.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cSearch.UseVisualStyleBackColor = false;
            // 
            // cClose
            // 
            this.cClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cClose.BackColor = System.Drawing.Color.Transparent;
            this.cClose.Image = global::SyreVan.Img16.delete;
            this.cClose.Location = new System.Drawing.Point(12, 114);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(208, 20);
            this.cClose.TabIndex = 5;
            this.cClose.Text = "بستن (Esc)";
            this.cClose.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cClose.UseVisualStyleBackColor = false;
            // 
            // expando2
            // 
            this.expando2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.expando2.Animate = true;
            this.expando2.CanCollapse = false;
            this.expando2.CustomHeaderSettings.NormalBorder = new XPExplorerBar.Border(15, 0, 0, 0);
            this.expando2.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.expando2.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.expando2.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.expando2.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.expando2.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(165)))), ((int)(((byte)(6)))));
            this.expando2.CustomHeaderSettings.TitleGradient = true;
            this.expando2.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(234)))), ((int)(((byte)(186)))));
            this.expando2.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(234)))), ((int)(((byte)(186)))));
            this.expando2.ExpandedHeight = 390;
            this.expando2.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.expando2.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cApplyFilter,
            this.label2,
            this.cFromDate,
            this.cTransactionTypes,
            this.label3,
            this.cToDate,
            this.label4,
            this.cBy,
            this.label1,
            this.cPerson,
            this.label6,
            this.cYear,
            this.chbSelectItemTypes});
            this.expando2.Location = new System.Drawing.Point(12, 169);
            this.expando2.Name = "expando2";
            this.expando2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.expando2.Size = new System.Drawing.Size(234, 390);
            this.expando2.TabIndex = 1;
            this.expando2.Text = "گزینه ها";
            this.expando2.TitleImage = global::SyreVan.Img24.process_accept;
            // 
            // cApplyFilter
            // 
            this.cApplyFilter.Image = global::SyreVan.Img16.refresh;
            this.cApplyFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cApplyFilter.Location = new System.Drawing.Point(71, 335);
            this.cApplyFilter.Name = "cApplyFilter";
            this.cApplyFilter.Size = new System.Drawing.Size(92, 32);
            this.cApplyFilter.TabIndex = 6;
            this.cApplyFilter.Text = "بازخوانی";
            this.cApplyFilter.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(208, 265);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 18);
            this.label2.TabIndex = 12;
            this.label2.Text = "از:";
            // 
            // cFromDate
            // 
            this.cFromDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cFromDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cFromDate.Date = cFromDateDate;
            this.cFromDate.DefaultMinYear = 2000;
            this.cFromDate.FirstDayOfWeek = CyneVex.WeekDay.Saturday;
            this.cFromDate.Format = CyneVex.CyneVexFormat.ShortShamsiDateFormat;
            this.cFromDate.Location = new System.Drawing.Point(13, 265);
            this.cFromDate.Name = "cFromDate";
            this.cFromDate.PrimaryDateType = CyneVex.NSDateType.Shamsi;
            this.cFromDate.SecondaryDateType = CyneVex.NSDateType.GDate;
            this.cFromDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cFromDate.ShortDayNames = false;
            this.cFromDate.ShortMonthNames = false;
            this.cFromDate.ShortYear = false;
            this.cFromDate.ShowCalendarSelector = true;
            this.cFromDate.Size = new System.Drawing.Size(195, 24);
            this.cFromDate.TabIndex = 4;
            this.cFromDate.UseGlobalSettings = true;
            // 
            // cTransactionTypes
            // 
            this.cTransactionTypes.CheckOnClick = true;
            this.cTransactionTypes.FormattingEnabled = true;
            this.cTransactionTypes.Location = new System.Drawing.Point(21, 98);
            this.cTransactionTypes.Name = "cTransactionTypes";
            this.cTransactionTypes.Size = new System.Drawing.Size(195, 67);
            this.cTransactionTypes.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(213, 305);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(21, 18);
            this.label3.TabIndex = 77;
            this.label3.Text = "تا:";
            // 
            // cToDate
            // 
            this.cToDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cToDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cToDate.Date = cToDateDate;
            this.cToDate.DefaultMinYear = 2000;
            this.cToDate.FirstDayOfWeek = CyneVex.WeekDay.Saturday;
            this.cToDate.Format = CyneVex.CyneVexFormat.ShortShamsiDateFormat;
            this.cToDate.Location = new System.Drawing.Point(12, 305);
            this.cToDate.Name = "cToDate";
            this.cToDate.PrimaryDateType = CyneVex.NSDateType.Shamsi;
            this.cToDate.SecondaryDateType = CyneVex.NSDateType.GDate;
            this.cToDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cToDate.ShortDayNames = false;
            this.cToDate.ShortMonthNames = false;
            this.cToDate.ShortYear = false;
            this.cToDate.ShowCalendarSelector = true;
            this.cToDate.Size = new System.Drawing.Size(195, 24);
            this.cToDate.TabIndex = 5;
            this.cToDate.UseGlobalSettings = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(187, 238);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 18);
            this.label4.TabIndex = 79;
            this.label4.Text = "توسط:";
            // 
            // cBy
            // 
            this.cBy.AllowCreate = false;
            this.cBy.AllowMisc = false;
            this.cBy.Location = new System.Drawing.Point(20, 230);
            this.cBy.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cBy.MultiSelect = false;
            this.cBy.Name = "cBy";
            this.cBy.ParentAccount = 0;
            this.cBy.SelectDataType = SyreVan.ccAccSelectTypes.Person;
            this.cBy.Size = new System.Drawing.Size(161, 26);
            this.cBy.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(189, 205);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 18);
            this.label1.TabIndex = 83;
            this.label1.Text = "شخص:";
            // 
            // cPerson
            // 
            this.cPerson.AllowCreate = false;
            this.cPerson.AllowMisc = false;
            this.cPerson.Location = new System.Drawing.Point(22, 197);
            this.cPerson.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cPerson.MultiSelect = false;
            this.cPerson.Name = "cPerson";
            this.cPerson.ParentAccount = 0;
            this.cPerson.SelectDataType = SyreVan.ccAccSelectTypes.Person;
            this.cPerson.Size = new System.Drawing.Size(161, 26);
            this.cPerson.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(142, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 19);
            this.label6.TabIndex = 85;
            this.label6.Text = "سال مالی:";
            // 
            // cYear
            // 
            this.cYear.Location = new System.Drawing.Point(21, 39);
            this.cYear.Name = "cYear";
            this.cYear.Size = new System.Drawing.Size(120, 22);
            this.cYear.TabIndex = 0;
            // 
            // chbSelectItemTypes
            // 
            this.chbSelectItemTypes.AutoSize = true;
            this.chbSelectItemTypes.Location = new System.Drawing.Point(129, 76);
            this.chbSelectItemTypes.Name = "chbSelectItemTypes";
            this.chbSelectItemTypes.Size = new System.Drawing.Size(104, 22);
            this.chbSelectItemTypes.TabIndex = 92;
            this.chbSelectItemTypes.Text = "نوع عملیات:";
            this.chbSelectItemTypes.UseVisualStyleBackColor = true;
            this.chbSelectItemTypes.CheckedChanged += new System.EventHandler(this.chbSelectItemTypes_CheckedChanged);
            // 
            // expando1
            // 
            this.expando1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.expando1.Animate = true;
            this.expando1.CustomHeaderSettings.NormalBorder = new XPExplorerBar.Border(15, 0, 0, 0);
            this.expando1.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.expando1.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.expando1.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.expando1.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.expando1.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(165)))), ((int)(((byte)(6)))));
            this.expando1.CustomHeaderSettings.TitleGradient = true;
            this.expando1.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(234)))), ((int)(((byte)(186)))));
            this.expando1.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(234)))), ((int)(((byte)(186)))));
            this.expando1.ExpandedHeight = 120;
            this.expando1.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.expando1.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cRowCount,
            this.label5,
            this.cValueTotal,
            this.label9});
            this.expando1.Location = new System.Drawing.Point(12, 571);
            this.expando1.Name = "expando1";
            this.expando1.Size = new System.Drawing.Size(234, 120);
            this.expando1.TabIndex = 2;
            this.expando1.Text = "اطلاعات";
            this.expando1.TitleImage = global::SyreVan.Img24.info;
            // 
            // cRowCount
            // 
            this.cRowCount.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cRowCount.Location = new System.Drawing.Point(13, 32);
            this.cRowCount.Name = "cRowCount";
            this.cRowCount.Size = new System.Drawing.Size(144, 23);
            this.cRowCount.TabIndex = 3;
            this.cRowCount.Text = "0";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(136, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 23);
            this.label5.TabIndex = 0;
            this.label5.Text = "تعداد ردیفها:";
            // 
            // cValueTotal
            // 
            this.cValueTotal.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cValueTotal.Location = new System.Drawing.Point(13, 57);
            this.cValueTotal.Name = "cValueTotal";
            this.cValueTotal.Size = new System.Drawing.Size(144, 23);
            this.cValueTotal.TabIndex = 9;
            this.cValueTotal.Text = "0";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(137, 57);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(104, 23);
            this.label9.TabIndex = 8;
            this.label9.Text = "جمع ریالی:";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(276, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(509, 465);
            this.gridControl1.TabIndex = 15;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.DataSourceChanged += new System.EventHandler(this.dataGridView1_DataSourceChanged);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            // 
            // fRepTransactionsPro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(785, 465);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.systemTaskPane);
            this.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(656, 329);
            this.Name = "fRepTransactionsPro";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "گزارش عملیاتها";
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.translator, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
            this.systemTaskPane.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expando10)).EndInit();
            this.expando10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expando2)).EndInit();
            this.expando2.ResumeLayout(false);
            this.expando2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando1)).EndInit();
            this.expando1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
