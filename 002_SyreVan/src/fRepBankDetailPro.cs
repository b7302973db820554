/*
 * Shows a bank ledger report in a Windows Forms window, with a running balance per row worked out
 * two ways: once leaving out cheque items that carry a due date, and once counting them on their
 * due date. Through its report interfaces the form supplies a SQL query, its date parameters,
 * header text, field names and captions to the NSReportFormHelperPro built in fRepBankDetailConst.
 * The query unions one opening-balance row (type -1) with one row per transaction item, ordered by
 * date. When the grid's data source changes, a BackgroundWorker walks the table's default view and
 * fills runningTotal and runningTotalDue plus six summary sums, and CallBack writes those sums
 * into the info panel labels. The grid display handlers then read the two arrays by row index, so
 * they show zeros until the worker has run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SyreVan.Repositories;

namespace SyreVan
{
    public class fRepBankDetailPro : clFormBase, INSReportFormPro, SyreVan.Controls.IReportFormPro
    {
        /// <summary>
        /// The order here matters: combo entry i (i &gt; 0) in cTransactionItemType maps to
        /// ItemTypes[i - 1], because entry 0 is the "all" item. For example, selecting entry 3
        /// filters on Deposit.
        /// </summary>
        private List<TransactionItemTypes> ItemTypes = new List<TransactionItemTypes>() {
                    TransactionItemTypes.CheckRecCash, TransactionItemTypes.CheckPayCash, TransactionItemTypes.Deposit, 
                    TransactionItemTypes.DebitCard, TransactionItemTypes.Bank, TransactionItemTypes.Other };
        public int ReportId { get; set; }
        public bool HasPermission()
        {
            // Passes the from date, whether no bank is selected (SelectedIndex == -1) and the
            // selected account id wrapped in a one-element array.
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepBank, cFromDate.Date.date, cACCSelect.SelectedIndex == -1, true, true, false, 0, new int[] { cACCSelect.SelectedValue });
        }
        private NSReportFormHelperPro helper = null;
        private BackgroundWorker bw = null;
        /// <summary>
        /// Running balance per view row, leaving out items that have a due date. SetRunningTotal
        /// writes it on the worker thread and the grid handlers read it. It is only ever grown,
        /// never shrunk, so it can be longer than the current row count.
        /// </summary>
        private decimal[] runningTotal = null;
        /// <summary>
        /// Same as runningTotal, but every item is counted, including cheques placed by their due
        /// date.
        /// </summary>
        private decimal[] runningTotalDue = null;
        /// <summary>
        /// Set as a side effect of reading Filter; SetTitle copies it into the window caption.
        /// </summary>
        public string HeaderFilters { get; private set; }
        /// <summary>
        /// Six CRLF-separated "caption value" lines taken from the labels CallBack fills, so it
        /// only reflects totals once the worker has completed.
        /// </summary>
        public string FooterLeftSummery
        {
            get
            {
                return label5.Text + " " + cRowCount.Text + "\r\n"
                       + label8.Text + " " + cCreditTotal.Text + "\r\n"
                       + label9.Text + " " + cDebitTotal.Text + "\r\n"
                       + label6.Text + " " + cTotal.Text + "\r\n"
                       + label7.Text + " " + cInitBalance.Text + "\r\n"
                       + label11.Text + " " + cTotalAll.Text;
            }
        }

        /// <summary>
        /// The first line is label2's text on its own, followed by a line break and a space; the
        /// five lines after it pair the due-based captions with their values.
        /// </summary>
        public string FooterRightSummery
        {
            get
            {
                return label2.Text + "\r\n "
                       + label15.Text + " " + cCreditTotalDue.Text + "\r\n"
                       + label16.Text + " " + cDebitTotalDue.Text + "\r\n"
                       + label18.Text + " " + cTotalDue.Text + "\r\n"
                       + label20.Text + " " + cInitBalanceDue.Text + "\r\n"
                       + label22.Text + " " + cTotalAllDue.Text;
            }
        }

        /// <summary>
        /// These 16 names pair by position with FieldsHeaders and must match the column aliases
        /// produced by SelectQuery; "sum" and "sumbasedondue" come back from SQL as 0 and are
        /// filled in on the client.
        /// </summary>
        public string[] Fields { get { return new string[] {
             "id", 
             "row", 
             "number", 
             "accountname", 
             "date", 
             "credit",
             "debit",        
             "sum", 
             "sumbasedondue",        
             "type",        
             "transactionsubtype",
             "personname",
             "externaldocno",
             "comment",        
             "username",        
             "itemcomment"        
             }; } }

        /// <summary>
        /// Same count and order as Fields; the captions are matched to fields by index.
        /// </summary>
        public string[] FieldsHeaders
        {
            get
            {
                return new string[] {
                   "شماره", 
                   "ردیف", 
                   "سند", 
                   "حساب", 
                   "تاریخ", 
                   "بدهکار",
                   "بستانکار",        
                   "موجودی", 
                   "موجودی بر اساس سررسید",        
                   "نوع",        
                   "عملیات",  
                   "شخص",
                   "شماره فیش/چک",
                   "توضیحات",        
                   "کاربر",        
                   "توضیحات سطر"        
             };
            }
        }

        public int[] FieldsWidths { get { return null; } }

        public Type DataType { get { return typeof(clTransaction); } }

        /// <summary>
        /// Builds SQL text in three parts: an opening-balance aggregate (cmd2), the item rows
        /// (cmd), and a shared WHERE clause (accFilter2) applied to both. A date filter (accFilter)
        /// is added to the item rows only.
        /// </summary>
        public string SelectQuery { get
        {
            string accFilter = "";
            // A from-year of 2001 or earlier and a to-year of 2100 or later count as open bounds;
            // when both are open, no date condition is added. Items tied to an active cheque are
            // filtered on cp.duedate, all others on [date]. @ToDate is exclusive.
            if (cFromDate.Date.date.Year > 2001 || cToDate.Date.date.Year < 2100)
            {
                if (cFromDate.Date.date.Year <= 2000)
                    accFilter = " AND (((cp.dueDate is null) and [date] < @ToDate) or (not(cp.dueDate is null) and cp.duedate < @todate)) ";
                else if (cToDate.Date.date.Year >= 2100)
                    accFilter = " AND (((cp.dueDate is null) and [date] >= @FromDate) or (not(cp.dueDate is null) and cp.duedate >= @fromdate)) ";
                else
                    accFilter = " AND (((cp.dueDate is null) and [date] >= @FromDate and [date] < @ToDate) or (not(cp.dueDate is null) and cp.[duedate] >= @FromDate and cp.[duedate] < @ToDate))  ";
            }

            // Item rows. Both credit and debit carry the signed items.Amount; the display handlers
            // split them by sign. [date] becomes the cheque due date when the item joins to a
            // dbCheckPay with status 1 through detailstype 2, and the checkbook's bank name is
            // then appended to accountname. duedate stays NULL for other items, and
            // SetRunningTotal relies on that.
            string cmd = @"
                        select trans.id as id, 0 row, trans.number as number, cp.duedate as duedate, (case when cp.duedate is null then trans.date else cp.duedate end) [date], items.Amount credit,items.Amount debit, items.[type] as type,trans.comment as comment ,0.0 [sum],0.0 [sumbasedondue], username, 
                        account.[name] + (case when cp.duedate is null then '' else ' ' + acc.[name] end)  accountname
                        ,TransactionType as transactiontype, TransactionSubType as transactionsubtype, items.id transitemid, ltrim(ISNULL(person.company + ' ' + person.firstName + ' ' + person.lastName, '')) + ltrim(ISNULL(transperson.company + ' ' + transperson.firstName + ' ' + transperson.lastName, trans.personname)) + (case when cp.duedate is null then '' else N' در وجه ' + cp.OrderOf end ) personname,  items.externaldocno as externaldocno, items.Comment  itemcomment  from dbtransactionitems items WITH (NOLOCK)
                        inner join dbtransactions trans WITH (NOLOCK)
                        on items.transid = trans.id
                        inner join dbaccount account WITH (NOLOCK)
                        on items.accid = account.id
                        inner join dbusers WITH (NOLOCK)
                        on trans.userid = dbusers.personid 
						LEFT JOIN dbperson person WITH (NOLOCK)
						on items.detailstype != 6 and items.personid = person.id
						LEFT JOIN dbperson transperson WITH (NOLOCK)
						on trans.personid = transperson.id
						LEFT JOIN dbCheckPay cp WITH (NOLOCK)
						on items.detailstype = 2 and items.detailsid = cp.id and cp.status = 1 
                        LEFT JOIN dbCheckbook cb WITH (NOLOCK)
						on cp.checkbookid = cb.id  
                        LEFT JOIN dbaccount acc WITH (NOLOCK)
						on cb.bankid = acc.id  
                        ";
            // The same filter text is appended to both halves of the union, so the opening balance
            // follows the same bank and type selection as the rows. With a bank selected, it keeps
            // items on that account plus cheques drawn on that bank's checkbooks. With none, it
            // keeps cheque items or accounts with accAccountType 2.
            string accFilter2 = "";
            if (cACCSelect.SelectedIndex >= 0)
                accFilter2 = string.Format(" where (account.id = {0} or cb.bankid = {0}) ", cACCSelect.SelectedValue);
            else
                accFilter2 = " where (not(cp.id is null) or account.accAccountType = 2) ";
            // SelectedIndex 0 is "all"; otherwise the item type is shifted down by one into
            // ItemTypes and compared as its integer value.
            if (cTransactionItemType.SelectedIndex > 0)
                accFilter2 += " and items.[type] = " + ((int)ItemTypes[cTransactionItemType.SelectedIndex - 1]).ToString();
            // One aggregate row with id and type -1, dated the day before the from date. [sum]
            // totals the amounts of non-cheque items before @FromDate, and [sumbasedondue] totals
            // all items before that date, counting cheques by due date. The trailing "and (...)"
            // extends the WHERE clause that {1} opens.
            string cmd2 = string.Format(@"
                        select -1 id, 0 row, '' number, '{0}' duedate, '{0}' date, 0 credit,0 debit, -1 [type],'' comment ,sum(case when cp.id is null then items.Amount else 0 end) [sum], sum(items.Amount) [sumbasedondue], '' username, '' accountname, -1 transactiontype, -1 transactionsubtype, -1 transitemid, '' personname, ''  externaldocno, '' itemcomment from dbtransactionitems items WITH (NOLOCK)
                        inner join dbtransactions trans WITH (NOLOCK)
                        on items.transid = trans.id
                        inner join dbaccount account WITH (NOLOCK)
                        on items.accid = account.id
                        inner join dbusers WITH (NOLOCK)
                        on trans.userid = dbusers.personid 
						LEFT JOIN dbperson person WITH (NOLOCK)
						on items.personid = person.id 
						LEFT JOIN dbCheckPay cp WITH (NOLOCK)
						on items.detailstype = 2 and items.detailsid = cp.id and cp.status = 1 
                        LEFT JOIN dbCheckbook cb WITH (NOLOCK)
						on cp.checkbookid = cb.id  {1} 
                        and ( ((cp.dueDate is null) and [date] < @FromDate) or (not(cp.dueDate is null) and cp.duedate < @fromdate) ) ", DBPublicRepository.GetDateSting(cFromDate.Date.date.AddDays(-1), false)
                        , accFilter2);
            // The ORDER BY [date] covers the whole union. Because the opening row is dated one day
            // before the from date, it sorts ahead of any items dated on or after the from date,
            // which lets the worker add it first.
            cmd = cmd2 + " union " + cmd + accFilter2 + accFilter + " " + " order by [date] " + " ";
            return cmd;
        } }

        /// <summary>
        /// Returns a single space and is read for its side effect of rebuilding HeaderFilters. The
        /// date thresholds match SelectQuery, so the caption describes the same range the query
        /// uses.
        /// </summary>
        public string Filter
        {
            get
            {
                if (cFromDate.Date.date.Year > 2001 || cToDate.Date.date.Year < 2100)
                {
                    if (cFromDate.Date.date.Year <= 2000)
                        HeaderFilters = " تا تاریخ:" + GlobalVars.ConvertShortDateReverse(cToDate.Date.date);
                    else if (cToDate.Date.date.Year >= 2100)
                        HeaderFilters = " از تاریخ:" + GlobalVars.ConvertShortDateReverse(cFromDate.Date.date);
                    else
                        HeaderFilters = " از تاریخ:" + GlobalVars.ConvertShortDateReverse(cFromDate.Date.date) + " تا: " + GlobalVars.ConvertShortDateReverse(cToDate.Date.date);
                }
                // A SelectedValue of 0 or less, such as the 0 set in fRepBankDetailConst, means
                // all banks.
                String selectedAccount = cACCSelect.SelectedValue <= 0 ? "همه بانکها" : ("بانک: " + cACCSelect.Text);
                HeaderFilters = cYear.SelectedDisplayName + selectedAccount + " " + cTransactionItemType.Text + " " + HeaderFilters;
                return " ";
            }
        } 

        /// <summary>
        /// ToDate is sent one day later because the query compares with a strict "&lt;". For
        /// example, a to date of the 5th sends the 6th, so items dated the 5th are still included.
        /// </summary>
        public System.Data.SqlClient.SqlParameter[] FilterParams
        {
            get
            {
                return new System.Data.SqlClient.SqlParameter[] { 
                new System.Data.SqlClient.SqlParameter("FromDate", cFromDate.Date.date), 
                new System.Data.SqlClient.SqlParameter("ToDate", cToDate.Date.date.AddDays(1))
                };
            }
        }

        public NSReportFormHelperPro Helper { get { return helper; } }


        /// <summary>
        /// A non-null bankId loads that bank account and preselects it; null leaves the selection
        /// at 0, which means all banks.
        /// </summary>
        public fRepBankDetailPro(int? bankId, int ReportId)
        {
            // Must be set before fRepBankDetailConst, because the helper is built there with
            // ReportId.
            this.ReportId = ReportId;
            fRepBankDetailConst();
            if (bankId != null)
            {
                clAccBank acc = new clAccBank();
                acc.Load((int)bankId);
                cACCSelect.SetValue(acc.id, false);
            }
        }
        /// <summary>
        /// Fills the type combo to match ItemTypes, with "all" at index 0, then creates the helper.
        /// The helper is created last because it receives the grid and buttons that
        /// InitializeComponent has just created.
        /// </summary>
        private void fRepBankDetailConst()
        {
            InitializeComponent();
            cACCSelect.SetValue(0, false);
            cTransactionItemType.Items.Clear();
            cTransactionItemType.Items.Add("همه عملیاتها");
            foreach (var item in ItemTypes)
                cTransactionItemType.Items.Add(clEnumNames.Name(item));
            cTransactionItemType.SelectedIndex = 0;
            
            // The helper receives this form as both its owner and the report source, along with
            // the grid and the task and filter controls; OnRefresh below is hooked into its
            // refresh.
            helper = new NSReportFormHelperPro(this, ReportId, this, gridControl1, cDetails, cRefresh, cSearch, cClose, cApplyFilter, null, false);
            helper.OnRefresh = new EventHandler(OnRefresh);
        }

        #region backgrundWorker
        /// <summary>
        /// Runs on the worker thread over the DefaultView, in view order. Example: opening row sum
        /// 100 / due 150, then item +50 with no due date, then cheque -30 with a due date.
        /// runningTotal becomes 100, 150, 150 and runningTotalDue becomes 150, 200, 170. The result
        /// is debit 50, credit 0, debitDue 50, creditDue -30.
        /// </summary>
        private void SetRunningTotal(object sender, DoWorkEventArgs e)
        {
            decimal credit = 0, debit = 0, initbalance = 0, credit2 = 0, debit2 = 0, initbalance2 = 0;
            DataTable dt = (e.Argument as DataTable);
            DataView dv = (e.Argument as DataTable).DefaultView;
            int sumCol = dt.Columns.IndexOf("sum");
            int sumCol2 = dt.Columns.IndexOf("sumBasedOnDue");
            int creCol = dt.Columns.IndexOf("credit");
            int typeCol = dt.Columns.IndexOf("type");
            int dueDateCol = dt.Columns.IndexOf("dueDate");
            decimal crE = 0;
            decimal crE2 = 0;
            DataRow DR;
            for (int i = 0; i < dv.Count; i++)
            {
                // Stops early when a newer data source has cancelled this run; e.Result then stays
                // null, and CallBack shows zeros for it.
                if ((sender as BackgroundWorker).CancellationPending)
                    return;
                DR = dv[i].Row;
                object cr = DR[creCol]; 
                decimal crd = (cr is System.DBNull) ? 0 : (decimal)cr;
                // Type -1 marks the aggregate opening row from the first half of the union.
                if ((int)DR[typeCol] == -1)
                {
                    crE += (DR[sumCol] is System.DBNull) ? 0 : (decimal)DR[sumCol];
                    crE2 += (DR[sumCol2] is System.DBNull) ? 0 : (decimal)DR[sumCol2];
                    // Assigned rather than added, so only the last type -1 row's value is kept;
                    // the query yields at most one such row.
                    initbalance = (DR[sumCol] is System.DBNull) ? 0 : (decimal)DR[sumCol];
                    initbalance2 = (DR[sumCol2] is System.DBNull) ? 0 : (decimal)DR[sumCol2];
                }
                else
                {
                    // A null due date means the item is not an active cheque, so only these items
                    // affect the plain balance and the period sums.
                    if (DR[dueDateCol] is System.DBNull)
                    {
                        crE += crd;
                        // Positive amounts go into the sum named debit, and zero or negative
                        // amounts into credit; credit therefore holds a negative number.
                        if (crd > 0)
                            debit += crd;
                        else
                            credit += crd;
                    }
                    crE2 += crd;
                    if (crd > 0)
                        debit2 += crd;
                    else
                        credit2 += crd;
                }
                // Stored by view position; the grid handlers read the arrays by index and treat
                // indexes past the end as 0.
                runningTotal[i] = crE;
                runningTotalDue[i] = crE2;
            }
            e.Result = new RunningTotalResult { creditSum = credit, debitSum = debit, initBalance = initbalance, creditSumDue = credit2, debitSumDue = debit2, initBalanceDue = initbalance2 };
        }
        /// <summary>
        /// Runs after DoWork finishes. The period total is the positive sum plus the negative sum;
        /// a total of 0 or less selects the credit-balance caption, and a positive total the
        /// debit-balance caption. Example: 50 + (-20) = 30 takes the debit wording, and adding the
        /// initial 100 gives 130 for the overall figure.
        /// </summary>
        private void CallBack(object sender, RunWorkerCompletedEventArgs e)
        {
            RunningTotalResult totalResult = (e.Result as RunningTotalResult);
            if (totalResult == null)
                totalResult = new RunningTotalResult();
            // The label named CreditTotal shows the sum of positive amounts, which sits next to
            // label8, and DebitTotal shows the negative sum, next to label9.
            cCreditTotal.Text = totalResult.debitSum.ToString(GlobalVars.MoneyFormat);
            cDebitTotal.Text = totalResult.creditSum.ToString(GlobalVars.MoneyFormat);
            decimal total = totalResult.debitSum + totalResult.creditSum; 
            cTotal.Text = total.ToString(GlobalVars.MoneyFormat);
            label6.Text = total <= 0 ? "بستانکاری دوره:" : "بدهکاری دوره:";
            cInitBalance.Text = totalResult.initBalance.ToString(GlobalVars.MoneyFormat);
            total += totalResult.initBalance;
            label7.Text = totalResult.initBalance <= 0 ? "بستانکاری از قبل:" : "بدهکاری از قبل:";
            cTotalAll.Text = total.ToString(GlobalVars.MoneyFormat);
            label11.Text = total <= 0 ? "کل بستانکاری:" : "کل بدهکاری:";
            cCreditTotalDue.Text = totalResult.debitSumDue.ToString(GlobalVars.MoneyFormat);
            cDebitTotalDue.Text = totalResult.creditSumDue.ToString(GlobalVars.MoneyFormat);
            total = totalResult.debitSumDue + totalResult.creditSumDue;
            cTotalDue.Text = total.ToString(GlobalVars.MoneyFormat);
            label18.Text = total <= 0 ? "بستانکاری دوره:" : "بدهکاری دوره:";
            cInitBalanceDue.Text = totalResult.initBalanceDue.ToString(GlobalVars.MoneyFormat);
            total += totalResult.initBalanceDue;
            label20.Text = totalResult.initBalanceDue <= 0 ? "بستانکاری از قبل:" : "بدهکاری از قبل:";
            cTotalAllDue.Text = total.ToString(GlobalVars.MoneyFormat);
            label22.Text = total <= 0 ? "کل بستانکاری:" : "کل بدهکاری:";
            // Forces a repaint so the sum columns pick up the newly filled arrays.
            gridView1.Invalidate();
        }
        /// <summary>
        /// Called through the helper's OnRefresh hook. It updates the caption and shows the view's
        /// current row count, which is the count after grid filtering.
        /// </summary>
        private void OnRefresh(object sender, EventArgs e)
        {
            SetTitle();
            cRowCount.Text = gridControl1.MainView.RowCount.ToString();
        }
        /// <summary>
        /// Carries the six sums from the worker to CallBack; the fields ending in Due include
        /// cheque items.
        /// </summary>
        private class RunningTotalResult
        {
            public decimal creditSum = 0;
            public decimal debitSum = 0;
            public decimal initBalance = 0;
            public decimal creditSumDue = 0;
            public decimal debitSumDue = 0;
            public decimal initBalanceDue = 0;
        }
        #endregion

        private void SetTitle()
        {
            this.Text = HeaderFilters;
        }
        #region MyRegion
#pragma warning disable 108
        /// <summary>
        /// SetTitle runs after helper.FillForm, so the caption reflects whatever HeaderFilters
        /// holds once the fill is done.
        /// </summary>
        protected override void FillForm() { helper.FillForm(); SetTitle(); base.FillForm(); }
#pragma warning restore 108
        /// <summary>
        /// Years 2001 and 2121 both fall on the open-bound side of the checks in SelectQuery and
        /// Filter, so the reload has no date condition. The bank selection is not reset.
        /// </summary>
        private void cClear_Click(object sender, EventArgs e)
        {
            cFromDate.Date = new CyneVex.NSDate(new DateTime(2001, 3, 21));
            cToDate.Date = new CyneVex.NSDate(new DateTime(2121, 3, 22));
            cTransactionItemType.SelectedIndex = 0;
            FillForm();
        }
        #endregion

        /// <summary>
        /// A busy BackgroundWorker cannot be started again, so a busy one is cancelled and replaced
        /// by a fresh instance. The arrays are only reallocated when they are too small, which
        /// means stale values can remain beyond the current row count. Assumes DataSource is a
        /// DataTable.
        /// </summary>
        private void dataGridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (bw != null && bw.IsBusy)
                bw.CancelAsync();
            if (bw == null || bw.IsBusy)
            {
                bw = new BackgroundWorker();
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(CallBack);
                bw.WorkerSupportsCancellation = true;
                bw.DoWork += new DoWorkEventHandler(SetRunningTotal);
            }
            if (runningTotal == null || runningTotal.Length < (gridControl1.DataSource as DataTable).Rows.Count)
                runningTotal = new decimal[(gridControl1.DataSource as DataTable).Rows.Count];
            if (runningTotalDue == null || runningTotalDue.Length < (gridControl1.DataSource as DataTable).Rows.Count)
                runningTotalDue = new decimal[(gridControl1.DataSource as DataTable).Rows.Count];
            bw.RunWorkerAsync(gridControl1.DataSource);
        }
        /// <summary>
        /// Recomputes the totals because they follow view order; passing nulls is fine because the
        /// handler reads neither argument.
        /// </summary>
        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            dataGridView1_DataSourceChanged(null, null);
        }

        /// <summary>
        /// Formats cells per column. Exceptions are swallowed, so the grid's default text is used
        /// when a cast fails. For credit and debit, an amount of -30 shows blank under credit and
        /// "30" under debit, while +30 shows "30" under credit and blank under debit. The two sum
        /// columns show the worker's arrays, not the SQL values.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView gridView = gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (gridView.RowCount <= 0 || e.ListSourceRowIndex < 0)
                    return;
                switch (e.Column.FieldName.ToLower().Trim())
                {
                    case "date":
                        e.DisplayText = GlobalVars.ConvertDateTime((DateTime)e.Value);
                        break;
                    case "row":
                        e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    case "credit":
                        decimal crd = (e.Value is DBNull) ? 0 : (decimal)e.Value;
                        if (crd > 0)
                            e.DisplayText = crd.ToString(GlobalVars.MoneyFormat);
                        else
                            e.DisplayText = "";
                        break;
                    case "debit":
                        decimal drd = (e.Value is DBNull) ? 0 : (decimal)e.Value;
                        if (drd <= 0)
                            e.DisplayText = (-drd).ToString(GlobalVars.MoneyFormat);
                        else
                            e.DisplayText = "";
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    case "type":
                        // Type -2 shows blank, other negative values such as the -1 opening row
                        // get the carried-forward caption, and real types are named using the
                        // row's signed amount.
                        if ((int)e.Value == -2)
                            e.DisplayText = "";
                        else if ((int)e.Value < 0)
                            e.DisplayText = "مانده از قبل";
                        else
                        {
                            decimal amount = (decimal)(gridControl1.DataSource as DataTable).Rows[e.ListSourceRowIndex]["debit"];
                            e.DisplayText = clEnumNames.Name((TransactionItemTypes)(int)e.Value, amount);
                        }
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    case "transactionsubtype":
                        if ((int)e.Value < 0)
                            e.DisplayText = "";
                        else
                        {
                            e.DisplayText = clEnumNames.Name((TransactionSubTypes)e.Value);
                        }
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    case "sum":
                        // Indexed by the data source row index; an index beyond the array shows 0.
                        decimal total = (e.ListSourceRowIndex >= runningTotal.Length) ? 0 : runningTotal[e.ListSourceRowIndex];
                        e.DisplayText = total.ToString(GlobalVars.MoneyFormat);
                        break;
                    case "sumbasedondue":
                        decimal total2 = (e.ListSourceRowIndex >= runningTotalDue.Length) ? 0 : runningTotalDue[e.ListSourceRowIndex];
                        e.DisplayText = total2.ToString(GlobalVars.MoneyFormat);
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    default:
                        break;
                }
            }
            catch { }
        }
        /// <summary>
        /// Colours the balance cells by sign: green above zero, red below, blue at exactly zero.
        /// This handler indexes by RowHandle rather than by source index.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView gridView = gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (e.RowHandle >= 0 && gridView.RowCount > 0)
                {
                    switch (e.Column.FieldName.ToLower().Trim())
                    {
                        case "sum":
                            decimal total = e.RowHandle >= runningTotal.Length ? 0 : runningTotal[e.RowHandle];
                            if (total > 0)
                                e.Appearance.ForeColor = Color.Green;
                            else if (total < 0)
                                e.Appearance.ForeColor = Color.Red;
                            else
                                e.Appearance.ForeColor = Color.Blue;
                            break;
                        case "sumbasedondue":
                            decimal total2 = (e.RowHandle >= runningTotalDue.Length) ? 0 : runningTotalDue[e.RowHandle];
                            if (total2 > 0)
                                e.Appearance.ForeColor = Color.Green;
                            else if (total2 < 0)
                                e.Appearance.ForeColor = Color.Red;
                            else
                                e.Appearance.ForeColor = Color.Blue;
                            break;
                        default:
                            break;
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Colours the whole row: dark green when the amount is 0 or less, maroon when it is
        /// positive, and gray for rows that carry a cheque due date, which overrides both. Cast
        /// errors are swallowed, leaving the default colour.
        /// </summary>
        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView gridView = gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (e.RowHandle >= 0 && gridView.RowCount > 0)
                {
                    Color rowColor;
                    if (((decimal?)gridView1.GetDataRow(e.RowHandle)["debit"] ?? 0) <= 0)
                        rowColor = Color.DarkGreen;
                    else
                        rowColor = Color.Maroon;
                    if (!(gridView1.GetDataRow(e.RowHandle)["duedate"] is DBNull))
                        rowColor = Color.Gray;
                    e.Appearance.ForeColor = rowColor;
                }
            }
            catch { }
        }

        private void fRepBankDetailPro_Load(object sender, EventArgs e)
        {

        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Besides layout, this wires gridControl1.DataSourceChanged to the running-total worker,
        /// the three gridView1 events to the formatting handlers, and cClearFilter to cClear_Click.
        /// cApplyFilter and the task items are not wired here; they are handed to the helper in
        /// fRepBankDetailConst.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fRepBankDetailPro));
            CyneVex.NSDate nsDate1 = new CyneVex.NSDate();
            CyneVex.NSDate nsDate2 = new CyneVex.NSDate();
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
            this.cClearFilter = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cFromDate = new CyneVex.NSDatePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.cToDate = new CyneVex.NSDatePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.cACCSelect = new ccACCSelect();
            this.cTransactionItemType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cYear = new ccYearSelect();
            this.expando1 = new XPExplorerBar.Expando();
            this.cRowCount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cDebitTotal = new System.Windows.Forms.Label();
            this.cCreditTotal = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cTotal = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cInitBalance = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cTotalAll = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cDebitTotalDue = new System.Windows.Forms.Label();
            this.cCreditTotalDue = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cTotalDue = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cInitBalanceDue = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.cTotalAllDue = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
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
            this.contextMenuStrip1.Size = new System.Drawing.Size(140, 62);
            this.contextMenuStrip1.Text = "-";
            // 
            // detailsToolStripMenuItem
            // 
            this.detailsToolStripMenuItem.Image = Img16.info;
            this.detailsToolStripMenuItem.Name = "detailsToolStripMenuItem";
            this.detailsToolStripMenuItem.Size = new System.Drawing.Size(139, 26);
            this.detailsToolStripMenuItem.Text = "نمایش";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(136, 6);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = Img16.refresh;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(139, 26);
            this.refreshToolStripMenuItem.Text = "بازخوانی";
            // 
            // systemTaskPane
            // 
            this.systemTaskPane.AutoScroll = true;
            this.systemTaskPane.AutoScrollMargin = new System.Drawing.Size(12, 12);
            this.systemTaskPane.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.systemTaskPane.CustomSettings.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.systemTaskPane.CustomSettings.Watermark = Img.SelectBackground;
            this.systemTaskPane.CustomSettings.WatermarkAlignment = System.Drawing.ContentAlignment.TopRight;
            this.systemTaskPane.Dock = System.Windows.Forms.DockStyle.Left;
            this.systemTaskPane.Expandos.AddRange(new XPExplorerBar.Expando[] {
            this.expando10,
            this.expando2,
            this.expando1});
            this.systemTaskPane.Location = new System.Drawing.Point(0, 0);
            this.systemTaskPane.Name = "systemTaskPane";
            this.systemTaskPane.Size = new System.Drawing.Size(276, 465);
            this.systemTaskPane.TabIndex = 2;
            // 
            // expando10
            // 
            this.expando10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.expando10.Animate = true;
            this.expando10.AutoLayout = true;
            this.expando10.CanCollapse = false;
            this.expando10.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.expando10.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.expando10.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.expando10.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.expando10.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(211, 165, 6);
            this.expando10.CustomHeaderSettings.SpecialTitleColor = System.Drawing.Color.Navy;
            this.expando10.CustomHeaderSettings.TitleGradient = true;
            this.expando10.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            this.expando10.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(247, 243, 225);
            this.expando10.ExpandedHeight = 129;
            this.expando10.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.expando10.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cDetails,
            this.cRefresh,
            this.cSearch,
            this.cClose});
            this.expando10.Location = new System.Drawing.Point(12, 12);
            this.expando10.Name = "expando10";
            this.expando10.Size = new System.Drawing.Size(235, 129);
            this.expando10.SpecialGroup = true;
            this.expando10.TabIndex = 0;
            this.expando10.Text = "دفتر کل / معین";
            this.expando10.TitleImage = Img24.sales_report_icon32;
            // 
            // cDetails
            // 
            this.cDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cDetails.BackColor = System.Drawing.Color.Transparent;
            this.cDetails.Image = Img16.info;
            this.cDetails.Location = new System.Drawing.Point(12, 42);
            this.cDetails.Name = "cDetails";
            this.cDetails.Size = new System.Drawing.Size(209, 16);
            this.cDetails.TabIndex = 2;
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
            this.cRefresh.Location = new System.Drawing.Point(12, 62);
            this.cRefresh.Name = "cRefresh";
            this.cRefresh.Size = new System.Drawing.Size(209, 16);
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
            this.cSearch.Image = Img16.search;
            this.cSearch.Location = new System.Drawing.Point(12, 82);
            this.cSearch.Name = "cSearch";
            this.cSearch.Size = new System.Drawing.Size(209, 16);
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
            this.cClose.Image = Img16.delete;
            this.cClose.Location = new System.Drawing.Point(12, 102);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(209, 16);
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
            this.expando2.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.expando2.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.expando2.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.expando2.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.expando2.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(211, 165, 6);
            this.expando2.CustomHeaderSettings.TitleGradient = true;
            this.expando2.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            this.expando2.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            this.expando2.ExpandedHeight = 350;
            this.expando2.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.expando2.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cApplyFilter,
            this.cClearFilter,
            this.label2,
            this.cFromDate,
            this.label3,
            this.cToDate,
            this.label1,
            this.cACCSelect,
            this.cTransactionItemType,
            this.label4,
            this.label10,
            this.cYear});
            this.expando2.Location = new System.Drawing.Point(12, 153);
            this.expando2.Name = "expando2";
            this.expando2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.expando2.Size = new System.Drawing.Size(235, 350);
            this.expando2.TabIndex = 1;
            this.expando2.Text = "فیلترها";
            this.expando2.TitleImage = Img24.process_accept;
            // 
            // cApplyFilter
            // 
            this.cApplyFilter.Image = Img16.accept1;
            this.cApplyFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cApplyFilter.Location = new System.Drawing.Point(126, 307);
            this.cApplyFilter.Name = "cApplyFilter";
            this.cApplyFilter.Size = new System.Drawing.Size(75, 39);
            this.cApplyFilter.TabIndex = 5;
            this.cApplyFilter.Text = "فیلتر";
            this.cApplyFilter.UseVisualStyleBackColor = true;
            // 
            // cClearFilter
            // 
            this.cClearFilter.Image = Img16.delete2;
            this.cClearFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cClearFilter.Location = new System.Drawing.Point(28, 307);
            this.cClearFilter.Name = "cClearFilter";
            this.cClearFilter.Size = new System.Drawing.Size(75, 39);
            this.cClearFilter.TabIndex = 6;
            this.cClearFilter.Text = "حذف";
            this.cClearFilter.UseVisualStyleBackColor = true;
            this.cClearFilter.Click += new System.EventHandler(this.cClear_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(126, 179);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 19);
            this.label2.TabIndex = 12;
            this.label2.Text = "از تاریخ:";
            // 
            // cFromDate
            // 
            this.cFromDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cFromDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cFromDate.Date = nsDate1;
            this.cFromDate.DefaultMinYear = 2000;
            this.cFromDate.FirstDayOfWeek = CyneVex.WeekDay.Saturday;
            this.cFromDate.Format = ((CyneVex.CyneVexFormat)(534));
            this.cFromDate.Location = new System.Drawing.Point(23, 201);
            this.cFromDate.Name = "cFromDate";
            this.cFromDate.PrimaryDateType = CyneVex.NSDateType.Persian;
            this.cFromDate.SecondaryDateType = CyneVex.NSDateType.Gregorian;
            this.cFromDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cFromDate.ShortDayNames = false;
            this.cFromDate.ShortMonthNames = false;
            this.cFromDate.ShortYear = false;
            this.cFromDate.ShowCalendarSelector = true;
            this.cFromDate.Size = new System.Drawing.Size(195, 24);
            this.cFromDate.TabIndex = 3;
            this.cFromDate.UseGlobalSettings = true;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(144, 245);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 19);
            this.label3.TabIndex = 14;
            this.label3.Text = "تا:";
            // 
            // cToDate
            // 
            this.cToDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cToDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cToDate.Date = nsDate2;
            this.cToDate.DefaultMinYear = 2000;
            this.cToDate.FirstDayOfWeek = CyneVex.WeekDay.Saturday;
            this.cToDate.Format = ((CyneVex.CyneVexFormat)(534));
            this.cToDate.Location = new System.Drawing.Point(22, 267);
            this.cToDate.Name = "cToDate";
            this.cToDate.PrimaryDateType = CyneVex.NSDateType.Persian;
            this.cToDate.SecondaryDateType = CyneVex.NSDateType.Gregorian;
            this.cToDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cToDate.ShortDayNames = false;
            this.cToDate.ShortMonthNames = false;
            this.cToDate.ShortYear = false;
            this.cToDate.ShowCalendarSelector = true;
            this.cToDate.Size = new System.Drawing.Size(195, 24);
            this.cToDate.TabIndex = 4;
            this.cToDate.UseGlobalSettings = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(175, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 14);
            this.label1.TabIndex = 69;
            this.label1.Text = "بانک:";
            // 
            // cACCSelect
            // 
            this.cACCSelect.AllowCreate = false;
            this.cACCSelect.AllowMisc = false;
            this.cACCSelect.Location = new System.Drawing.Point(12, 89);
            this.cACCSelect.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cACCSelect.MultiSelect = false;
            this.cACCSelect.Name = "cACCSelect";
            this.cACCSelect.ParentAccount = 0;
            this.cACCSelect.SelectDataType = ccAccSelectTypes.AccBank;
            this.cACCSelect.Size = new System.Drawing.Size(199, 22);
            this.cACCSelect.TabIndex = 1;
            // 
            // cTransactionItemType
            // 
            this.cTransactionItemType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cTransactionItemType.FormattingEnabled = true;
            this.cTransactionItemType.Location = new System.Drawing.Point(12, 138);
            this.cTransactionItemType.Name = "cTransactionItemType";
            this.cTransactionItemType.Size = new System.Drawing.Size(199, 22);
            this.cTransactionItemType.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(142, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 14);
            this.label4.TabIndex = 75;
            this.label4.Text = "نوع عملیات:";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(133, 39);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(81, 19);
            this.label10.TabIndex = 77;
            this.label10.Text = "سال مالی:";
            // 
            // cYear
            // 
            this.cYear.Location = new System.Drawing.Point(12, 36);
            this.cYear.Name = "cYear";
            this.cYear.Size = new System.Drawing.Size(120, 22);
            this.cYear.TabIndex = 0;
            // 
            // expando1
            // 
            this.expando1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.expando1.Animate = true;
            this.expando1.CustomHeaderSettings.NormalBorder = new XPExplorerBar.Border(15, 0, 0, 0);
            this.expando1.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.expando1.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.expando1.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.expando1.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.expando1.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(211, 165, 6);
            this.expando1.CustomHeaderSettings.TitleGradient = true;
            this.expando1.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            this.expando1.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            this.expando1.ExpandedHeight = 320;
            this.expando1.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.expando1.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cRowCount,
            this.label5,
            this.cDebitTotal,
            this.cCreditTotal,
            this.label8,
            this.label9,
            this.cTotal,
            this.label6,
            this.cInitBalance,
            this.label7,
            this.cTotalAll,
            this.label11,
            this.label12,
            this.cDebitTotalDue,
            this.cCreditTotalDue,
            this.label15,
            this.label16,
            this.cTotalDue,
            this.label18,
            this.cInitBalanceDue,
            this.label20,
            this.cTotalAllDue,
            this.label22});
            this.expando1.Location = new System.Drawing.Point(12, 515);
            this.expando1.Name = "expando1";
            this.expando1.Size = new System.Drawing.Size(235, 320);
            this.expando1.TabIndex = 2;
            this.expando1.Text = "اطلاعات";
            this.expando1.TitleImage = Img24.info;
            // 
            // cRowCount
            // 
            this.cRowCount.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cRowCount.Location = new System.Drawing.Point(6, 32);
            this.cRowCount.Name = "cRowCount";
            this.cRowCount.Size = new System.Drawing.Size(109, 23);
            this.cRowCount.TabIndex = 3;
            this.cRowCount.Text = "0";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(120, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 23);
            this.label5.TabIndex = 0;
            this.label5.Text = "تعداد ردیفها:";
            // 
            // cDebitTotal
            // 
            this.cDebitTotal.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cDebitTotal.Location = new System.Drawing.Point(6, 78);
            this.cDebitTotal.Name = "cDebitTotal";
            this.cDebitTotal.Size = new System.Drawing.Size(109, 23);
            this.cDebitTotal.TabIndex = 8;
            this.cDebitTotal.Text = "0";
            // 
            // cCreditTotal
            // 
            this.cCreditTotal.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cCreditTotal.Location = new System.Drawing.Point(6, 55);
            this.cCreditTotal.Name = "cCreditTotal";
            this.cCreditTotal.Size = new System.Drawing.Size(109, 23);
            this.cCreditTotal.TabIndex = 7;
            this.cCreditTotal.Text = "0";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(121, 55);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(104, 23);
            this.label8.TabIndex = 5;
            this.label8.Text = "جمع بدهکار دوره:";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(104, 78);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(121, 23);
            this.label9.TabIndex = 6;
            this.label9.Text = "جمع بستانکار دوره:";
            // 
            // cTotal
            // 
            this.cTotal.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cTotal.ForeColor = System.Drawing.Color.Blue;
            this.cTotal.Location = new System.Drawing.Point(6, 101);
            this.cTotal.Name = "cTotal";
            this.cTotal.Size = new System.Drawing.Size(109, 23);
            this.cTotal.TabIndex = 10;
            this.cTotal.Text = "0";
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(104, 101);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(121, 23);
            this.label6.TabIndex = 9;
            this.label6.Text = "جمع کل دوره:";
            // 
            // cInitBalance
            // 
            this.cInitBalance.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cInitBalance.Location = new System.Drawing.Point(6, 124);
            this.cInitBalance.Name = "cInitBalance";
            this.cInitBalance.Size = new System.Drawing.Size(109, 23);
            this.cInitBalance.TabIndex = 12;
            this.cInitBalance.Text = "0";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(104, 124);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(121, 23);
            this.label7.TabIndex = 11;
            this.label7.Text = "مانده از قبل:";
            // 
            // cTotalAll
            // 
            this.cTotalAll.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cTotalAll.ForeColor = System.Drawing.Color.Blue;
            this.cTotalAll.Location = new System.Drawing.Point(6, 147);
            this.cTotalAll.Name = "cTotalAll";
            this.cTotalAll.Size = new System.Drawing.Size(109, 23);
            this.cTotalAll.TabIndex = 14;
            this.cTotalAll.Text = "0";
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.Color.Blue;
            this.label11.Location = new System.Drawing.Point(104, 147);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(121, 23);
            this.label11.TabIndex = 13;
            this.label11.Text = "جمع کل:";
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(12, 170);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(217, 23);
            this.label12.TabIndex = 15;
            this.label12.Tag = "";
            this.label12.Text = "بر اساس سررسید چکها:";
            // 
            // cDebitTotalDue
            // 
            this.cDebitTotalDue.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cDebitTotalDue.Location = new System.Drawing.Point(11, 216);
            this.cDebitTotalDue.Name = "cDebitTotalDue";
            this.cDebitTotalDue.Size = new System.Drawing.Size(109, 23);
            this.cDebitTotalDue.TabIndex = 20;
            this.cDebitTotalDue.Text = "0";
            // 
            // cCreditTotalDue
            // 
            this.cCreditTotalDue.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cCreditTotalDue.Location = new System.Drawing.Point(11, 193);
            this.cCreditTotalDue.Name = "cCreditTotalDue";
            this.cCreditTotalDue.Size = new System.Drawing.Size(109, 23);
            this.cCreditTotalDue.TabIndex = 19;
            this.cCreditTotalDue.Text = "0";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(126, 193);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(104, 23);
            this.label15.TabIndex = 17;
            this.label15.Text = "جمع بدهکار دوره:";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(109, 216);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(121, 23);
            this.label16.TabIndex = 18;
            this.label16.Text = "جمع بستانکار دوره:";
            // 
            // cTotalDue
            // 
            this.cTotalDue.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cTotalDue.ForeColor = System.Drawing.Color.Blue;
            this.cTotalDue.Location = new System.Drawing.Point(11, 239);
            this.cTotalDue.Name = "cTotalDue";
            this.cTotalDue.Size = new System.Drawing.Size(109, 23);
            this.cTotalDue.TabIndex = 22;
            this.cTotalDue.Text = "0";
            // 
            // label18
            // 
            this.label18.ForeColor = System.Drawing.Color.Blue;
            this.label18.Location = new System.Drawing.Point(109, 239);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(121, 23);
            this.label18.TabIndex = 21;
            this.label18.Text = "جمع کل دوره:";
            // 
            // cInitBalanceDue
            // 
            this.cInitBalanceDue.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cInitBalanceDue.Location = new System.Drawing.Point(11, 262);
            this.cInitBalanceDue.Name = "cInitBalanceDue";
            this.cInitBalanceDue.Size = new System.Drawing.Size(109, 23);
            this.cInitBalanceDue.TabIndex = 24;
            this.cInitBalanceDue.Text = "0";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(109, 262);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(121, 23);
            this.label20.TabIndex = 23;
            this.label20.Text = "مانده از قبل:";
            // 
            // cTotalAllDue
            // 
            this.cTotalAllDue.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cTotalAllDue.ForeColor = System.Drawing.Color.Blue;
            this.cTotalAllDue.Location = new System.Drawing.Point(11, 285);
            this.cTotalAllDue.Name = "cTotalAllDue";
            this.cTotalAllDue.Size = new System.Drawing.Size(109, 23);
            this.cTotalAllDue.TabIndex = 26;
            this.cTotalAllDue.Text = "0";
            // 
            // label22
            // 
            this.label22.ForeColor = System.Drawing.Color.Blue;
            this.label22.Location = new System.Drawing.Point(109, 285);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(121, 23);
            this.label22.TabIndex = 25;
            this.label22.Text = "جمع کل:";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(273, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(511, 465);
            this.gridControl1.TabIndex = 15;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.DataSourceChanged += new System.EventHandler(this.dataGridView1_DataSourceChanged);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // fRepBankDetailPro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(785, 465);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.systemTaskPane);
            this.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(656, 329);
            this.Name = "fRepBankDetailPro";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "گزارش تفصیلی بانک";
            this.Load += new System.EventHandler(this.fRepBankDetailPro_Load);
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
        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private XPExplorerBar.TaskPane systemTaskPane;
        private System.Windows.Forms.ToolStripMenuItem detailsToolStripMenuItem;
        private XPExplorerBar.Expando expando1;
        private System.Windows.Forms.Label cRowCount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label cDebitTotal;
        private System.Windows.Forms.Label cCreditTotal;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private XPExplorerBar.Expando expando2;
        private System.Windows.Forms.Button cApplyFilter;
        private System.Windows.Forms.Button cClearFilter;
        private System.Windows.Forms.Label label2;
        private CyneVex.NSDatePicker cFromDate;
        private System.Windows.Forms.Label label3;
        private CyneVex.NSDatePicker cToDate;
        private XPExplorerBar.Expando expando10;
        private XPExplorerBar.TaskItem cDetails;
        private XPExplorerBar.TaskItem cRefresh;
        private XPExplorerBar.TaskItem cSearch;
        private XPExplorerBar.TaskItem cClose;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Read through SelectedIndex, SelectedValue and Text for the SQL filter, the permission
        /// check and the caption.
        /// </summary>
        private ccACCSelect cACCSelect;
        private System.Windows.Forms.Label cTotal;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label cInitBalance;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label cTotalAll;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cTransactionItemType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label cDebitTotalDue;
        private System.Windows.Forms.Label cCreditTotalDue;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label cTotalDue;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label cInitBalanceDue;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label cTotalAllDue;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Its SelectedDisplayName starts the caption built in Filter.
        /// </summary>
        internal ccYearSelect cYear;
        /// <summary>
        /// Its DataSource is cast to DataTable both by the worker setup and by the type column
        /// formatter.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
