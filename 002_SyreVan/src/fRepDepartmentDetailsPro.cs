/*
 * Builds a department profit report. The form's INSReportFormPro members supply the SQL text, the
 * column lists and the header and footer text to the NSReportFormHelperPro created in
 * fRepDepartmentDetailsConst, which also receives the grid and the task-pane buttons. Whenever the
 * grid gets a new data source, a BackgroundWorker walks the table and fills the shared
 * runningTotal array and the footer total. The grid's display-text and cell-style handlers then
 * read that array to show and colour the cumulative "sum" column. Instance hands out one reused
 * form, while the public constructor builds a separate pre-filtered copy.
 */
using System;
using System.Windows.Forms;
using SyreVan.Controls;
using SyreVan.Enums;
using CyneVex;
using System.Data;
using System.Data.SqlClient;
using SyreVan.Repositories;
using System.Text;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using SyreVan;

namespace SyreVan
{
    public partial class fRepDepartmentDetailsPro : clFormBase, INSReportFormPro, IReportFormPro
    {
        /// <summary>
        /// Cached form behind Instance; it is rebuilt when it is null or has been disposed, so
        /// closing the form does not leave a dead reference in use.
        /// </summary>
        private static fRepDepartmentDetailsPro instance;
        public static fRepDepartmentDetailsPro Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed)
                {
                    instance = new fRepDepartmentDetailsPro(Convert.ToInt32(ReportLayoutRepository.ReportType.تفضیلی_سود_بخشها));
                }
                return instance;
            }
        }

        #region Implementation of INSReportFormPro

        public int ReportId
        {
            get;
            set;
        }

        /// <summary>
        /// Passes the from-date, whether no department is selected (SelectedIndex == -1) and the
        /// selected department id as a one-element array to the active user's permission check.
        /// </summary>
        public bool HasPermission()
        {
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepIncome, cFromDate.Date.date, cDepartment.SelectedIndex == -1, true, true, false, 0L, new int[] { cDepartment.SelectedValue });
        }

        /// <summary>
        /// Written only as a side effect of reading SelectQuery, so it holds the previous query's
        /// filters until SelectQuery is read again.
        /// </summary>
        public string HeaderFilters
        {
            get;
            private set;
        }

        /// <summary>
        /// Joins the caption label and the total that CallBack last wrote, so the footer matches
        /// the latest finished background run.
        /// </summary>
        public string FooterLeftSummery
        {
            get
            {
                return label10.Text + " " + cProfitTotal.Text;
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
        /// Fields and FieldsHeaders are parallel arrays: header i names field i, so edits must keep
        /// both the same length and order. "sum" is not a query column; its text comes from
        /// runningTotal.
        /// </summary>
        public string[] Fields
        {
            get
            {
                return new string[] { "id", "row", "number", "date", "transactionsubtype", "comment", "personname", "profit", "sum", "department", "marketer", "usercomment" };
            }
        }

        public string[] FieldsHeaders
        {
            get
            {
                return new string[] { "سریال سند", "ردیف", "سند", "تاریخ", "عملیات", "شرح", "نام", "سود", "جمع", "بخش", "بازاریاب", "توضیحات" };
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
            get
            {
                return typeof(clTransaction);
            }
        }

        /// <summary>
        /// Reading this getter has side effects. It first runs clProduct.CalculateSalesProfit with
        /// the combo's selected index cast to ProfitTypes, which relies on the items having been
        /// added in Enum.GetValues order. It then rewrites HeaderFilters.
        /// </summary>
        public string SelectQuery
        {
            get
            {
                clProduct.CalculateSalesProfit((ProfitTypes)cmbProfit.SelectedIndex);
                string dateFilter = "";
                // A from-year of 2000 or earlier counts as an open lower bound, and a to-year of
                // 2100 or later counts as an open upper bound. For example, 2000-01-01 to
                // 2150-01-01 adds no date condition, while 2000-01-01 to 2024-05-10 takes the "to
                // only" branch.
                if (cFromDate.Date.date.Year <= 2001 && cToDate.Date.date.Year >= 2100)
                {
                    
                }
                else if (cFromDate.Date.date.Year <= 2000)
                {
                    HeaderFilters = " تا تاریخ:" + GlobalVars.ConvertShortDateReverse(cToDate.Date.date);
                    // The upper bound is the day after the to-date with "<", so every time on the
                    // to-date itself is included. A to-date of the 10th yields t.[date] < the
                    // 11th.
                    dateFilter = string.Format(" AND (t.[date] < '{0}') ", DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1), false));
                }
                else if (cToDate.Date.date.Year >= 2100)
                {
                    HeaderFilters = " از تاریخ:" + GlobalVars.ConvertShortDateReverse(cFromDate.Date.date);
                    dateFilter = string.Format(" AND (t.[date] >= '{0}') ", DBPublicRepository.GetDateSting(cFromDate.Date.date, false));
                }
                else
                {
                    HeaderFilters = " از تاریخ:" + GlobalVars.ConvertShortDateReverse(cFromDate.Date.date) + " تا: " + GlobalVars.ConvertShortDateReverse(cToDate.Date.date);
                    dateFilter = string.Format(" AND (t.[date] >= '{0}' and t.[date] < '{1}') ", DBPublicRepository.GetDateSting(cFromDate.Date.date, false), DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1), false));
                }
                // Prepends the department and marketer captions and names only when a positive id
                // is selected; 0 means "all" and adds nothing.
                var departmentFilter = 
                    (cDepartment.SelectedValue > 0 ? label6?.Text + " " + (cDepartment.SelectedObject as clDepartment).Name : "");
                departmentFilter += (cMarketer.SelectedValue > 0 ? label1?.Text + " " + (cMarketer.SelectedObject as clPerson).CompanyOrName : "");
                HeaderFilters = departmentFilter + " " + HeaderFilters; ;
                // Two selects are merged. The first takes sale rows joined through dbSaleProp,
                // with profit from s.Profit and a comment built from the absolute count as a whole
                // number plus the product name. The second takes transaction items of the listed
                // types, with the negated amount as profit and the account name as comment. With
                // department 0 the condition becomes "> 0", so every positive department id is
                // included; with 5 it becomes "= 5". UNION drops duplicate rows, and ti.id keeps
                // separate items distinct. "0 row" is only a placeholder numbered at display time.
                var selectClause = $@"
select t.id as id, 0 row, t.Number as number, t.TransactionSubType as transactionSubType, t.date as date, s.Profit as profit, cast(convert(decimal(18,0), abs(s.Count)) as nvarchar) + N' واحد ' + prod.Name comment, ltrim(ISNULL(per.company + ' ' + per.firstName + ' ' + per.lastName, t.personname)) personname, ISNULL(marketer.firstName + ' ' + marketer.lastName, '') marketer, d.name department, ti.id transactionitemid, t.comment + ' - ' + ti.comment usercomment
from dbTransactions t WITH (NOLOCK)
inner join dbTransactionItems ti WITH (NOLOCK)
on ti.transId = t.id
inner join dbSaleProp s WITH (NOLOCK)
on ti.DetailsType = 6 and ti.detailsId = s.id
inner join DBProduct prod  WITH (NOLOCK)
on ti.PersonId = prod.id
inner join dbDepartment d  WITH (NOLOCK)
on s.departmentId = d.id
left join DBPerson per WITH (NOLOCK)
on t.PersonId = per.id
left join DBPerson marketer WITH (NOLOCK)
on t.Marketer = Marketer.id
where s.departmentId {(cDepartment.SelectedValue > 0 ? '=' : '>')} {cDepartment.SelectedValue} {dateFilter}
{(cMarketer.SelectedValue>0 ? " and marketer.id = " + cMarketer.SelectedValue : "")}

union 

select t.id as id, 0 row, t.Number  as number, t.TransactionSubType as transactionSubType,t.date as date, -ti.Amount  as profit , a.name comment, ltrim(ISNULL(per.company + ' ' + per.firstName + ' ' + per.lastName, t.personname)) personname, ISNULL(marketer.firstName + ' ' + marketer.lastName, '') marketer,d.name department, ti.id transactionitemid, t.comment + ' - ' + ti.comment usercomment
from dbTransactions t WITH (NOLOCK)
inner join dbTransactionItems ti WITH (NOLOCK)
on ti.transId = t.id
inner join dbDepartment d  WITH (NOLOCK)
on ti.departmentid = d.id
inner join dbaccount a WITH (NOLOCK)
on a.id = ti.accid
left join DBPerson per WITH (NOLOCK)
on t.PersonId = per.id
left join DBPerson marketer WITH (NOLOCK)
on t.Marketer = Marketer.id
where ti.Type in (60, 70, 140) 
and ti.departmentid {(cDepartment.SelectedValue > 0 ? '=' : '>')} {cDepartment.SelectedValue} {dateFilter}
{(cMarketer.SelectedValue > 0 ? " and marketer.id = " + cMarketer.SelectedValue : "")} 

";

                return selectClause;
            }
        }

        public string Filter
        {
            get
            {
                return "";
            }
        }

        public SqlParameter[] FilterParams
        {
            get
            {
                return null;
            }
        }

        public NSReportFormHelperPro Helper
        {
            get
            {
                return helper;
            }
        }

        #endregion

        /// <summary>
        /// bw is reused across refreshes while it is idle. runningTotal only grows: it is resized
        /// when a larger table arrives and is never shrunk.
        /// </summary>
        NSReportFormHelperPro helper = null;
        BackgroundWorker bw = null;
        decimal[] runningTotal = null;

        /// <summary>
        /// Used only by Instance; passes true so the helper treats this form as the singleton.
        /// </summary>
        private fRepDepartmentDetailsPro(int ReportId)
        {
            this.ReportId = ReportId;

            fRepDepartmentDetailsConst(true);
        }

        /// <summary>
        /// InitializeComponent must run first because the helper is handed the designer-created
        /// grid and task items. The defaults are department and marketer 0 (all) and a from-date 30
        /// days before today.
        /// </summary>
        private void fRepDepartmentDetailsConst(bool isSingleton)
        {
            InitializeComponent();
            helper = new NSReportFormHelperPro(this, ReportId, this, this.gridControl1, cDetails, cRefresh, cSearch, cClose, cApplyFilter, null, isSingleton);
            helper.OnRefresh = OnRefresh;
            cDepartment.SetValue(0, false);
            cFromDate.Date = new NSDate(DateTime.Today.AddDays(-30));
            cMarketer.SetValue(0, false);
            foreach (var s in Enum.GetValues(typeof(ProfitTypes)))
                cmbProfit.Items.Add(clEnumNames.Name((ProfitTypes)s));
        }

        /// <summary>
        /// Builds a non-singleton copy preset to the given department, marketer and date range.
        /// ReportId is set before the shared initialisation, which passes it to the helper.
        /// </summary>
        public fRepDepartmentDetailsPro(int departmentId, int marketerId, NSDate fromDate, NSDate toDate)
        {
            ReportId = Convert.ToInt32(ReportLayoutRepository.ReportType.تفضیلی_سود_بخشها);
            fRepDepartmentDetailsConst(false);
            cDepartment.SetValue(departmentId, true);
            cMarketer.SetValue(marketerId, false);
            cFromDate.Date = fromDate;
            cToDate.Date = toDate;
        }

        /// <summary>
        /// Hooked as the helper's refresh callback; refreshes the title and shows the main view's
        /// current row count.
        /// </summary>
        private void OnRefresh(object sender, EventArgs e)
        {
            SetTitle();
            this.cRowCount.Text = this.gridControl1.MainView.RowCount.ToString();
        }

        private void SetTitle()
        {
            // The year's display name is placed directly before the fixed caption, with no
            // separator.
            StringBuilder title = new StringBuilder(cYear.SelectedDisplayName + "گزارش تفصیلی سود بخشها ");
            this.Text = title.ToString();
        }

        protected override void FillForm()
        {
            // The helper fills the form first so the title and the base class see the loaded
            // state.
            helper.FillForm();
            SetTitle();
            base.FillForm();
        }

        /// <summary>
        /// Runs on the worker thread over the table's DefaultView, so sums follow the view's row
        /// order. DBNull counts as 0. For example, profits 100, -30 and null give runningTotal 100,
        /// 70, 70 and a total of 70. Returning early on cancellation leaves Result unset, and
        /// CallBack then shows 0.
        /// </summary>
        void SetRunningTotal(object sender, DoWorkEventArgs e)
        {
            var proftVals = e.Argument as DataTable;
            var rows = (e.Argument as DataTable).DefaultView;
            var profitIndex = proftVals.Columns.IndexOf("profit");

            decimal profitSum = new decimal();
            for (int i = 0; i < rows.Count; i++)
            {
                if ((sender as BackgroundWorker).CancellationPending)
                    return;
                var row = rows[i].Row;
                object profitObj = row.ItemArray[profitIndex];
                decimal profit = (profitObj is System.DBNull ? 0 : (decimal)profitObj);
                profitSum += profit;
                runningTotal[i] = profitSum;
            }
            e.Result = new RunningTotalResult() { profitSum = profitSum };
        }

        /// <summary>
        /// Raised on the thread that started the worker. An error or a missing result falls back to
        /// an empty result, so the footer shows 0. Invalidate repaints the grid so the "sum" cells
        /// read the filled array.
        /// </summary>
        void CallBack(object sender, RunWorkerCompletedEventArgs e)
        {
            var d = e.Error == null ? e.Result as RunningTotalResult : null;
            if (d == null)
                d = new RunningTotalResult();
            cProfitTotal.Text = d.profitSum.ToString(GlobalVars.MoneyFormat);
            gridView1.Invalidate();
        }

        class RunningTotalResult
        {
            public decimal profitSum = 0;
        }

        /// <summary>
        /// A busy BackgroundWorker cannot be started again, so after asking it to cancel, a fresh
        /// worker is created. The old worker's CallBack still fires when it ends. The array grows
        /// only when needed: a table of 80 rows after one of 50 allocates 80, while 20 rows reuses
        /// the 50-slot array.
        /// </summary>
        private void dataGridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (bw != null && bw.IsBusy)
                bw.CancelAsync();

            if (bw == null || bw.IsBusy)
            {
                bw = new BackgroundWorker();
                bw.RunWorkerCompleted += CallBack;
                bw.WorkerSupportsCancellation = true;
                bw.DoWork += SetRunningTotal;
            }

            if (runningTotal == null || runningTotal.Length < (gridControl1.DataSource as DataTable).Rows.Count)
                runningTotal = new decimal[(gridControl1.DataSource as DataTable).Rows.Count];
            bw.RunWorkerAsync(gridControl1.DataSource);
        }

        /// <summary>
        /// Reruns the running-total calculation through the data-source handler, since a header
        /// click can change the view's order.
        /// </summary>
        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            dataGridView1_DataSourceChanged(null, null);
        }

        /// <summary>
        /// Field names are matched trimmed and lower-cased. "row" shows the source index plus one,
        /// so source row 0 reads "1". Setting DisplayText filter mode makes filtering use the shown
        /// text instead of the underlying value. Exceptions are swallowed, which leaves the grid's
        /// default text in place.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                GridView view = gridControl1.MainView as GridView;
                if (view.RowCount <= 0 || e.ListSourceRowIndex < 0)
                    return;
                switch (e.Column.FieldName.Trim().ToLower())
                {
                    case "row":
                        e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    case "profit":
                        {
                            var val = (e.Value is System.DBNull ? 0 : (decimal)e.Value);
                            e.DisplayText = val.ToString(GlobalVars.MoneyFormat);
                            break;
                        }
                    case "sum":
                        {
                            // Indexes beyond the array, for example before the first worker run
                            // has sized it, show 0.
                            var val = (e.ListSourceRowIndex < runningTotal.Length ? runningTotal[e.ListSourceRowIndex] : 0);
                            e.DisplayText = val.ToString(GlobalVars.MoneyFormat);

                            e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                            break;
                        }
                    case "date":
                        e.DisplayText = GlobalVars.ConvertShortDate((DateTime)e.Value);
                        break;

                    case "transactionsubtype":
                        e.DisplayText = clEnumNames.Name((TransactionSubTypes)e.Value);
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                }
            }
            catch { }
        }

        /// <summary>
        /// Profit is green when zero or above and red below zero, using GlobalVars colours. The
        /// running sum uses standard colours and turns black only when it is exactly zero. Row
        /// handles past the array end are treated as 0.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                GridView view = gridControl1.MainView as GridView;
                if (e.RowHandle < 0 || !(view.RowCount > 0))
                    return;
                switch (e.Column.FieldName.Trim().ToLower())
                {
                    case "profit":
                        {
                            var val = (e.CellValue is System.DBNull ? 0 : (decimal)e.CellValue);
                            e.Appearance.ForeColor = (val >= 0 ? GlobalVars.Colors.Green : GlobalVars.Colors.Red);
                            break;
                        }
                    case "sum":
                        {
                            var val = (e.RowHandle < runningTotal.Length ? runningTotal[e.RowHandle] : 0);
                            if (val > 0)
                                e.Appearance.ForeColor = Color.Green;
                            else if (val < 0)
                                e.Appearance.ForeColor = Color.Red;
                            else
                                e.Appearance.ForeColor = Color.Black;
                            break;
                        }
                }
            }
            catch { }
        }
    }
}
