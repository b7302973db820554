/*
 * Builds a profit-and-loss report form. SelectQuery runs several aggregate SQL queries against the
 * selected fiscal year's connection and works out derived totals in C#. It returns one UNION
 * SELECT of literal text rows plus per-account grouped rows, each keyed by a "row" number. The
 * constructor hands the form, grid and task items to NSReportFormHelperPro and routes its refresh
 * back to OnRefresh, which sets the header title and row count. Grid events then show the s1/s2/s3
 * text as money and colour it by sign, and the form is reached only through the cached Instance.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SyreVan.Enums;
using SyreVan.Repositories;
using System.Text;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SyreVan.Controls;
namespace SyreVan
{
    public partial class fIncomeStatementPro : clFormBase, INSReportFormPro, SyreVan.Controls.IReportFormPro
    {
        /// <summary>
        /// Created in fIncomeStatementConst; FillForm and Helper rely on it, so it is null only
        /// until construction finishes.
        /// </summary>
        private NSReportFormHelperPro helper = null;
        /// <summary>
        /// Single cached form returned by Instance; replaced once the cached one is disposed.
        /// </summary>
        private static fIncomeStatementPro instance;
        /// <summary>
        /// Worker started on every data source change; a new one replaces it whenever the current
        /// one is still busy.
        /// </summary>
        private BackgroundWorker bw = null;
        /// <summary>
        /// Sized in dataGridView1_DataSourceChanged to the bound DataTable's row count.
        /// </summary>
        private decimal[] runningTotal = null;
        /// <summary>
        /// Creates the form with the report type id on first use or after a closed window was
        /// disposed, so a disposed form is never handed out again.
        /// </summary>
        public static fIncomeStatementPro Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed)
                    instance = new fIncomeStatementPro(Convert.ToInt32(ReportLayoutRepository.ReportType.صورت_سود_و_زیان));
                return instance;
            }
        }

        public int ReportId { get; set; }

        /// <summary>
        /// All eight checks must pass, each against the start date in cFromDate; &amp;&amp; stops
        /// at the first failure, so later checks are skipped.
        /// </summary>
        public bool HasPermission()
        {
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepFinancial, cFromDate.Date.date, false, true, true, false, 0L, new int[0]) &&
                GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepPerson, cFromDate.Date.date, true, true, true, false, 0L, new int[0]) &&
                GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepBank, cFromDate.Date.date, true, true, true, false, 0L, new int[] { 0 }) &&
                GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepCash, cFromDate.Date.date, true, true, true, false, 0L, new int[] { 0 }) &&
                GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepIncome, cFromDate.Date.date, true, true, true, false, 0L, new int[0]) &&
                GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepCheckPay, cFromDate.Date.date, true, true, true, false, 0L, new int[0]) &&
                GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepCheckRec, cFromDate.Date.date, false, true, true, false, 0L, new int[0]) &&
                GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepStore, cFromDate.Date.date, true, true, true, false, 0L, new int[] { 0 });
        }

        /// <summary>
        /// Written only by SetTitle, so it holds the date range from the last title update.
        /// </summary>
        public string HeaderFilters
        {
            get;
            private set;
        }

        /// <summary>
        /// Reads the label text at call time, so it shows whatever CallBack last wrote into
        /// cValueTotal.
        /// </summary>
        public string FooterLeftSummery
        {
            get
            {
                return label9.Text + " " + cValueTotal.Text;
            }
        }

        /// <summary>
        /// Shows the row count that OnRefresh last stored.
        /// </summary>
        public string FooterRightSummery
        {
            get
            {
                return label5.Text + " " + cRowCount.Text;
            }
        }

        /// <summary>
        /// Names match the column aliases of every SELECT in SelectQuery's union; renaming one side
        /// breaks the binding.
        /// </summary>
        public string[] Fields
        {
            get
            {
                return new string[] { "row", "des", "s1", "s2", "s3" };
            }
        }

        /// <summary>
        /// Paired with Fields by position; the three amount columns have empty headers.
        /// </summary>
        public string[] FieldsHeaders
        {
            get
            {
                return new string[] { "ردیف", "شرح", "", "", "" };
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
                return null;
            }
        }

        /// <summary>
        /// Reading this property has side effects: it calls CalculateSalesProfit and runs several
        /// database queries each time, then returns SQL text that still has to be executed.
        /// </summary>
        public string SelectQuery
        {
            get
            {
                // Called before any query below, including the balance queries that read s.Profit.
                clProduct.CalculateSalesProfit(ProfitTypes.Fifo);
                string filter = "";
                // A start year of 2000 or earlier means "no lower bound", and an end year of 2100
                // or later means "no upper bound". If both are open, only this first branch runs,
                // so only the upper bound is applied. The upper bound is the day after cToDate
                // with a strict "<", so every entry on the end day itself is included.
                if (cFromDate.Date.date.Year <= 2000)
                    filter = string.Format(" (t.[date] < '{0}') ", DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1), false));
                else if (cToDate.Date.date.Year >= 2100)
                    filter = string.Format(" (t.[date] >= '{0}') ", DBPublicRepository.GetDateSting(cFromDate.Date.date, false));
                else
                    filter = string.Format(" (t.[date] >= '{0}' and t.[date] < '{1}') ", DBPublicRepository.GetDateSting(cFromDate.Date.date, false), DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1), false));
                // One pass sums item amounts by transaction subtype, using abs and isnull so each
                // column is non-negative and 0 when nothing matches. Account type 16 and account
                // ids below 100 are left out here.
                string query = @"SELECT isnull(abs(sum(case when t.transactionsubtype = 5 or t.transactionsubtype = 1000 then ti.amount else 0 end)),0) purchase
,isnull(abs(sum(case when t.transactionsubtype = 6 then ti.amount else 0 end)),0) sale
,isnull(abs(sum(case when t.transactionsubtype = 7 then ti.amount else 0 end)),0) purchasereturn
,isnull(abs(sum(case when t.transactionsubtype = 8 then ti.amount else 0 end)),0) salereturn
from dbTransactionItems ti  WITH (NOLOCK)
inner join dbtransactions t  WITH (NOLOCK)
on  ti.transid = t.id
inner join dbSaleProp s  WITH (NOLOCK)
on ti.DetailsType = 6 and ti.detailsId = s.id and ti.accid >= 100
inner join dbaccount a WITH (NOLOCK)
on ti.AccId = a .id and a.accAccountType != 16
where " + filter;
                // An aggregate without GROUP BY returns exactly one row, so Rows[0] always exists.
                DataRow row = NSCommon.NSCCommon.RunSqlQuery(cYear.SelectedConnectionString, query).Tables[0].Rows[0];

                // Base for two scalar queries that differ only in the date cutoff appended below.
                query = @"SELECT isnull(sum(ti.amount + isnull(s.Profit, 0)),0) balance 
from dbTransactionItems ti WITH (NOLOCK)
inner join dbtransactions t WITH (NOLOCK)
on  ti.transid = t.id
inner join dbSaleProp s WITH (NOLOCK)
on ti.DetailsType = 6 and ti.detailsId = s.id and ti.accid >= 100 
inner join dbaccount a WITH (NOLOCK)
on ti.AccId = a .id and a.accAccountType != 16
";
                // balance sums everything dated before the start date, or everything when the
                // start is open. totalValue sums everything before the day after the end date, or
                // everything when the end is open.
                decimal balance = (decimal)NSCommon.NSCCommon.RunSqlScalar(cYear.SelectedConnectionString, query +
                    (cFromDate.Date.date.Year <= 2000 ? "" : string.Format(" where [date]<'{0}' ", DBPublicRepository.GetDateSting(cFromDate.Date.date, false))));
                decimal totalValue = (decimal)NSCommon.NSCCommon.RunSqlScalar(cYear.SelectedConnectionString, query +
                    (cToDate.Date.date.Year >= 2100 ? "" : string.Format(" where [date]<'{0}' ", DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1), false))));

                // The casts require decimal columns; isnull in the query keeps the values from
                // ever being DBNull.
                decimal sale = (decimal)row["sale"];
                decimal salereturn = (decimal)row["salereturn"];
                decimal purchase = (decimal)row["purchase"];
                decimal purchasereturn = (decimal)row["purchasereturn"];
                // Example: sale 1000, salereturn 100 gives netsale 900. With balance 500, purchase
                // 700 and purchasereturn 50, netpuchase is 650 and salebalance is 1150. A
                // totalValue of 400 then gives salecost 750 and netsalebalance 150.
                decimal netsale = sale - salereturn;
                decimal netpuchase = purchase - purchasereturn;
                decimal salebalance = balance + netpuchase;
                decimal salecost = salebalance - totalValue;
                decimal netsalebalance = netsale - salecost;
                System.Text.StringBuilder q = new System.Text.StringBuilder();
                // Rows 1–20 are literal selects carrying preformatted text in s1/s2/s3. The "-"
                // before the return values is part of the template, so those rows display as
                // negative.
                q.AppendFormat(@"
select 1 row, N'در آمد حاصل از فروش:' des, '' s1, '' s2, '' s3
union
select 2 row, N'     فروش:' des, '' s1, '{0}' s2, '' s3
union
select 3 row, N'     كسر مي شود: برگشت از فروش' des, '' s1, '-{1}' s2, '' s3
union
select 4 row, N'' des, '' s1, '----------' s2, '' s3
union
select 5 row, N'          فروش خالص:' des, '' s1, '' s2, '{2}' s3
union
select 6 row, N'' des, '' s1, '' s2, '' s3
union
select 7 row, N'قيمت تمام شده كالاي فروش رفته:' des, '' s1, '' s2, '' s3
union
select 8 row, N'     موجودي كالا در ابتداي دوره:' des, '' s1, '{3}' s2, '' s3
union
select 9 row, N'     خريد كالا:' des, '{4}' s1, '' s2, '' s3
union
select 10 row, N'كسر مي شود: برگشت از خريد' des, '-{5}' s1, '' s2, '' s3
union
select 11 row, N'' des, '----------' s1, '' s2, '' s3
union
select 12 row, N'     خريد خالص:' des, '' s1, '{6}' s2, '' s3
union
select 13 row, N'' des, '' s1, '----------' s2, '' s3
union
select 14 row, N'     قيمت تمام شده كالاي آماده براي فروش:' des, '' s1, '{7}' s2, '' s3
union
select 15 row, N'     كسر مي شود: موجودي كالا در انتهاي دوره:' des, '' s1, '{8}' s2, '' s3
union
select 16 row, N'' des, '' s1, '----------' s2, '' s3
union
select 17 row, N'          قيمت تمام شده كالاي فروش رفته' des, '' s1, '' s2, '{9}' s3
union
select 18 row, N'' des, '' s1, '' s2, '----------' s3
union
select 19 row, N'سود ناويژه فروش كالا' des, '' s1, '' s2, '{10}' s3
union
select 20 row, N'' des, '' s1, '' s2, '' s3", sale, salereturn, netsale, balance, purchase, purchasereturn, netpuchase,
                    salebalance, totalValue, salecost, netsalebalance);

                // Same shape as the first query but only for account type 16. Subtype 7 counts
                // toward purchase and subtype 8 toward sale, and there is no account-id limit.
                query = @"SELECT isnull(abs(sum(case when t.transactionsubtype = 5 or t.transactionsubtype = 7 or t.transactionsubtype = 1000 then ti.amount else 0 end)),0) purchase
,isnull(abs(sum(case when t.transactionsubtype = 6 or  t.transactionsubtype = 8 then ti.amount else 0 end)),0) sale
from dbTransactionItems ti WITH (NOLOCK)
inner join dbtransactions t WITH (NOLOCK)
on  ti.transid = t.id
inner join dbSaleProp s WITH (NOLOCK)
on ti.DetailsType = 6 and ti.detailsId = s.id --and ti.accid >= 100
inner join dbaccount a WITH (NOLOCK)
on ti.AccId = a .id and a.accAccountType = 16
where " + filter;
                DataRow row2 = NSCommon.NSCCommon.RunSqlQuery(cYear.SelectedConnectionString, query).Tables[0].Rows[0];
                decimal sale2 = (decimal)row2["sale"];
                decimal purchase2 = (decimal)row2["purchase"];
                // Example: sale2 300 and purchase2 120 give service 180; added to a netsalebalance
                // of 150, netsale2 becomes 330.
                decimal service = sale2 - purchase2;
                decimal netsale2 = netsalebalance + service;

                q.AppendFormat(@"
union
select 21 row, N'     فروش خدمات:' des, '' s1, '{0}' s2, '' s3
union
select 22 row, N'     كسر مي شود:خريد خدمات:' des, '' s1, '-{1}' s2, '' s3
union
select 23 row, N'' des, '' s1, '----------' s2, '' s3
union
select 24 row, N'          سود خدمات:' des, '' s1, '' s2, '{2}' s3
union
select 25 row, N'' des, '' s1, '' s2, '----------' s3
union
select 26 row, N'سود ناويژه:' des, '' s1, '' s2, '{3}' s3
union
select 27 row, N'' des, '' s1, '' s2, '' s3
union
select 28 row, N'هزينه ها/درآمدها:' des, '' s1, '' s2, '' s3
", sale2, purchase2, service, netsale2);

                // One row per account of type 7 inside the period. Keys 1000000 + a.id place these
                // rows after the fixed rows and before the 2000000 block while ids stay below
                // 1000000. Amounts are negated before display.
                q.AppendFormat(@"
union
SELECT 1000000 + a.id row, '    ' + a.name des, '' s1, convert(varchar, -isnull(sum(ti.amount),0)) s2, ''s3
from dbTransactionItems ti WITH (NOLOCK)
inner join dbtransactions t WITH (NOLOCK)
on  ti.transid = t.id
inner join dbaccount a WITH (NOLOCK)
on ti.accid = a.id and a.accAccountType = 7
where {0}
group by a.id, a.name ", filter);
                // Total over the same accounts and period; shown on row 2000001 and added to
                // operationBalance.
                query = string.Format(@"SELECT -isnull(sum(ti.amount), 0)
from dbTransactionItems ti WITH (NOLOCK)
inner join dbtransactions t WITH (NOLOCK)
on  ti.transid = t.id
inner join dbaccount a WITH (NOLOCK)
on ti.accid = a.id and a.accAccountType = 7
where {0}
", filter);
                decimal servicecost = (decimal)NSCommon.NSCCommon.RunSqlScalar(cYear.SelectedConnectionString, query);
                q.AppendFormat(@"
union
select 2000000 row, N'' des, '' s1, '----------' s2, '' s3
union
select 2000001 row, N'جمع هزینه ها و درآمدها:' des, '' s1, '' s2, '{0}' s3 
union
select 2000002 row, N'' des, '' s1, '' s2, '' s3
", servicecost);



                // Same pattern for account type 12, with keys starting at 2000005 + a.id.
                q.AppendFormat(@"
union
select 2000003 row, N'' des, '' s1, '' s2, '' s3
union
select 2000004 row, N'حقوق و دستمزد:' des, '' s1, '' s2, '' s3
union
SELECT 2000005 + a.id row, '    ' + a.name des, '' s1, convert(varchar, -isnull(sum(ti.amount),0)) s2, ''s3
from dbTransactionItems ti WITH (NOLOCK)
inner join dbtransactions t WITH (NOLOCK)
on  ti.transid = t.id
inner join dbaccount a WITH (NOLOCK)
on ti.accid = a.id and a.accAccountType = 12
where {0}
group by a.id, a.name ", filter);
                // Total for type 12, shown on row 3000001 and added to operationBalance.
                query = string.Format(@"SELECT -isnull(sum(ti.amount), 0)
from dbTransactionItems ti WITH (NOLOCK)
inner join dbtransactions t WITH (NOLOCK)
on  ti.transid = t.id
inner join dbaccount a WITH (NOLOCK)
on ti.accid = a.id and a.accAccountType = 12
where {0}
", filter);
                decimal salary = (decimal)NSCommon.NSCCommon.RunSqlScalar(cYear.SelectedConnectionString, query);
                q.AppendFormat(@"
union
select 3000000 row, N'' des, '' s1, '----------' s2, '' s3
union
select 3000001 row, N'جمع حقوقها:' des, '' s1, '' s2, '{0}' s3
union
select 3000002 row, N'' des, '' s1, '' s2, '' s3 ", salary);

                // Same pattern for account type 14, with keys starting at 3000005 + a.id.
                q.AppendFormat(@"
union
select 3000003 row, N'' des, '' s1, '' s2, '' s3
union
select 3000004 row, N'تخفیفها:' des, '' s1, '' s2, '' s3
union
SELECT 3000005 + a.id row, '    ' + a.name des, '' s1, convert(varchar, -isnull(sum(ti.amount),0)) s2, ''s3
from dbTransactionItems ti WITH (NOLOCK)
inner join dbtransactions t WITH (NOLOCK)
on  ti.transid = t.id
inner join dbaccount a WITH (NOLOCK)
on ti.accid = a.id and a.accAccountType = 14
where {0}
group by a.id, a.name ", filter);

                // Total for type 14, shown on row 4000001 and added to operationBalance.
                query = string.Format(@"SELECT -isnull(sum(ti.amount), 0)
from dbTransactionItems ti WITH (NOLOCK)
inner join dbtransactions t WITH (NOLOCK)
on  ti.transid = t.id
inner join dbaccount a WITH (NOLOCK)
on ti.accid = a.id and a.accAccountType = 14
where {0}
", filter);
                decimal discount = (decimal)NSCommon.NSCCommon.RunSqlScalar(cYear.SelectedConnectionString, query);
                q.AppendFormat(@"
union
select 4000000 row, N'' des, '' s1, '----------' s2, '' s3
union
select 4000001 row, N'جمع تخفیفها:' des, '' s1, '' s2, '{0}' s3
union
select 4000002 row, N'' des, '' s1, '' s2, '' s3 ", discount);
                // The three block totals are already negated sums, so adding them keeps their
                // signs. Example: 330 + (-50) + (-200) + 10 = 90.
                decimal operationBalance = netsale2 + servicecost + salary + discount;

                q.AppendFormat(@"
union
select 4000062 row, N'' des, '' s1, '' s2, '----------' s3
union
select 4000063 row, N'سود ويژه دوره:' des, '' s1, '' s2, '{0}' s3", operationBalance);
                return q.ToString();
            }
        }

        /// <summary>
        /// Date filtering is built into SelectQuery itself, so no separate filter text or
        /// parameters are supplied.
        /// </summary>
        public string Filter
        {
            get
            {
                return "";
            }
        }

        public System.Data.SqlClient.SqlParameter[] FilterParams
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Private, so the form is only created through Instance.
        /// </summary>
        private fIncomeStatementPro(int ReportId)
        {
            this.ReportId = ReportId;
            fIncomeStatementConst(true);
        }

        /// <summary>
        /// InitializeComponent must run first because the helper receives the created controls. The
        /// start date defaults to seven days before today.
        /// </summary>
        private void fIncomeStatementConst(bool isSingleton)
        {
            InitializeComponent();
            this.helper = new NSReportFormHelperPro(
                this,
                this.ReportId,
                this,
                this.gridControl1,
                null,
                this.cRefresh,
                this.cSearch,
                this.cClose,
                this.cApplyFilter,
                null,
                isSingleton
                );
            helper.OnRefresh = new EventHandler(OnRefresh);
            this.cFromDate.Date = new CyneVex.NSDate(DateTime.Today.AddDays(-7));
        }

        /// <summary>
        /// Raised through the helper; refreshes the header title and copies the grid's current row
        /// count into the info panel.
        /// </summary>
        private void OnRefresh(object sender, EventArgs e)
        {
            SetTitle();
            cRowCount.Text = this.gridControl1.MainView.RowCount.ToString();
        }

        public NSReportFormHelperPro Helper
        {
            get { return helper; }
        }

        /// <summary>
        /// No range is appended when the start year is 2001 or earlier and the end year is 2100 or
        /// later. Otherwise only the bounds that are set appear, with dates formatted by
        /// ConvertShortDateReverse.
        /// </summary>
        private void SetTitle()
        {
            StringBuilder title = new StringBuilder(@" صورت سود و زیان ");
            if (cFromDate.Date.date.Year <= 2001 && cToDate.Date.date.Year >= 2100)
            { }
            else if (cFromDate.Date.date.Year <= 2000)
                title.AppendFormat(@" تا: {0} ", GlobalVars.ConvertShortDateReverse(cToDate.Date.date));
            else if (cToDate.Date.date.Year >= 2100)
                title.AppendFormat(@" از: {0} ", GlobalVars.ConvertShortDateReverse(cFromDate.Date.date));
            else
                title.AppendFormat(@" از: {0} تا: {1} ", GlobalVars.ConvertShortDateReverse(cFromDate.Date.date), GlobalVars.ConvertShortDateReverse(cToDate.Date.date));
            this.HeaderFilters = title.ToString();
        }

        /// <summary>
        /// Turns off sorting on the main view so clicking a header cannot reorder the statement
        /// lines.
        /// </summary>
        protected override void FillForm()
        {
            helper.FillForm();
            GridView gv = gridControl1.MainView as GridView;
            gv.OptionsCustomization.AllowSort = false;
            SetTitle();
            base.FillForm();
        }

        private void SetRunningTotal(object sender, DoWorkEventArgs e)
        {
            decimal valueSum = 0;
            e.Result = new RunningTotalResult() { valueSum = valueSum };
        }

        /// <summary>
        /// If the worker result is missing or of another type, a default RunningTotalResult with
        /// zero is used, so the label still gets a formatted value.
        /// </summary>
        private void CallBack(object sender, RunWorkerCompletedEventArgs e)
        {
            RunningTotalResult rt = e.Result as RunningTotalResult;
            if (rt == null)
                rt = new RunningTotalResult() { };
            this.cValueTotal.Text = rt.valueSum.ToString(GlobalVars.MoneyFormat);
        }

        /// <summary>
        /// A busy BackgroundWorker cannot be started again, so a busy one is asked to cancel and
        /// then replaced with a fresh worker wired to the same handlers.
        /// </summary>
        private void dataGridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (bw != null && bw.IsBusy)
                bw.CancelAsync();
            if (bw == null || bw.IsBusy)
            {
                bw = new BackgroundWorker();
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.CallBack);
                bw.WorkerSupportsCancellation = true;
                bw.DoWork += new DoWorkEventHandler(SetRunningTotal);
            }
            // The cast requires the data source to be a DataTable; the array grows to the current
            // row count when it is too small.
            if (runningTotal == null || runningTotal.Length / 2 < (gridControl1.DataSource as DataTable).Rows.Count)
            {
                runningTotal = new decimal[(gridControl1.DataSource as DataTable).Rows.Count];
            }

            bw.RunWorkerAsync(gridControl1.DataSource);
        }

        /// <summary>
        /// The "row" column shows the 1-based list position, not the SQL key, and its filtering
        /// uses that displayed text. For s columns, text that parses as a decimal is shown with
        /// MoneyFormat; blanks and dash separators fail the parse and stay as they are. Any
        /// exception leaves the default text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                GridView gv = gridControl1.MainView as GridView;
                if (gv.RowCount <= 0)
                    return;
                if (e.ListSourceRowIndex < 0)
                    return;

                string field = e.Column.FieldName.Trim().ToLower();
                if (field == "row")
                {
                    e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
                    e.Column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (field.StartsWith("s"))
                {
                    if (!(e.Value is DBNull) && e != null)
                    {
                        decimal val;
                        if (decimal.TryParse(e.Value.ToString(), out val))
                        {
                            e.DisplayText = val.ToString(GlobalVars.MoneyFormat);
                        }
                    }
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Parsable amounts in s columns turn green when zero or positive and red when negative.
        /// Any non-empty cell, separators included, gets a per-column background: one shade each
        /// for s1, s2 and s3.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {

                GridView gv = gridControl1.MainView as GridView;
                if (e.RowHandle < 0)
                    return;
                if (gv.RowCount <= 0)
                    return;

                string field = e.Column.FieldName.Trim().ToLower();
                if (field.StartsWith("s"))
                {
                    if (!(e.CellValue is DBNull) && e != null)
                    {
                        decimal val;
                        if (decimal.TryParse(e.CellValue.ToString(), out val))
                        {
                            e.Appearance.ForeColor = val >= 0 ?
                                GlobalVars.Colors.Green :
                                GlobalVars.Colors.Red;
                        }
                        if (e.CellValue.ToString() != "")
                            e.Appearance.BackColor = field == "s1" ? GlobalVars.BGColors.GridviewAlt : field == "s2" ? GlobalVars.BGColors.GridviewAlt2 : GlobalVars.BGColors.GridviewAlt3;
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Carries the sum from SetRunningTotal on the worker to CallBack.
        /// </summary>
        private class RunningTotalResult
        {
            public decimal valueSum = 0;
        }
    }
}
