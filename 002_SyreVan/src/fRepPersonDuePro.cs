/*
 * Shows a due-dated account statement for one person or for everyone in a DevExpress grid. The
 * statement comes from a SQL Server union query built from the chosen start date and an optional
 * person: carried-over balances from before that date, then the period's on-account items and
 * payments. A report helper created in the constructor runs the query and drives the standard
 * buttons. When the grid's data source changes, a BackgroundWorker walks the rows to fill the
 * shared runningTotal array and the period and carried totals, and its completion callback writes
 * them into the side-panel labels. Grid events then format cells and color rows from each row's
 * ordering, paytransid and due date, where 1900-01-01 means no due date.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using CyneVex;
using SyreVan.Repositories;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SyreVan.Controls;

namespace SyreVan
{
    public class fRepPersonDuePro : clFormBase, INSReportFormPro, IReportFormPro
    {
        /// <summary>
        /// Backing field for the shared instance; Instance replaces it once the form has been
        /// disposed, so a closed form is never handed out again.
        /// </summary>
        private static fRepPersonDuePro instance;
        public static fRepPersonDuePro Instance
        {
            get
            {
                // The shared instance is built with no person, which makes it the singleton
                // variant in the constructor.
                if (instance == null || instance.IsDisposed)
                    instance = new fRepPersonDuePro(null, Convert.ToInt32(ReportLayoutRepository.ReportType.حساب_سررسیدار_شخص));
                return instance;
            }
        }
        public int ReportId { get; set; }

        private DateTime fromTime;
        ContextMenuStrip contextMenuStrip1;
        System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        XPExplorerBar.TaskPane systemTaskPane;
        private System.Windows.Forms.ToolStripMenuItem detailsToolStripMenuItem;
        private XPExplorerBar.Expando expando1;
        private Label cRowCount;
        private Label label5;
        private Label cDebitTotal;
        private Label cCreditTotal;
        private Label label8;
        private Label label9;
        private XPExplorerBar.Expando expando2;
        private Button cApplyFilter;
        private Button cClearFilter;
        private Label label2;
        private NSDatePicker cFromDate;
        private XPExplorerBar.Expando expando10;
        private XPExplorerBar.TaskItem cDetails;
        private XPExplorerBar.TaskItem cRefresh;
        private XPExplorerBar.TaskItem cSearch;
        private XPExplorerBar.TaskItem cClose;
        private Label label1;
        private ccACCSelect cACCSelect;
        private Label cTotal;
        private Label label6;
        private Label cInitBalance;
        private Label label7;
        private Label cTotalAll;
        private Label label11;
        private Label label3;
        internal ccYearSelect cYear;
        private XPExplorerBar.TaskItem btnSendSms;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.ComponentModel.IContainer components = null;




        /// <summary>
        /// With a person selected, the permission check also receives that person's id; otherwise a
        /// different flag set is passed and no person.
        /// </summary>
        public bool HasPermission()
        {
            if (cACCSelect.SelectedValue > 0)
                return GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepPerson, new DateTime?(cFromDate.Date.date), false, true, true, false, 0, cACCSelect.SelectedValue);

            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepPerson, new DateTime?(cFromDate.Date.date), true, true, true, false, 0);
        }

        /// <summary>
        /// Only assigned inside the Filter getter, so it holds whatever the last Filter read
        /// produced, and null before the first read.
        /// </summary>
        public string HeaderFilters
        {
            private set;
            get;
        }
        /// <summary>
        /// Three caption-plus-value lines (period total, carried balance, overall total); the
        /// captions are the ones CallBack switches by sign.
        /// </summary>
        public String FooterLeftSummery
        {
            get
            {
                return label6.Text + " " + cTotal.Text + "\r\n" +
                       label7.Text + " " + cInitBalance.Text + "\r\n" +
                       label11.Text + " " + cTotalAll.Text;
            }
        }
        /// <summary>
        /// Three lines built from row count and the two period-total labels, each paired with the
        /// caption on the same panel row.
        /// </summary>
        public String FooterRightSummery
        {
            get
            {
                return label5.Text + " " + cRowCount.Text + "\r\n" +
                       label8.Text + " " + cCreditTotal.Text + "\r\n" +
                       label9.Text + " " + cDebitTotal.Text;
            }
        }
        /// <summary>
        /// Parallel to FieldsHeaders: both hold 15 entries, and the header at each position belongs
        /// to the field at the same position, so reorder them together.
        /// </summary>
        public string[] Fields
        {
            get
            {
                return new string[] { "id", "row", "number", "accountname", "date", "duedate", "credit", "debit", "Sum", "paytransid", "type", "transactiontype", "comment", "username", "personid" };
            }
        }
        public string[] FieldsHeaders
        {
            get
            {
                return new string[] { "شماره", "ردیف", "سند", "حساب", "تاریخ", "سررسید", "بدهکار", "بستانکار", "مجموع", "وضعیت", "نوع", "عملیات", "توضیحات", "کاربر" ,"کد شخص"};
            }
        }
        /// <summary>
        /// Null widths and the clTransaction row type are returned unchanged to the report
        /// interfaces.
        /// </summary>
        public int[] FieldsWidths { get { return null; } }
        public Type DataType { get { return typeof(clTransaction); } }

        /// <summary>
        /// Reading this property has a side effect: it copies the picker's date into fromTime.
        /// </summary>
        public string SelectQuery
        {
            get
            {
                fromTime = cFromDate.Date.date;

                // Five unioned sections: ordering 0 sums unpaid items with no due date dated
                // before @FromDate; ordering 1 sums unlinked payments (detailsid = 0, item type
                // not 30) before @FromDate; ordering 2 lists unpaid items whose due date fell
                // before @FromDate; both ordering 3 sections list the period's items and payments.
                // Because the '' placeholders are unioned with datetime columns, SQL Server turns
                // them into 1900-01-01, which the grid code treats as no due date.
                string str = @"
--unpaid onaccount no due date - before
select 0 ordering, -1 id, 0 row, '' number, '{0}' date, sum(items.Amount) credit,sum(items.Amount) debit, -1 [type],N'مانده بدون سررسید از قبل' comment ,0.0 [sum], '' username, '' accountname, -1 transactiontype , '' duedate, -1 paytransid , '' effectivedate, -1 personid
from dvOnAccount items  WITH (NOLOCK)
inner join dbtransactions trans  WITH (NOLOCK)
on items.transid = trans.id 
inner join dbaccount account  WITH (NOLOCK)
on items.accid = account.id 
inner join dbusers  WITH (NOLOCK)
on trans.userid = dbusers.personid       
LEFT JOIN dbperson person       WITH (NOLOCK)
on items.personid = person.id 
where items.accid = {1} {2} and payid = 0 AND [duedate] = '1900/1/1' and [date] < @FromDate

union 

--PayBalance not related before
select 1 ordering,-1 id, 0 row, '' number, '{0}' date, sum(items.Amount) credit,sum(items.Amount) debit, -1 [type],N'پرداخت / دریافتها از قبل' comment ,0.0 [sum], '' username, '' accountname, -1 transactiontype , '' duedate, 0 paytransid  , '' effectivedate, -1 personid
from dbtransactionitems items  WITH (NOLOCK)
inner join dbtransactions trans  WITH (NOLOCK)
on items.transid = trans.id 
inner join dbaccount account  WITH (NOLOCK)
on items.accid = account.id 
inner join dbusers  WITH (NOLOCK)
on trans.userid = dbusers.personid       
LEFT JOIN dbperson person       WITH (NOLOCK)
on items.personid = person.id 
where items.accid = {1} {2} and detailsid = 0 AND [date] < @FromDate and items.Type <> 30

union 

--unpaid onaccount with duedate - before
select 2 ordering,trans.id as id, 0 row, trans.number as number, trans.date as date, items.Amount credit,items.Amount debit, items.[type] as type, trans.comment as comment ,0.0 [sum], username as  username, isnull(isnull( nullif(person.firstname + ' ' + person.lastname, ' '),null), account.[name]) +'('+account.numberpre + account.number+ isnull(CAST(person.id as varchar),'')+')' accountname,TransactionType as transactiontype, duedate as duedate, paytransid  as paytransid, '' effectivedate, person.Id personid 
from dvOnAccount items  WITH (NOLOCK)
inner join dbtransactions trans  WITH (NOLOCK)
on items.transid = trans.id 
inner join dbaccount account  WITH (NOLOCK)
on items.accid = account.id 
inner join dbusers  WITH (NOLOCK)
on trans.userid = dbusers.personid       
LEFT JOIN dbperson person       WITH (NOLOCK)
on items.personid = person.id 
where items.accid = {1} {2} and payid = 0 AND [duedate] < @FromDate AND [duedate] <> '1900/1/1' 

union

--current onaccounts
select 3 ordering,trans.id as id, 0 row, trans.number as number, trans.date as date, items.Amount credit,items.Amount debit, items.[type] as type,trans.comment as comment ,0.0 [sum], username as username, isnull(isnull( nullif(person.firstname + ' ' + person.lastname, ' '),null), account.[name]) +'('+account.numberpre + account.number+ isnull(CAST(person.id as varchar),'')+')' accountname, TransactionType as transactiontype, duedate as duedate, paytransid as paytransid, (case [duedate] when '1900/1/1' then [date] else [duedate] end) effectivedate , person.Id personid 
from dvOnAccount items  WITH (NOLOCK)
inner join dbtransactions trans  WITH (NOLOCK)
on items.transid = trans.id 
inner join dbaccount account  WITH (NOLOCK)
on items.accid = account.id 
inner join dbusers  WITH (NOLOCK)
on trans.userid = dbusers.personid       
LEFT JOIN dbperson person       WITH (NOLOCK)
on items.personid = person.id 
where items.accid = {1} {2} AND (([duedate]  >= @FromDate) or (duedate = '1900/1/1' and [date] >= @FromDate)) 

union

--current payments
select 3 ordering,trans.id as id, 0 row, trans.number as number, trans.date as date, items.Amount credit,items.Amount debit, items.[type] as type,trans.comment as comment,0.0 [sum], username  as username, isnull(isnull( nullif(person.firstname + ' ' + person.lastname, ' '),null), account.[name]) +'('+account.numberpre + account.number+ isnull(CAST(person.id as varchar),'')+')' accountname, TransactionType as transactiontype, '' duedate,  0  paytransid  , [date] effectivedate , person.Id personid 
from dbtransactionitems items  WITH (NOLOCK)
inner join dbtransactions trans  WITH (NOLOCK)
on items.transid = trans.id 
inner join dbaccount account  WITH (NOLOCK)
on items.accid = account.id 
inner join dbusers  WITH (NOLOCK)
on trans.userid = dbusers.personid       
LEFT JOIN dbperson person       WITH (NOLOCK)
on items.personid = person.id 
where items.accid = {1} {2} AND ([date] >= @FromDate) and items.Type <> 30 and detailsid = 0
order by ordering, effectivedate";

                // {0} becomes the day before the start date, used as the date of the two summary
                // rows; {1} is the default parent account id; {2} is empty or, for person 42, "and
                // items.personid = 42".
                str = string.Format(str, DBPublicRepository.GetDateSting(cFromDate.Date.date.AddDays(-1), false),
                                             clAccount.DefaultParentIdForAccount(AccAccountTypes.PayRec, AccountBalanceSheetType.Asset),
                                             cACCSelect.SelectedValue > 0 ? "and items.personid = " + cACCSelect.SelectedValue : "");

                return str;
            }
        }

        /// <summary>
        /// The returned " " is the filter text itself; the useful work is the side effect of
        /// rebuilding HeaderFilters from year, optional person name and start date.
        /// </summary>
        public string Filter
        {
            get
            {
                // SelectedObject is cast to clPerson only when a person id above zero is selected.
                HeaderFilters = cYear.SelectedDisplayName + (cACCSelect.SelectedValue > 0 ? label1.Text + " " + (cACCSelect.SelectedObject as clPerson).CompanyOrName + " " : "") + label2.Text + " " + GlobalVars.ConvertShortDateReverse(cFromDate.Date.date);
                return " ";
            }
        }
        public SqlParameter[] FilterParams { get { return new SqlParameter[1] { new SqlParameter("FromDate", cFromDate.Date.date) }; } }

        private NSReportFormHelperPro helper = null;
        public NSReportFormHelperPro Helper { get { return helper; } }

        /// <summary>
        /// InitializeComponent must run first, because the helper is handed the grid and the button
        /// controls it creates.
        /// </summary>
        private void fRepPersonDueConst(Boolean isSingleton)
        {
            InitializeComponent();
            this.cACCSelect.SetValue(0, false);

            // The detail, refresh, search, close and apply-filter controls get no Click handler in
            // InitializeComponent; this helper receives them instead.
            helper = new NSReportFormHelperPro(this, ReportId, this
            , this.gridControl1, cDetails, cRefresh, cSearch, cClose, cApplyFilter, null,
           isSingleton);

            // The helper calls OnRefresh after it reloads, which keeps the title and row count
            // current.
            helper.OnRefresh = OnRefresh;
        }

        /// <summary>
        /// ReportId is set before fRepPersonDueConst because the helper reads it while it is being
        /// built.
        /// </summary>
        public fRepPersonDuePro(Int32? personId, Int32 ReportId)
        {
            this.ReportId = ReportId;
            // A given person means a non-singleton helper with that person preselected; no person
            // means the singleton variant.
            if (personId.HasValue)
            {
                fRepPersonDueConst(false);
                this.cACCSelect.SetValue(personId ?? 0, false);
            }
            else
            {
                fRepPersonDueConst(true);

            }

        }

        /// <summary>
        /// Carries the worker's three totals back to CallBack on the UI thread.
        /// </summary>
        class RunningTotalResult
        {
            public decimal creditSum { get; set; }
            public decimal debitSum { get; set; }
            public decimal initBalance { get; set; }

        }
        /// <summary>
        /// Current worker; replaced whenever the previous one is still busy, since a busy
        /// BackgroundWorker cannot be started again.
        /// </summary>
        BackgroundWorker bw = null;
        /// <summary>
        /// Running balance per view position; grown but never shrunk, so it can be longer than the
        /// current row count, which is why readers check Length.
        /// </summary>
        decimal[] runningTotal = null;
        /// <summary>
        /// Runs on the worker thread. Worked example: a carried 1000 (paytransid -1), item 500 (0),
        /// payment -300 (0), then a settled item 400 (paytransid 7) give running sums 1000, 1500,
        /// 1200, 1200, initBalance 1000, debitSum 900, creditSum -700.
        /// </summary>
        void SetRunningTotal(object sender, DoWorkEventArgs e)
        {
            decimal debitSum = 0, creditSum=0,initBalance=0;
            DataTable dt = e.Argument as DataTable;
            // Rows are walked in DefaultView order, so the running sums follow the view's sort
            // rather than the table's raw row order.
            DataView dv = (e.Argument as DataTable).DefaultView;

            int sumIndex = dt.Columns.IndexOf("sum");
            int creIndex = dt.Columns.IndexOf("credit");
            int typeIndex = dt.Columns.IndexOf("type");
            int payIndex  = dt.Columns.IndexOf("paytransId");
            int ordering =  dt.Columns.IndexOf("ordering");

            // Only the credit column is summed; the query fills credit and debit with the same
            // signed amount.
            decimal runningSum = 0; //Initialize Sum
            for (int i = 0; i < dv.Count; i++)
            {
                if ((sender as BackgroundWorker).CancellationPending) { e.Cancel = true; return; }
                var r = dv[i].Row;
                object temp;
                // A null amount counts as zero.
                decimal value = ((temp = r[creIndex]) is DBNull ? 0 : (decimal)(temp));

                    // Settled items (paytransid above zero) do not move the running balance.
                    if ((int)r[payIndex] <= 0)
                    runningSum += value;


                // Written by index i, which must match the view position the grid code later
                // reads.
                runningTotal[i] = runningSum;

                // Orderings 0 to 2 are the rows from before the start date and go only into the
                // carried balance.
                if ((int)r[ordering] <= 2)
                {
                    initBalance += value;
                }
                else
                {
                    // A settled item adds to debitSum and subtracts the same value from creditSum,
                    // so it adds 0 to the period total in CallBack.
                    if ((int)r[payIndex] > 0)
                    {
                        debitSum +=  value;
                        creditSum -= value;
                    }
                    else
                        if (value > 0)
                        debitSum += value;
                    else
                        creditSum += value;

                }

            }
            // Returned only when the loop finishes without cancellation.
            e.Result = new RunningTotalResult { creditSum = creditSum, debitSum = debitSum, initBalance = initBalance };


        }

        /// <summary>
        /// Runs on the UI thread after the worker finishes; a null result is treated as all-zero
        /// totals.
        /// </summary>
        void CallBack(object sender, RunWorkerCompletedEventArgs e)
        {
            // A cancelled run leaves the totals to the worker that replaced it.
            if (e.Cancelled) return;
            var Tresult = e.Result as RunningTotalResult;
            if (Tresult == null)
                Tresult = new RunningTotalResult();

            // The worker's debitSum is shown in cCreditTotal, which sits on the same panel row as
            // label8, and creditSum goes to cDebitTotal beside label9.
            cCreditTotal.Text = Tresult.debitSum.ToString(GlobalVars.MoneyFormat);
            cDebitTotal.Text = Tresult.creditSum.ToString(GlobalVars.MoneyFormat);
            // creditSum is negative or zero, so adding it nets the period: 900 + (-700) gives 200.
            var dif = Tresult.debitSum + Tresult.creditSum;
            cTotal.Text = dif.ToString(GlobalVars.MoneyFormat);
            // The caption switches on sign: zero or below gets the first text, above zero the
            // second.
            label6.Text = dif <= 0 ? "بستانکاری دوره:" : "بدهکاری دوره:";

            cInitBalance.Text = Tresult.initBalance.ToString(GlobalVars.MoneyFormat);
            label7.Text = Tresult.initBalance <= 0 ? "بستانکاری از قبل:" : "بدهکاری از قبل:";

            // The overall total adds the carried balance: 200 + 1000 gives 1200, matching the last
            // running sum in the SetRunningTotal example.
            dif += Tresult.initBalance;
            cTotalAll.Text = dif.ToString(GlobalVars.MoneyFormat);
            label11.Text = dif <= 0 ? "کل بستانکاری:" : "کل بدهکاری:";
            // Forces a repaint so the sum column shows the freshly filled runningTotal.
            gridView1.Invalidate();
        }
        private void OnRefresh(object sender, System.EventArgs e)
        {
            SetTitle();
            // MainView.RowCount counts the rows the view currently shows.
            cRowCount.Text = gridControl1.MainView.RowCount.ToString(); ;
        }
        /// <summary>
        /// Joins HeaderFilters with the selected person's name when a person is chosen.
        /// </summary>
        private void SetTitle()
        {
            clPerson p = cACCSelect.SelectedObject as clPerson;
            this.Text = this.HeaderFilters + (p == null ? "" : "حساب : " + p.CompanyOrName);
        }
        /// <summary>
        /// The helper loads data first, then the title is built from the refreshed HeaderFilters.
        /// </summary>
        protected override void FillForm()
        {
            helper.FillForm();
            SetTitle();
            base.FillForm();
        }

        /// <summary>
        /// Clears the person, resets the start date to a fixed date and reloads.
        /// </summary>
        private void cClear_Click(object sender, EventArgs e)
        {

            cACCSelect.SetValue(0, false);
            cFromDate.Date = new NSDate(new DateTime(2001, 3, 21));
            FillForm();
        }


        /// <summary>
        /// Every new data source restarts the total calculation: a running worker is asked to
        /// cancel, and CallBack ignores cancelled runs.
        /// </summary>
        private void dataGridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (bw != null && bw.IsBusy)
                bw.CancelAsync();

            // Cancellation does not stop a worker at once, and it stays busy until its loop checks
            // the flag, so a new worker is made instead of reusing it.
            if (bw == null || bw.IsBusy)
            {
                bw = new BackgroundWorker();
                bw.RunWorkerCompleted += CallBack;
                bw.WorkerSupportsCancellation = true;
                bw.DoWork += SetRunningTotal;
            }

            // Assumes the data source is a DataTable; the array is resized only when it is too
            // short for the rows.
            if (runningTotal == null || runningTotal.Length < (gridControl1.DataSource as DataTable).Rows.Count)
                runningTotal = new decimal[(gridControl1.DataSource as DataTable).Rows.Count];
            bw.RunWorkerAsync(gridControl1.DataSource);

        }

        /// <summary>
        /// Selects the person, sets the start date to today and reloads at once.
        /// </summary>
        public void SetDefaultFilters(Int32 personId)
        {
            this.cACCSelect.SetValue(personId, true);
            this.cFromDate.Date = new NSDate(DateTime.Now);
            this.FillForm();
        }

        /// <summary>
        /// Recomputes running totals by reusing the data-source handler, which ignores its
        /// arguments.
        /// </summary>
        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            dataGridView1_DataSourceChanged(null, null);
        }

        /// <summary>
        /// SMS sending is left entirely to the helper.
        /// </summary>
        private void btnSendSms_Click(object sender, EventArgs e)
        {
            helper.SendSms();
        }

        /// <summary>
        /// Every failure here is swallowed, so a cell whose cast fails keeps its default text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {

                var myView = gridControl1.MainView as GridView;
                // Skips calls with no rows or no source-row index, such as group or filter rows.
                if (myView.RowCount <= 0 || e.ListSourceRowIndex < 0)
                    return;


                // The settled marker is read straight from the source table row, not from the
                // displayed column.
                int paytransId = (int)(gridControl1.DataSource as DataTable).Rows[e.ListSourceRowIndex]["paytransid"];

                switch (e.Column.FieldName.ToLower().Trim())
                {
                    case "date":
                        e.DisplayText = GlobalVars.ConvertDateTime((DateTime)e.Value);

                        break;

                    case "duedate":
                        if (((DateTime)e.Value).Year == 1900)
                            e.DisplayText = "";
                        else
                            e.DisplayText = GlobalVars.ConvertShortDate((DateTime)e.Value);

                        break;

                    // Shows a 1-based position instead of the stored 0 row number.
                    case "row":
                        e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.Value;
                        break;
                    // Credit shows positive amounts, and every amount on settled rows; other cells
                    // are left blank.
                    case "credit":
                        var cred = (e.Value is DBNull) ? 0 : (decimal)e.Value;
                        if (cred > 0 || paytransId>0)
                        {
                            e.DisplayText = cred.ToString(GlobalVars.MoneyFormat);
                        }
                        else
                            e.DisplayText = "";
                        break;
                    // Debit shows zero or negative amounts, and every amount on settled rows.
                    case "debit":
                        var deb = (e.Value is DBNull) ? 0 : (decimal)e.Value;
                        if (deb <= 0 || paytransId>0)
                        {
                            e.DisplayText = deb.ToString(GlobalVars.MoneyFormat);
                        }
                        else
                            e.DisplayText = "";
                        break;

                    // Status text: carried rows show their comment when they have no due date, or
                    // an overdue-from-before text when the due date is past; later rows show
                    // settled, overdue or blank. Any case not matched keeps the default text.
                    case "paytransid":
                        var duedate = (DateTime) (gridControl1.DataSource as DataTable).Rows[e.ListSourceRowIndex]["duedate"];
                        var ordering = (int)(gridControl1.DataSource as DataTable).Rows[e.ListSourceRowIndex]["ordering"];
                        var comment = (string)(gridControl1.DataSource as DataTable).Rows[e.ListSourceRowIndex]["comment"];

                        // Orderings 0 to 2 are the carried-over rows; the two summary rows always
                        // have the 1900 date, so they show their comment.
                        if (ordering <= 2)
                        {
                            if (duedate.Year == 1900)
                                e.DisplayText = comment;
                            else if (duedate < DateTime.Today)
                                e.DisplayText = "معوقه از قبل";
                        }
                        else
                            if ((int)e.Value > 0 )
                            e.DisplayText = "تسویه شده";
                        else
                        {
                            if (duedate.Year == 1900)
                                e.DisplayText = "";
                            else if (duedate < DateTime.Today)
                                e.DisplayText = "معوقه";
                        }
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.Value;
                        break;
                    // Negative types mark the summary rows, which get a carried-balance caption
                    // instead of an enum name.
                    case "type":
                        if ((int)e.Value < 0)
                            e.DisplayText = "مانده از قبل";
                        else
                            e.DisplayText = clEnumNames.Name((TransactionItemTypes)e.Value);
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.Value;
                        break;

                    case "transactiontype":
                        if ((int)e.Value < 0)
                            e.DisplayText = "";
                        else
                            e.DisplayText = clEnumNames.Name((TransactionTypes)e.Value);
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.Value;
                        break;
                    // Reads runningTotal at the source-row index; an index past the array shows 0.
                    case "sum":
                        decimal value = e.ListSourceRowIndex < runningTotal.Length ? runningTotal[e.ListSourceRowIndex] : 0;
                        e.DisplayText = value.ToString(GlobalVars.MoneyFormat);
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.Value;
                        break;
                }

            }
            catch  { }
        }

        /// <summary>
        /// Row colors: gray for carried rows, green for settled ones, black when there is no due
        /// date, red when overdue, blue when due later.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                var myView = gridControl1.MainView as GridView;
                if (e.RowHandle < 0 || myView.RowCount <= 0)
                    return;
                var ordering = (int)gridView1.GetDataRow(e.RowHandle)["ordering"];
                var paytransId = (int)gridView1.GetDataRow(e.RowHandle)["paytransid"];
                var duedate = (DateTime)gridView1.GetDataRow(e.RowHandle)["duedate"];

                // The order of these checks decides priority: a carried row stays gray even when
                // it is overdue.
                if (ordering <= 2)
                    e.Appearance.ForeColor = GlobalVars.Colors.Gray;
                else if (paytransId > 0)
                    e.Appearance.ForeColor = GlobalVars.Colors.Green;
                else
                {
                    if (duedate.Year == 1900)
                        e.Appearance.ForeColor = Color.Black;
                    else if (duedate < DateTime.Today)
                        e.Appearance.ForeColor = GlobalVars.Colors.Red;
                    else
                        e.Appearance.ForeColor = GlobalVars.Colors.Blue;

                }


            }
            catch
            { }
        }

        /// <summary>
        /// Colors only the sum column by the sign of its running total.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                var myView = gridControl1.MainView as GridView;
                if (e.RowHandle < 0 || myView.RowCount <= 0)
                    return;
                switch (e.Column.FieldName.ToLower().Trim())
                {
                    case "sum":
                        // Here the index is the row handle, and a handle past the array counts as
                        // 0, which gives blue.
                        var value = e.RowHandle < runningTotal.Length ? runningTotal[e.RowHandle] : 0;

                        if (value > 0)
                            e.Appearance.ForeColor = Color.Green;
                        else if (value < 0)
                            e.Appearance.ForeColor = Color.Red;
                        else
                            e.Appearance.ForeColor = Color.Blue;
                        break;
                }

            }
            catch { }
        }

        /// <summary>
        /// Disposes the designer container, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing) { 
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout; it wires the SMS, clear-filter, data-source-changed and three grid-view
        /// handlers, and leaves the other buttons to the helper.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fRepPersonDuePro));
            NSDate NSDate1 = new NSDate();
            contextMenuStrip1 = new ContextMenuStrip(this.components);
            detailsToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem2 = new ToolStripSeparator();
            refreshToolStripMenuItem = new ToolStripMenuItem();
            systemTaskPane = new XPExplorerBar.TaskPane();
            expando10 = new XPExplorerBar.Expando();
            cDetails = new XPExplorerBar.TaskItem();
            btnSendSms = new XPExplorerBar.TaskItem();
            cRefresh = new XPExplorerBar.TaskItem();
            cSearch = new XPExplorerBar.TaskItem();
            cClose = new XPExplorerBar.TaskItem();
            expando2 = new XPExplorerBar.Expando();
            cApplyFilter = new Button();
            cClearFilter = new Button();
            label2 = new Label();
            cFromDate = new NSDatePicker();
            label1 = new Label();
            cACCSelect = new ccACCSelect();
            label3 = new Label();
            cYear = new ccYearSelect();
            expando1 = new XPExplorerBar.Expando();
            cRowCount = new Label();
            label5 = new Label();
            cDebitTotal = new Label();
            cCreditTotal = new Label();
            label8 = new Label();
            label9 = new Label();
            cTotal = new Label();
            label6 = new Label();
            cInitBalance = new Label();
            label7 = new Label();
            cTotalAll = new Label();
            label11 = new Label();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.systemTaskPane).BeginInit();
            this.systemTaskPane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.expando10).BeginInit();
            this.expando10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.expando2).BeginInit();
            this.expando2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.expando1).BeginInit();
            this.expando1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            this.SuspendLayout();
            // 
            // listviewTypeImageList
            // 
            listviewTypeImageList.ImageStream = (ImageListStreamer)resources.GetObject("listviewTypeImageList.ImageStream");
            listviewTypeImageList.Images.SetKeyName(0, "sortaz2.bmp");
            listviewTypeImageList.Images.SetKeyName(1, "sortza2.bmp");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            detailsToolStripMenuItem,
            toolStripMenuItem2,
            refreshToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(161, 62);
            this.contextMenuStrip1.Text = "-";
            // 
            // detailsToolStripMenuItem
            // 
            this.detailsToolStripMenuItem.Image = Img16.info;
            this.detailsToolStripMenuItem.Name = "detailsToolStripMenuItem";
            this.detailsToolStripMenuItem.Size = new Size(160, 26);
            this.detailsToolStripMenuItem.Text = "نمایش";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(157, 6);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = Img16.refresh;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.ShortcutKeys = Keys.F5;
            this.refreshToolStripMenuItem.Size = new Size(160, 26);
            this.refreshToolStripMenuItem.Text = "بازخوانی";
            // 
            // systemTaskPane
            // 
            this.systemTaskPane.AutoScroll = true;
            this.systemTaskPane.AutoScrollMargin = new Size(12, 12);
            this.systemTaskPane.BackgroundImageLayout = ImageLayout.Stretch;
            this.systemTaskPane.CustomSettings.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.systemTaskPane.CustomSettings.Watermark = Img.SelectBackground;
            this.systemTaskPane.CustomSettings.WatermarkAlignment = ContentAlignment.TopRight;
            this.systemTaskPane.Dock = DockStyle.Left;
            this.systemTaskPane.Expandos.AddRange(new XPExplorerBar.Expando[] {
            expando10,
            expando2,
            expando1});
            this.systemTaskPane.Location = new Point(0, 0);
            this.systemTaskPane.Name = "systemTaskPane";
            this.systemTaskPane.Size = new Size(276, 465);
            this.systemTaskPane.TabIndex = 2;
            // 
            // expando10
            // 
            this.expando10.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.expando10.Animate = true;
            this.expando10.AutoLayout = true;
            this.expando10.CanCollapse = false;
            this.expando10.CustomHeaderSettings.NormalGradientEndColor = Color.FromArgb(247, 203, 51);
            this.expando10.CustomHeaderSettings.NormalGradientStartColor = Color.White;
            this.expando10.CustomHeaderSettings.NormalTitleColor = Color.Black;
            this.expando10.CustomHeaderSettings.SpecialGradientEndColor = Color.FromArgb(247, 203, 51);
            this.expando10.CustomHeaderSettings.SpecialGradientStartColor = Color.FromArgb(211, 165, 6);
            this.expando10.CustomHeaderSettings.SpecialTitleColor = Color.Navy;
            this.expando10.CustomHeaderSettings.TitleGradient = true;
            this.expando10.CustomSettings.NormalBackColor = Color.FromArgb(249, 234, 186);
            this.expando10.CustomSettings.SpecialBackColor = Color.FromArgb(247, 243, 225);
            this.expando10.ExpandedHeight = 169;
            this.expando10.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.expando10.Items.AddRange(new Control[] {
            cDetails,
            btnSendSms,
            cRefresh,
            cSearch,
            cClose});
            this.expando10.Location = new Point(12, 12);
            this.expando10.Name = "expando10";
            this.expando10.Size = new Size(231, 169);
            this.expando10.SpecialGroup = true;
            this.expando10.TabIndex = 0;
            this.expando10.Text = "حساب سررسیدار شخص";
            this.expando10.TitleImage = Img24.sales_report_icon32;
            // 
            // cDetails
            // 
            this.cDetails.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cDetails.BackColor = Color.Transparent;
            this.cDetails.Image = Img16.info;
            this.cDetails.Location = new Point(12, 42);
            this.cDetails.Name = "cDetails";
            this.cDetails.Size = new Size(205, 20);
            this.cDetails.TabIndex = 2;
            this.cDetails.Text = "نمایش";
            this.cDetails.TextAlign = ContentAlignment.TopLeft;
            this.cDetails.UseVisualStyleBackColor = false;
            // 
            // btnSendSms
            // 
            this.btnSendSms.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.btnSendSms.BackColor = Color.Transparent;
            this.btnSendSms.Image = (Image)resources.GetObject("btnSendSms.Image");
            this.btnSendSms.Location = new Point(12, 66);
            this.btnSendSms.Name = "btnSendSms";
            this.btnSendSms.Size = new Size(205, 20);
            this.btnSendSms.TabIndex = 8;
            this.btnSendSms.Text = "ارسال پیامک";
            this.btnSendSms.TextAlign = ContentAlignment.TopLeft;
            this.btnSendSms.UseVisualStyleBackColor = false;
            this.btnSendSms.Click += new EventHandler(btnSendSms_Click);
            // 
            // cRefresh
            // 
            this.cRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cRefresh.BackColor = Color.Transparent;
            this.cRefresh.Image = (Image)resources.GetObject("cRefresh.Image");
            this.cRefresh.Location = new Point(12, 90);
            this.cRefresh.Name = "cRefresh";
            this.cRefresh.Size = new Size(205, 20);
            this.cRefresh.TabIndex = 4;
            this.cRefresh.Text = "بازخوانی (F5)";
            this.cRefresh.TextAlign = ContentAlignment.TopLeft;
            this.cRefresh.UseVisualStyleBackColor = false;
            // 
            // cSearch
            // 
            this.cSearch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cSearch.BackColor = Color.Transparent;
            this.cSearch.Image = Img16.search;
            this.cSearch.Location = new Point(12, 114);
            this.cSearch.Name = "cSearch";
            this.cSearch.Size = new Size(205, 20);
            this.cSearch.TabIndex = 6;
            this.cSearch.Text = "جستجو (F3)";
            this.cSearch.TextAlign = ContentAlignment.TopLeft;
            this.cSearch.UseVisualStyleBackColor = false;
            // 
            // cClose
            // 
            this.cClose.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cClose.BackColor = Color.Transparent;
            this.cClose.Image = Img16.delete;
            this.cClose.Location = new Point(12, 138);
            this.cClose.Name = "cClose";
            this.cClose.Size = new Size(205, 20);
            this.cClose.TabIndex = 5;
            this.cClose.Text = "بستن (Esc)";
            this.cClose.TextAlign = ContentAlignment.TopLeft;
            this.cClose.UseVisualStyleBackColor = false;
            // 
            // expando2
            // 
            this.expando2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.expando2.Animate = true;
            this.expando2.CanCollapse = false;
            this.expando2.CustomHeaderSettings.NormalBorder = new XPExplorerBar.Border(15, 0, 0, 0);
            this.expando2.CustomHeaderSettings.NormalGradientEndColor = Color.FromArgb(247, 203, 51);
            this.expando2.CustomHeaderSettings.NormalGradientStartColor = Color.White;
            this.expando2.CustomHeaderSettings.NormalTitleColor = Color.Black;
            this.expando2.CustomHeaderSettings.SpecialGradientEndColor = Color.FromArgb(247, 203, 51);
            this.expando2.CustomHeaderSettings.SpecialGradientStartColor = Color.FromArgb(211, 165, 6);
            this.expando2.CustomHeaderSettings.TitleGradient = true;
            this.expando2.CustomSettings.NormalBackColor = Color.FromArgb(249, 234, 186);
            this.expando2.CustomSettings.SpecialBackColor = Color.FromArgb(249, 234, 186);
            this.expando2.ExpandedHeight = 244;
            this.expando2.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.expando2.Items.AddRange(new Control[] {
            cApplyFilter,
            cClearFilter,
            label2,
            cFromDate,
            label1,
            cACCSelect,
            label3,
            cYear});
            this.expando2.Location = new Point(12, 193);
            this.expando2.Name = "expando2";
            this.expando2.RightToLeft = RightToLeft.Yes;
            this.expando2.Size = new Size(231, 244);
            this.expando2.TabIndex = 1;
            this.expando2.Text = "فیلترها";
            this.expando2.TitleImage = Img24.process_accept;
            // 
            // cApplyFilter
            // 
            this.cApplyFilter.Image = Img16.accept1;
            this.cApplyFilter.ImageAlign = ContentAlignment.MiddleRight;
            this.cApplyFilter.Location = new Point(120, 201);
            this.cApplyFilter.Name = "cApplyFilter";
            this.cApplyFilter.Size = new Size(75, 39);
            this.cApplyFilter.TabIndex = 3;
            this.cApplyFilter.Text = "فیلتر";
            this.cApplyFilter.UseVisualStyleBackColor = true;
            // 
            // cClearFilter
            // 
            this.cClearFilter.Image = Img16.delete2;
            this.cClearFilter.ImageAlign = ContentAlignment.MiddleRight;
            this.cClearFilter.Location = new Point(22, 201);
            this.cClearFilter.Name = "cClearFilter";
            this.cClearFilter.Size = new Size(75, 39);
            this.cClearFilter.TabIndex = 4;
            this.cClearFilter.Text = "حذف";
            this.cClearFilter.UseVisualStyleBackColor = true;
            this.cClearFilter.Click += new EventHandler(cClear_Click);
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(118, 127);
            this.label2.Name = "label2";
            this.label2.Size = new Size(85, 19);
            this.label2.TabIndex = 12;
            this.label2.Text = "از تاریخ:";
            // 
            // cFromDate
            // 
            this.cFromDate.Anchor = AnchorStyles.Top;
            this.cFromDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cFromDate.Date = NSDate1;
            this.cFromDate.DefaultMinYear = 2000;
            this.cFromDate.FirstDayOfWeek = WeekDay.Saturday;
            this.cFromDate.Format = CyneVexFormat.Default;
            this.cFromDate.Location = new Point(16, 149);
            this.cFromDate.Name = "cFromDate";
            this.cFromDate.PrimaryDateType = NSDateType.SolarHijri;
            this.cFromDate.SecondaryDateType = NSDateType.Gregorian;
            this.cFromDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cFromDate.ShortDayNames = false;
            this.cFromDate.ShortMonthNames = false;
            this.cFromDate.ShortYear = false;
            this.cFromDate.ShowCalendarSelector = true;
            this.cFromDate.Size = new Size(195, 24);
            this.cFromDate.TabIndex = 2;
            this.cFromDate.UseGlobalSettings = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(159, 68);
            this.label1.Name = "label1";
            this.label1.Size = new Size(50, 18);
            this.label1.TabIndex = 69;
            this.label1.Text = "شخص";
            // 
            // cACCSelect
            // 
            this.cACCSelect.AllowCreate = false;
            this.cACCSelect.AllowMisc = false;
            this.cACCSelect.Location = new Point(9, 89);
            this.cACCSelect.Margin = new Padding(3, 5, 3, 5);
            this.cACCSelect.MultiSelect = false;
            this.cACCSelect.Name = "cACCSelect";
            this.cACCSelect.ParentAccount = 0;
            this.cACCSelect.SelectDataType = ccAccSelectTypes.Person;
            this.cACCSelect.Size = new Size(199, 26);
            this.cACCSelect.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(133, 42);
            this.label3.Name = "label3";
            this.label3.Size = new Size(81, 19);
            this.label3.TabIndex = 77;
            this.label3.Text = "سال مالی:";
            // 
            // cYear
            // 
            this.cYear.Location = new Point(12, 39);
            this.cYear.Name = "cYear";
            this.cYear.Size = new Size(120, 22);
            this.cYear.TabIndex = 0;
            // 
            // expando1
            // 
            this.expando1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.expando1.Animate = true;
            this.expando1.CustomHeaderSettings.NormalBorder = new XPExplorerBar.Border(15, 0, 0, 0);
            this.expando1.CustomHeaderSettings.NormalGradientEndColor = Color.FromArgb(247, 203, 51);
            this.expando1.CustomHeaderSettings.NormalGradientStartColor = Color.White;
            this.expando1.CustomHeaderSettings.NormalTitleColor = Color.Black;
            this.expando1.CustomHeaderSettings.SpecialGradientEndColor = Color.FromArgb(247, 203, 51);
            this.expando1.CustomHeaderSettings.SpecialGradientStartColor = Color.FromArgb(211, 165, 6);
            this.expando1.CustomHeaderSettings.TitleGradient = true;
            this.expando1.CustomSettings.NormalBackColor = Color.FromArgb(249, 234, 186);
            this.expando1.CustomSettings.SpecialBackColor = Color.FromArgb(249, 234, 186);
            this.expando1.ExpandedHeight = 180;
            this.expando1.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.expando1.Items.AddRange(new Control[] {
            cRowCount,
            label5,
            cDebitTotal,
            cCreditTotal,
            label8,
            label9,
            cTotal,
            label6,
            cInitBalance,
            label7,
            cTotalAll,
            label11});
            this.expando1.Location = new Point(12, 449);
            this.expando1.Name = "expando1";
            this.expando1.Size = new Size(231, 180);
            this.expando1.TabIndex = 2;
            this.expando1.Text = "اطلاعات";
            this.expando1.TitleImage = Img24.info;
            // 
            // cRowCount
            // 
            this.cRowCount.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.cRowCount.Location = new Point(6, 32);
            this.cRowCount.Name = "cRowCount";
            this.cRowCount.Size = new Size(109, 23);
            this.cRowCount.TabIndex = 3;
            this.cRowCount.Text = "0";
            // 
            // label5
            // 
            this.label5.Location = new Point(120, 32);
            this.label5.Name = "label5";
            this.label5.Size = new Size(104, 23);
            this.label5.TabIndex = 0;
            this.label5.Text = "تعداد ردیفها:";
            // 
            // cDebitTotal
            // 
            this.cDebitTotal.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.cDebitTotal.Location = new Point(6, 78);
            this.cDebitTotal.Name = "cDebitTotal";
            this.cDebitTotal.Size = new Size(109, 23);
            this.cDebitTotal.TabIndex = 8;
            this.cDebitTotal.Text = "0";
            // 
            // cCreditTotal
            // 
            this.cCreditTotal.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.cCreditTotal.Location = new Point(6, 55);
            this.cCreditTotal.Name = "cCreditTotal";
            this.cCreditTotal.Size = new Size(109, 23);
            this.cCreditTotal.TabIndex = 7;
            this.cCreditTotal.Text = "0";
            // 
            // label8
            // 
            this.label8.Location = new Point(121, 55);
            this.label8.Name = "label8";
            this.label8.Size = new Size(104, 23);
            this.label8.TabIndex = 5;
            this.label8.Text = "جمع بدهکار دوره:";
            // 
            // label9
            // 
            this.label9.Location = new Point(104, 78);
            this.label9.Name = "label9";
            this.label9.Size = new Size(121, 23);
            this.label9.TabIndex = 6;
            this.label9.Text = "جمع بستانکار دوره:";
            // 
            // cTotal
            // 
            this.cTotal.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.cTotal.ForeColor = Color.Blue;
            this.cTotal.Location = new Point(6, 101);
            this.cTotal.Name = "cTotal";
            this.cTotal.Size = new Size(109, 23);
            this.cTotal.TabIndex = 10;
            this.cTotal.Text = "0";
            // 
            // label6
            // 
            this.label6.ForeColor = Color.Blue;
            this.label6.Location = new Point(104, 101);
            this.label6.Name = "label6";
            this.label6.Size = new Size(121, 23);
            this.label6.TabIndex = 9;
            this.label6.Text = "جمع کل دوره:";
            // 
            // cInitBalance
            // 
            this.cInitBalance.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.cInitBalance.Location = new Point(6, 124);
            this.cInitBalance.Name = "cInitBalance";
            this.cInitBalance.Size = new Size(109, 23);
            this.cInitBalance.TabIndex = 12;
            this.cInitBalance.Text = "0";
            // 
            // label7
            // 
            this.label7.Location = new Point(104, 124);
            this.label7.Name = "label7";
            this.label7.Size = new Size(121, 23);
            this.label7.TabIndex = 11;
            this.label7.Text = "مانده از قبل:";
            // 
            // cTotalAll
            // 
            this.cTotalAll.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.cTotalAll.ForeColor = Color.Blue;
            this.cTotalAll.Location = new Point(6, 147);
            this.cTotalAll.Name = "cTotalAll";
            this.cTotalAll.Size = new Size(109, 23);
            this.cTotalAll.TabIndex = 14;
            this.cTotalAll.Text = "0";
            // 
            // label11
            // 
            this.label11.ForeColor = Color.Blue;
            this.label11.Location = new Point(104, 147);
            this.label11.Name = "label11";
            this.label11.Size = new Size(121, 23);
            this.label11.TabIndex = 13;
            this.label11.Text = "جمع کل:";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl1.Location = new Point(273, 0);
            this.gridControl1.MainView = gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(513, 465);
            this.gridControl1.TabIndex = 15;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.DataSourceChanged += new EventHandler(dataGridView1_DataSourceChanged);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(gridView1_RowStyle);
            this.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            // 
            // fRepPersonDuePro
            // 
            this.AutoScaleDimensions = new SizeF(8F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(785, 465);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.systemTaskPane);
            this.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MinimumSize = new Size(656, 329);
            this.Name = "fRepPersonDuePro";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "حساب سررسیدار اشخاص";
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.translator, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.systemTaskPane).EndInit();
            this.systemTaskPane.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.expando10).EndInit();
            this.expando10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.expando2).EndInit();
            this.expando2.ResumeLayout(false);
            this.expando2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.expando1).EndInit();
            this.expando1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
