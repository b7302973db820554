/*
 * Builds one person's detailed account statement in a Windows Forms window. SelectQuery assembles
 * a SQL union of item rows, optional one-per-transaction summary rows and a single
 * previous-balance row, and exposes it through the report-form interfaces that
 * NSReportFormHelperPro is given along with gridControl1. Whenever the grid's data source changes,
 * a BackgroundWorker walks the rows and fills the shared runningTotal and desc arrays, plus debit,
 * credit and prior totals. CallBack then writes those totals into the side-panel labels. The
 * grid's display-text and style handlers read the arrays by row index, so the arrays are sized
 * before the worker starts. The form is used either as a singleton through Instance or as a
 * separate window for a given person and date range.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

using CyneVex;

using XPExplorerBar;

using SyreVan.Controls;
using NSCommon;
using SyreVan.Repositories;
using Stimulsoft.Report;
using BarcodeLib;


namespace SyreVan
{
    /// <summary>
    /// Statement form that supplies query text, column lists and footer text to its helper, and
    /// works out running balances and row descriptions itself.
    /// </summary>
    public class fRepPersonDetailsPro : clFormBase, INSReportFormPro, IReportFormPro
    {
        /// <summary>
        /// Backing field for Instance; it is replaced once the form has been disposed.
        /// </summary>
        private static fRepPersonDetailsPro instance;

        /// <summary>
        /// Created in fRepPersonDetailsConst with the grid and task items; it handles filling,
        /// refreshing, searching, closing and printing.
        /// </summary>
        private NSReportFormHelperPro helper = null;
        /// <summary>
        /// Column position of "debit", looked up from the first data table only. Later tables must
        /// keep the same column order, because the lookup is skipped while this is non-negative.
        /// </summary>
        private int amountIndex = -1;
        private int typeIndex = -1;
        /// <summary>
        /// Column position of "id". In the query, 0 marks a per-transaction summary row, -2 the
        /// previous-balance row, and any other value a transaction item id.
        /// </summary>
        private int idIndex = -1;
        /// <summary>
        /// Person the current data was queried for. SetRunningTotal compares it with an item's
        /// person to decide which party a transfer names.
        /// </summary>
        private int personId = -1;
        private bool multiCurrency;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private XPExplorerBar.TaskPane systemTaskPane;
        private System.Windows.Forms.ToolStripMenuItem detailsToolStripMenuItem;
        private XPExplorerBar.Expando expando1;
        private System.Windows.Forms.Label cRowCount;
        private System.Windows.Forms.Label label5;
        private XPExplorerBar.Expando expando2;
        private System.Windows.Forms.Button cApplyFilter;
        private System.Windows.Forms.Label label2;
        private CyneVex.NSDatePicker cFromDate;
        private XPExplorerBar.Expando expando10;
        private XPExplorerBar.TaskItem cRefresh;
        private XPExplorerBar.TaskItem cSearch;
        private XPExplorerBar.TaskItem cClose;
        private System.Windows.Forms.Label label3;
        private CyneVex.NSDatePicker cToDate;
        private XPExplorerBar.TaskItem cDetails;
        private System.Windows.Forms.Label cCredit;
        private System.Windows.Forms.Label label10;
        private ccACCSelect cPerson;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label cDebit;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label cProfitTotal;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox cShowDetails;
        private System.Windows.Forms.Label cBefore;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        internal ccYearSelect cYear;
        private System.Windows.Forms.CheckBox cShowSummery;
        private System.Windows.Forms.ComboBox cCurrency;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.LinkLabel cRateLabel;
        private System.Windows.Forms.Button btnPrint;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        public int ReportId { get; set; }
        /// <summary>
        /// Returns the cached form, or builds a new singleton for the detailed-person-statement
        /// report type when none exists or the old one was disposed.
        /// </summary>
        public static fRepPersonDetailsPro Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed)
                    instance = new fRepPersonDetailsPro((int)ReportLayoutRepository.ReportType.صورتحساب_تفصیلی_اشخاص);
                return instance;
            }
        }

         
        /// <summary>
        /// Worker that computes running totals. It is reused while idle and replaced when a new
        /// data source arrives while it is still busy.
        /// </summary>
        BackgroundWorker bw = null;
        /// <summary>
        /// Static, so running-total passes from every instance of this form run one at a time. Each
        /// pass temporarily changes global connection settings.
        /// </summary>
        private static readonly object runningTotalLock = new object();
        /// <summary>
        /// Running balance per DataView position, written by the worker and read by the grid
        /// handlers. It grows to the row count but never shrinks, so the handlers bound-check their
        /// indexes.
        /// </summary>
        private decimal[] runningTotal = null;
        /// <summary>
        /// Computed description text per DataView position, parallel to runningTotal. It stays null
        /// until the worker reaches that row, and the handlers show null as an empty string.
        /// </summary>
        private string[] desc = null;
        /// <summary>
        /// Copied from cYear on the UI thread just before the worker starts, so the worker never
        /// reads the control.
        /// </summary>
        string selectedConnectionString = "";


        #region INSReportForm Members

        /// <summary>
        /// A negative person selection is reset to 0 before the RepPerson permission is checked
        /// against the from-date and the person id.
        /// </summary>
        public bool HasPermission()
        {
            if (this.cPerson.SelectedValue < 0)
                this.cPerson.SetValue(0, false);
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepPerson, this.cFromDate.Date.date, false, true, true, false, 0, this.cPerson.SelectedValue);
        }
        /// <summary>
        /// Set by SelectQuery from the year, person and date range. SetTitle can later replace it
        /// with the person's contact details.
        /// </summary>
        public string HeaderFilters { get; private set; }
        /// <summary>
        /// Joins the prior-balance, debit, credit and balance labels with their values as one
        /// footer string. The values are those CallBack last wrote.
        /// </summary>
        public string FooterLeftSummery
        {
            get 
            {
                return label7.Text + " " + cBefore.Text + label10.Text + " " + cCredit.Text + ", " + label6.Text + " " + cDebit.Text + ", " + label8.Text + " " + cProfitTotal.Text;
            }
        }
        public string FooterRightSummery
        {
            get { return label5.Text + " " + cRowCount.Text; }
        }

        /// <summary>
        /// Grid field names, matched by position with FieldsHeaders. row, sumsign and sum are not
        /// selected by the query, and description comes back empty;
        /// gridView1_CustomColumnDisplayText supplies their text.
        /// </summary>
        public string[] Fields
        {
            get { return new string[]{
                "transid",
"row",
"number",
"externaldocno",
"date",
"transactionsubtype",
"description",
"credit",
"debit",
"sumsign",
"sum"
, "comment"
            }; }
        }

        public string[] FieldsHeaders
        {
            get
            {
                return new string[]
                {
"سریال سند",
"ردیف",
"سند",
"شماره",
"تاریخ",
"عملیات",
"شرح",
"بدهکار",
"بستانکار",
"تشخیص",
"مانده",
"توضیحات",
                };
            }
        }

        /// <summary>
        /// null leaves column widths to the helper.
        /// </summary>
        public int[] FieldsWidths { get { return null; } }

        public Type DataType { get { return typeof(clTransaction); } }
        /// <summary>
        /// This getter has side effects. It resets a negative person to 0, sets HeaderFilters and
        /// personId, and returns an empty string when validation fails. In that case it drops the
        /// helper's wait state and shows the error only when the form is visible.
        /// </summary>
        public string SelectQuery
        {
            get
            {
                if (this.cPerson.SelectedValue < 0)
                    this.cPerson.SetValue(0, false);
                string error;
                if (!nsErrorProvider.IsValid(out error))
                {
                    helper.UnWait();
                    if (Visible)
                        NSMessageBox.Show(error, "خطا");
                    return "";
                }
                string where = "";
                // A from-year of 2001 or earlier together with a to-year of 2100 or later means no
                // date filter. A from-year of 2000 or earlier alone drops the lower bound, and a
                // to-year of 2100 or later alone drops the upper bound. The upper bound is the day
                // after the to-date, taken exclusively, so for example 1 to 31 January gives date
                // >= 1 Jan and date < 1 Feb, which keeps all of the 31st.
                if (this.cFromDate.Date.date.Year <= 2001 && cToDate.Date.date.Year >= 2100)
                {
                    // here nothing to do
                }
                else if (cFromDate.Date.date.Year <= 2000)
                {
                    HeaderFilters = " تا تاریخ : " + GlobalVars.ConvertShortDate(cToDate.Date.date);
                    where = string.Format(@" AND (t.[date] < '{0}') "
                    , DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1), false));
                }
                else if (cToDate.Date.date.Year >= 2100)
                {
                    HeaderFilters = " از تاریخ : " + GlobalVars.ConvertShortDate(cFromDate.Date.date);
                    where = string.Format(@" AND (t.[date] >= '{0}') "
                    , DBPublicRepository.GetDateSting(cFromDate.Date.date, false));
                }
                else
                {
                    HeaderFilters = @" از تاریخ:" + GlobalVars.ConvertShortDate(cFromDate.Date.date)
+ " تا : " + GlobalVars.ConvertShortDate(cToDate.Date.date);
                    where = string.Format(@" AND (t.[date] >= '{0}' and t.[date] < '{1}') "
                    , DBPublicRepository.GetDateSting(cFromDate.Date.date, false), DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1), false));
                }
                // Only a positive person id adds the name; the selected object is cast to clPerson
                // for it.
                string personName = cPerson.SelectedValue > 0 ? " - " + ((cPerson.SelectedObject as clPerson).CompanyOrName) : "";
                HeaderFilters = this.cYear.SelectedDisplayName + personName + " " + HeaderFilters;

                // Index 0 is the first active currency and leaves amounts unchanged. Any other
                // choice divides every amount column by that currency's rate, so 1,000,000 at a
                // rate of 50,000 shows as 20.
                string currencyRate = "";
                if (cCurrency.SelectedIndex != 0)
                    currencyRate = " / " + clCurrency.GetRate(cCurrency.Text).ToString() + " ";
                // The first select returns item rows of this person's transactions, leaving out
                // this person's own lines on the default person account unless they are type-30
                // lines naming someone else. It also returns type-30 lines in other people's
                // transactions that name this person, with the amount negated. The debit and
                // credit columns carry the same signed amount. When details are hidden,
                // detail-type-6 rows are replaced by the second select: one id-0 row per
                // transaction, holding the summed amount, the item count in the unitprice slot and
                // the summed quantity. The third select is the id -2 previous-balance row, dated
                // the day before the from-date, holding the negated default-account total before
                // that date. Ordering by date, transId and id puts each summary row (id 0) ahead
                // of its items.
                string ret =
@"
select ti.id id, transId as transid, t.Number as number,t.externaldocno as externaldocno, t.Date as date, t.TransactionType as transactiontype, t.TransactionSubType as transactionsubtype, '' description, case when (t.PersonId != " + this.cPerson.SelectedValue + @" and ti.Type = 30 and ti.PersonId = " + this.cPerson.SelectedValue + @") then - ti.amount else ti.Amount end " + currencyRate + " debit" + @",case when (t.PersonId != " + this.cPerson.SelectedValue + @" and ti.Type = 30 and ti.PersonId = " + this.cPerson.SelectedValue + @") then - ti.amount else ti.Amount end " + currencyRate + @" credit, a.Name account, t.ExternalDocNo trextdocno, ti.externaldocNo tiextdocno, ti.Type as type, UnitPrice " + currencyRate + @" unitprice, s.Count as count, pr.Name prname, isnull(pe.company + ' ' +  pe.firstName + ' ' + pe.lastName, '') personname, t.comment + ' ' + ti.comment comment
from  dbTransactionItems ti WITH (NOLOCK)
inner join dbTransactions t  WITH (NOLOCK)
on ti.transId = t.id
inner join dbAccount a  WITH (NOLOCK)
on ti.AccId = a.id
left join dbSaleProp s WITH (NOLOCK)
on ti.DetailsType = 6 and ti.detailsId = s.id -- add sales props
left join DBProduct pr WITH (NOLOCK)
on ti.DetailsType = 6 and ti.PersonId = pr.id
left join DBPerson pe  WITH (NOLOCK)
on t.PersonId != "+cPerson.SelectedValue+@" and ti.Type = 30 and ti.PersonId = "+cPerson.SelectedValue+@" and t.PersonId = pe.id
where ((t.PersonId = "+cPerson.SelectedValue+" and ((ti.accid != " + clPerson.DefaultAccountId + @" or ti.personid != " + cPerson.SelectedValue + @") or (ti.Type=30 and ti.PersonId != " + cPerson.SelectedValue + @"))) -- and ti.Type != 100 and ti.Type != 120) 
or (t.PersonId != " + this.cPerson.SelectedValue + @" and ti.Type = 30 and ti.PersonId = " + this.cPerson.SelectedValue + @")) " + where + " " + (cShowDetails.Checked ? "" : " and detailstype != 6 ") + @"
" + (!cShowDetails.Checked || cShowSummery.Checked ? @" 
union
select 0 id, transId as transid, t.Number,t.externaldocno as externaldocno, t.Date as date, t.TransactionType as transactiontype, t.TransactionSubType as transactionsubtype, '' description, sum(ti.amount)" + currencyRate + @" debit, sum(ti.amount)" + currencyRate + @"  credit, '' account, t.ExternalDocNo trextdocno, '' tiextdocno, -1, Count(ti.id) unitprice, sum(s.Count) [count], '' prname, isnull(pe.company + ' ' +  pe.firstName + ' ' + pe.lastName, '') personname, t.comment comment
from  dbTransactionItems ti WITH (NOLOCK)
inner join dbTransactions t  WITH (NOLOCK)
on ti.transId = t.id
inner join dbSaleProp s WITH (NOLOCK)
on ti.DetailsType = 6 and ti.detailsId = s.id -- add sales props
left join DBPerson pe  WITH (NOLOCK)
on t.PersonId = pe.id
where (t.PersonId = " + this.cPerson.SelectedValue + @") " + where + @"
group by transid, t.Number,t.externaldocno, t.Date, t.TransactionType, t.TransactionSubType, pe.company,  pe.firstName, pe.lastName, t.comment
" : "") +
@"
union 
--privious balance
select  -2 id, -1 transid, 0 number, '' externaldocno, '" + DBPublicRepository.GetDateSting(cFromDate.Date.date.AddDays(-1), false) + @"' date,0 transactiontype, 0 transactionsubtype,  N'مانده از قبل' description, -isnull(sum(ti.amount), 0) " + currencyRate + @" debit, -isnull(sum(ti.amount), 0)" + currencyRate + @" credit, '' account, '' trextdocno, '' tiextdocno, -1, 0 unitprice, 0 [count], '' prname, '' personname, '' comment
from dbtransactionitems ti WITH (NOLOCK)
inner join dbTransactions t  WITH (NOLOCK)
on ti.transId = t.id
where accid = " + clPerson.DefaultAccountId + @" and ti.personid = " + this.cPerson.SelectedValue + @" and  t.[date] < '" + DBPublicRepository.GetDateSting(cFromDate.Date.date, false) + @"'
order by t.date, transId, id

";
                // Recorded here so that SetRunningTotal names transfer parties relative to the
                // person this query used.
                personId = cPerson.SelectedValue;
                return ret;
            }
        }
        public string Filter { get { return ""; } }
        public System.Data.SqlClient.SqlParameter[] FilterParams { get { return null; } }
        public NSReportFormHelperPro Helper { get { return helper; } }

        #endregion

        /// <summary>
        /// Used only by Instance, so the helper is created in singleton mode.
        /// </summary>
        private fRepPersonDetailsPro(int ReportId)
        {
            this.ReportId = ReportId;
            fRepPersonDetailsConst(true);
        }
        /// <summary>
        /// InitializeComponent must run first, because the helper is handed the grid and task items
        /// it creates. The from-date defaults to 30 days back, and the person is validated as not
        /// empty.
        /// </summary>
        void fRepPersonDetailsConst (bool isSingleton)
        {
            InitializeComponent();
            helper = new NSReportFormHelperPro(this, ReportId, this, gridControl1, cDetails,
                cRefresh, cSearch, cClose, cApplyFilter, null, isSingleton);
            helper.OnRefresh = new EventHandler(OnRefresh);
            if (this.cPerson.SelectedValue < 0)
                this.cPerson.SetValue(0, false);
            cFromDate.Date = new NSDate(DateTime.Today.AddDays(-30));
            nsErrorProvider.AddNotEmptyValidator(cPerson, "شخص را انتخاب کنید.");

            // The currency list is filled from the active currencies. Setting SelectedIndex to 0
            // needs at least one entry, and it also fires cCurrency_SelectedIndexChanged.
            cCurrency.Items.Clear();
            foreach (clCurrency item in clCurrency.ActiveCurrencies)
            {
                cCurrency.Items.Add(item.Code);
            }
            cCurrency.SelectedIndex = 0;

            // The currency picker and its caption are shown only in development mode or when the
            // multi-currency feature is on. The rate link starts hidden whatever the choice.
            multiCurrency = GlobalVars.IsDev || clFeatureManagerFactory.Instance.HasFeature(Features.MultiCurrency, false);
            cCurrency.Visible = multiCurrency;
            label9.Visible = multiCurrency;
            cRateLabel.Visible = false;
            cCurrency.SelectedIndex = 0;
        }
        /// <summary>
        /// Opens a separate, non-singleton statement for a given person and date range. The person
        /// and dates are applied after the shared setup, so they override its defaults.
        /// </summary>
        public fRepPersonDetailsPro(int PersonId, NSDate fromDate, NSDate toDate)
        {
            this.ReportId = (int)ReportLayoutRepository.ReportType.صورتحساب_تفصیلی_اشخاص;
            fRepPersonDetailsConst(false);
            cPerson.SetValue(PersonId, true);
            cFromDate.Date = fromDate;
            cToDate.Date = toDate;
        }
        /// <summary>
        /// After each helper refresh the title is rebuilt and the visible row count shown.
        /// </summary>
        void OnRefresh(object sender, EventArgs e)
        {
            SetTitle();
            cRowCount.Text = gridControl1.MainView.RowCount.ToString();
        }
        /// <summary>
        /// The title is built from HeaderFilters first. After that, when the person has any phone,
        /// mobile or address data, HeaderFilters is replaced by that contact line, so later printed
        /// headers show contact details rather than the filter text.
        /// </summary>
        void SetTitle()
        {
            this.Text = "صورتحساب شخص " + HeaderFilters;
            if (cPerson.SelectedValue > 0)
            {
                var db = new Model.DataModelDataContext();
                string phoneNos = db.PhoneNos(cPerson.SelectedValue);
                string address = db.FirstAddress(cPerson.SelectedValue);
                string mobileNos = db.MobileNos(cPerson.SelectedValue);
                string description = ((!string.IsNullOrEmpty(phoneNos) ? "تلفن :" + phoneNos + " " : "") + 
                    (!string.IsNullOrEmpty(mobileNos) ? "همراه :" + mobileNos + " " : "") +
                    (!string.IsNullOrEmpty(address) ? "آدرس :" + address : ""));

                if (!string.IsNullOrEmpty(description?.Trim()))
                    HeaderFilters = description;
            }
        }
        /// <summary>
        /// personId is set before the helper fills the grid, so the worker started by the
        /// data-source change sees it. SetTitle runs after the fill, so HeaderFilters already holds
        /// the values SelectQuery set.
        /// </summary>
        protected override void FillForm()
        {
            personId = cPerson.SelectedValue;
            helper.FillForm();
            SetTitle();
            base.FillForm();
        }
        /// <summary>
        /// Runs on the worker thread and walks the table's DefaultView in view order. It
        /// accumulates the running balance into runningTotal, builds each row's text in desc, and
        /// returns the totals as a RunningTotalResult.
        /// </summary>
        void SetRunningTotal(object sender, DoWorkEventArgs e)
        {
            DataTable dt = e.Argument as DataTable;
            DataView dv = (e.Argument as DataTable).DefaultView;
            decimal amountSum = 0;
            decimal totalCredit = 0, totalDebit = 0, before = 0;
            DataRow dr;
            object value;
            SqlConnection cn = NSCCommon.OpenSQLConnection(selectedConnectionString);

            // Under the lock, the global connection string is pointed at the selected year's
            // database so that LoadInstance reads the same data as the grid. The finally block
            // restores it on completion, on cancellation and on exceptions.
            lock (runningTotalLock)
            {
            string backupConnectionString = AccountantSettings.ConnectionString;
            if (selectedConnectionString != AccountantSettings.ConnectionString)
            {
                NSCDBClass2.SetTmpConnectionString(selectedConnectionString);
                AccountantSettings.ConnectionString = selectedConnectionString;
            }

            try
            {
            for (int i = 0; i < dv.Count; ++i)
            {
                // A cancel request ends the pass without a result. CallBack then shows zeros, and
                // the replacement worker recomputes.
                if ((sender as BackgroundWorker).CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                dr = dv[i].Row;
                value = dr[amountIndex];
                // A null amount counts as 0. Summary rows (id 0) count as 0 while details are
                // shown, because their items are already listed: items of 300 and 200 plus a
                // summary of 500 add up to 500, not 1,000.
                decimal am = value is DBNull || ((int)dr[idIndex] == 0 && this.cShowDetails.Checked) ? 0 : (decimal)value;
                amountSum += am;
                // The previous-balance row sets before but also enters amountSum. Other rows split
                // by sign: rows before -100, +500, -200 give amountSum 200, totalDebit 500,
                // totalCredit -200 and before -100.
                if ((int)dr[idIndex] != -2)
                {
                    if (am > 0)
                        totalDebit += am;
                    else totalCredit += am;
                }
                else before = am;
                runningTotal[i] = amountSum;
                if ((int)dr[idIndex] == -2)
                {
                    desc[i] = "مانده از قبل";
                }
                else if ((int)dr[idIndex] != 0)
                {
                    // Each item row is loaded by id to build its text. On-account items between
                    // two different people become transfer text instead.
                    clTransactionItem item = clTransactionItem.LoadInstance((int)dr[idIndex]);
                    if (item.Type == TransactionItemTypes.OnAccount
                        && !(item as clTransOnAccount).OnAccountProp.TheSamePerson
                        && item.ParentTransaction != null && item.ParentTransaction.Person != null)
                    {
                        // A negative amount reads as a transfer from, and any other as a transfer
                        // to. The named party is the transaction owner when the item's person is
                        // this statement's person, and otherwise the item's person.
                        if ((decimal)dr[amountIndex] < 0)
                            desc[i] = "انتقال از حساب " + (item.personId == personId ? item.ParentTransaction.Person.CompanyOrName :
                                (item as clTransOnAccount).Person.CompanyOrName);
                        else desc[i] = "انتقال به حساب " + (item.personId == personId ? item.ParentTransaction.Person.CompanyOrName :
                            (item as clTransOnAccount).Person.CompanyOrName);
                    }
                    else desc[i] = item.ActionString + " " + item.DetailsString;
                }
                else
                {
                    // For summary rows, the unitprice column holds the item count and count holds
                    // the summed quantity. For example, "3 rows (7 items) - 1,500,000 rials".
                    desc[i] = string.Format("{0} سطر ({1} قلم) - {2} ریال", (int)(decimal)dr["unitprice"], Math.Abs((int)(decimal)dr["count"]),
                    Math.Abs((decimal)dr["debit"]).ToString(GlobalVars.MoneyFormat));
                }
            }
            }
            finally
            {
                NSCDBClass2.SetTmpConnectionString(null);
                AccountantSettings.ConnectionString = backupConnectionString;
            }
            }
            // Reached only when the loop finishes without cancellation.
            e.Result = new RunningTotalResult()
            {
                amountSum = amountSum,
                totalCredit = totalCredit,
                totalDebit = totalDebit,
                before = before
            };
        }

        /// <summary>
        /// Carries the worker's totals to CallBack. A fresh instance holds all zeros, which
        /// CallBack uses on error or cancellation.
        /// </summary>
        class RunningTotalResult
        {
            public decimal totalCredit, amountSum = 0, totalDebit = 0, before = 0;
        }
        /// <summary>
        /// Runs on the UI thread. The credit total is negated for display, the balance and prior
        /// values are shown as absolute values, and their captions are chosen by sign. Invalidating
        /// the grid repaints it with the new arrays.
        /// </summary>
        void CallBack(object sender, RunWorkerCompletedEventArgs e)
        {
            var ret = e.Error == null && !e.Cancelled ? e.Result as RunningTotalResult : null;
            if (ret == null)
                ret = new RunningTotalResult();
            cProfitTotal.Text = Math.Abs(ret.amountSum).ToString(GlobalVars.MoneyFormat);
            cCredit.Text = (-ret.totalCredit).ToString(GlobalVars.MoneyFormat);
            cDebit.Text = ret.totalDebit.ToString(GlobalVars.MoneyFormat);
            cBefore.Text = Math.Abs(ret.before).ToString(GlobalVars.MoneyFormat);
            label7.Text = ret.before < 0 ? "بدهی قبلی" : "بستانکاری قبلی";
            label8.Text = ret.amountSum < 0 ? "مانده بدهکار" : "مانده بستانکار";
            gridView1.Invalidate();
        }

        /// <summary>
        /// Starts a new running-total pass for each data source. A busy worker is asked to cancel
        /// and a new one is created, because a busy BackgroundWorker cannot be started again.
        /// </summary>
        private void dataGridView1_DataSourceChanged(object sender, EventArgs e)
        {
            DataTable dtt = gridControl1.DataSource as DataTable;
            if (amountIndex < 0)
            {
                amountIndex = dtt.Columns.IndexOf("debit");
                typeIndex = dtt.Columns.IndexOf("type");
                idIndex = dtt.Columns.IndexOf("id");
            }

            selectedConnectionString = cYear.SelectedConnectionString;
            if (bw != null && bw.IsBusy)
                bw.CancelAsync();
            if (bw == null || bw.IsBusy)
            {
                bw = new BackgroundWorker();
                bw.RunWorkerCompleted +=
                    new RunWorkerCompletedEventHandler(CallBack);
                bw.WorkerSupportsCancellation = true;
                bw.DoWork += new DoWorkEventHandler(SetRunningTotal);
            }
                // The arrays are grown to the table's row count before the worker starts, so its
                // writes by row index fit.
                if (runningTotal == null || runningTotal.Length < (gridControl1.DataSource as DataTable).Rows.Count)
                {
                    runningTotal = new decimal[(gridControl1.DataSource as DataTable).Rows.Count];
                    desc = new string[(gridControl1.DataSource as DataTable).Rows.Count];
                }
                bw.RunWorkerAsync(gridControl1.DataSource);
    }

        /// <summary>
        /// Sets the person and a range of the last 30 days, then fills at once.
        /// </summary>
        public void SetDefaultFilters(int personId)
        {
            this.cPerson.SetValue(personId, true);
            this.cFromDate.Date = new NSDate(DateTime.Now.AddDays(-30));
            this.cToDate.Date = new NSDate(DateTime.Now);
            FillForm();
        }

        /// <summary>
        /// Passes nulls because the data-source handler reads the grid directly rather than its
        /// arguments.
        /// </summary>
        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            dataGridView1_DataSourceChanged(null, null);
        }

        private void cApplyFilter_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The summary option matters only while details are shown. With details hidden, the query
        /// always includes the summary rows.
        /// </summary>
        private void cShowDetails_CheckedChanged(object sender, EventArgs e)
        {
            cShowSummery.Enabled = cShowDetails.Checked;
        }

        /// <summary>
        /// The rate link appears only for a non-first currency and shows the rate in "f" format
        /// with an "@" suffix.
        /// </summary>
        private void cCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cRateLabel.Visible = cCurrency.SelectedIndex > 0;
            decimal rate = clCurrency.GetRate(cCurrency.Text);
            cRateLabel.Text = rate.ToString("f") + "@";
        }

        /// <summary>
        /// After the currency dialog is confirmed, only the rate label is refreshed. The grid keeps
        /// the amounts from its last query until the next refresh.
        /// </summary>
        private void cRateLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            fCurrencyProp fCurrencyProp = new fCurrencyProp(cCurrency.Text);
            if (fCurrencyProp.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                cCurrency_SelectedIndexChanged(null, null);
            }
        }

        #region GridView
        #region Printing

        /// <summary>The statement's print preview (its layout file is named nowhere): the grid as shown.</summary>
        public void ProfessionalPrint()
        {
            // Passes btnPrint as the sender so the helper prints exactly as it does from its own
            // button.
            helper.cPrint_Click(btnPrint, EventArgs.Empty);
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            ProfessionalPrint();
        }

        #endregion
        /// <summary>
        /// Supplies the text of computed and formatted columns. Any exception, for instance from a
        /// row the worker has not reached or an unexpected value type, leaves the default text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                var view = gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view.RowCount <= 0 || e.ListSourceRowIndex < 0)
                    return;
                switch (e.Column.FieldName.Trim().ToLower())
                {
                    case "row":
                        // Shows a 1-based row number. Filtering by display text makes filters
                        // match what is shown.
                        e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    case "credit":
                        // Because both columns hold the same signed amount, credit shows only
                        // negative values and debit only zero or positive ones; -250 appears under
                        // credit, and 0 appears under debit. While details are shown, summary rows
                        // leave both blank.
                        var val = (decimal)e.Value;
                        if (val < 0 && (!cShowDetails.Checked ||
                            (int)(gridControl1.DataSource as DataTable).Rows[e.ListSourceRowIndex][idIndex] != 0))
                            e.DisplayText = val.ToString(GlobalVars.MoneyFormat);
                        else e.DisplayText = "";
                        break;
                    case "debit":
                        var val1 = (decimal)e.Value;
                        if (val1 >= 0 && (!cShowDetails.Checked ||
                            (int)(gridControl1.DataSource as DataTable).Rows[e.ListSourceRowIndex][idIndex] != 0))
                            e.DisplayText = val1.ToString(GlobalVars.MoneyFormat);
                        else e.DisplayText = "";
                        break;
                    case "sum":
                        // Rows beyond the array show 0 until the worker has sized and filled it.
                        var val2 = e.ListSourceRowIndex < runningTotal.Length ?
                            runningTotal[e.ListSourceRowIndex] : 0;
                        e.DisplayText = val2.ToString(GlobalVars.MoneyFormat);
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    case "sumsign":
                        // The first marker is shown for a negative running balance and the second
                        // for zero or positive.
                        e.DisplayText = e.ListSourceRowIndex < runningTotal.Length ?
                            (runningTotal[e.ListSourceRowIndex] < 0 ? "بد" : "بس") : "";
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    case "date":
                        e.DisplayText = GlobalVars.ConvertShortDate((DateTime)e.Value);
                        break;
                    case "transactionsubtype":
                        e.DisplayText = clEnumNames.Name((TransactionSubTypes)e.Value);
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    case "description":
                        e.DisplayText = e.ListSourceRowIndex < desc.Length ? 
                            desc[e.ListSourceRowIndex] ?? "" : "";
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Summary rows are painted gray while details are shown, and other rows green or red by
        /// the sign of their amount. Credit and debit hold the same value, so both tests agree, and
        /// the debit test runs last.
        /// </summary>
        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                var view = gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (e.RowHandle < 0 || view.RowCount <= 0)
                    return;
                var val = (decimal)gridView1.GetDataRow(e.RowHandle)["credit"];
                var value2 = e.RowHandle >= runningTotal.Length ? 0 : runningTotal[e.RowHandle];
                if (cShowDetails.Checked &&
                    (int)gridView1.GetDataRow(e.RowHandle)[idIndex] == 0)
                    e.Appearance.ForeColor = GlobalVars.Colors.Gray;
                if (e.Appearance.ForeColor != GlobalVars.Colors.Gray)
                    e.Appearance.ForeColor = val >= 0 ? GlobalVars.Colors.Green : GlobalVars.Colors.Red;
                var val2 = (decimal)gridView1.GetDataRow(e.RowHandle)["debit"];
                if (e.Appearance.ForeColor != GlobalVars.Colors.Gray)
                    e.Appearance.ForeColor = val2 >= 0 ? GlobalVars.Colors.Green : GlobalVars.Colors.Red;
            }
            catch
            {

            }
        }
        /// <summary>
        /// Colours only the sum column: green above 0, red below, black at exactly 0. Summary rows
        /// are gray while details are shown.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Specify the custom color and font settings for the following columns.
            try
            {
                var view = gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (e.RowHandle < 0 || view.RowCount <= 0)
                    return;
                switch (e.Column.FieldName.Trim().ToLower())
                {
                    case "sum":
                        decimal value = e.RowHandle < runningTotal.Length ?
                            runningTotal[e.RowHandle] : 0;
                        if (value > 0)
                            e.Appearance.ForeColor = System.Drawing.Color.Green;
                        else if (value < 0)
                            e.Appearance.ForeColor = System.Drawing.Color.Red;
                        else e.Appearance.ForeColor = System.Drawing.Color.Black;
                        if (cShowDetails.Checked &&
                            (int)gridView1.GetDataRow(e.RowHandle)[idIndex] == 0)
                            e.Appearance.ForeColor = GlobalVars.Colors.Gray;
                        break;
                }
            }
            catch
            {

            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer components before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It also wires the data-source, grid style and display-text, checkbox,
        /// currency, rate-link, print and apply-filter handlers. errorProvider,
        /// listviewTypeImageList and translator are members of clFormBase.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fRepPersonDetailsPro));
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
            this.label2 = new System.Windows.Forms.Label();
            this.cFromDate = new CyneVex.NSDatePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.cToDate = new CyneVex.NSDatePicker();
            this.cPerson = new ccACCSelect();
            this.label1 = new System.Windows.Forms.Label();
            this.cShowDetails = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cYear = new ccYearSelect();
            this.cShowSummery = new System.Windows.Forms.CheckBox();
            this.cCurrency = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cRateLabel = new System.Windows.Forms.LinkLabel();
            this.btnPrint = new System.Windows.Forms.Button();
            this.expando1 = new XPExplorerBar.Expando();
            this.cRowCount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cCredit = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cDebit = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cProfitTotal = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cBefore = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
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
            this.contextMenuStrip1.Size = new System.Drawing.Size(161, 62);
            this.contextMenuStrip1.Text = "-";
            // 
            // detailsToolStripMenuItem
            // 
            this.detailsToolStripMenuItem.Image = Img16.info;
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
            this.refreshToolStripMenuItem.Image = Img16.refresh;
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
            this.systemTaskPane.CustomSettings.Watermark = Img.SelectBackground;
            this.systemTaskPane.CustomSettings.WatermarkAlignment = System.Drawing.ContentAlignment.TopRight;
            this.systemTaskPane.Dock = System.Windows.Forms.DockStyle.Left;
            this.systemTaskPane.Expandos.AddRange(new XPExplorerBar.Expando[] {
            this.expando10,
            this.expando2,
            this.expando1});
            this.systemTaskPane.Location = new System.Drawing.Point(0, 0);
            this.systemTaskPane.Name = "systemTaskPane";
            this.systemTaskPane.Size = new System.Drawing.Size(279, 465);
            this.systemTaskPane.TabIndex = 0;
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
            this.expando10.ExpandedHeight = 145;
            this.expando10.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.expando10.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cDetails,
            this.cRefresh,
            this.cSearch,
            this.cClose});
            this.expando10.Location = new System.Drawing.Point(12, 12);
            this.expando10.Name = "expando10";
            this.expando10.Size = new System.Drawing.Size(234, 145);
            this.expando10.SpecialGroup = true;
            this.expando10.TabIndex = 1;
            this.expando10.Text = "صورتحساب شخص";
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
            this.cDetails.Size = new System.Drawing.Size(208, 20);
            this.cDetails.TabIndex = 0;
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
            this.cRefresh.TabIndex = 2;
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
            this.cSearch.Location = new System.Drawing.Point(12, 90);
            this.cSearch.Name = "cSearch";
            this.cSearch.Size = new System.Drawing.Size(208, 20);
            this.cSearch.TabIndex = 3;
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
            this.cClose.Location = new System.Drawing.Point(12, 114);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(208, 20);
            this.cClose.TabIndex = 4;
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
            this.expando2.ExpandedHeight = 300;
            this.expando2.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.expando2.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cApplyFilter,
            this.label2,
            this.cFromDate,
            this.label3,
            this.cToDate,
            this.cPerson,
            this.label1,
            this.cShowDetails,
            this.label4,
            this.cYear,
            this.cShowSummery,
            this.cCurrency,
            this.label9,
            this.cRateLabel,
            this.btnPrint});
            this.expando2.Location = new System.Drawing.Point(12, 169);
            this.expando2.Name = "expando2";
            this.expando2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.expando2.Size = new System.Drawing.Size(234, 300);
            this.expando2.TabIndex = 2;
            this.expando2.Text = "گزینه ها";
            this.expando2.TitleImage = Img24.process_accept;
            // 
            // cApplyFilter
            // 
            this.cApplyFilter.Image = Img16.refresh;
            this.cApplyFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cApplyFilter.Location = new System.Drawing.Point(117, 266);
            this.cApplyFilter.Name = "cApplyFilter";
            this.cApplyFilter.Size = new System.Drawing.Size(92, 30);
            this.cApplyFilter.TabIndex = 5;
            this.cApplyFilter.Text = "بازخوانی";
            this.cApplyFilter.UseVisualStyleBackColor = true;
            this.cApplyFilter.Click += new System.EventHandler(this.cApplyFilter_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(212, 116);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 18);
            this.label2.TabIndex = 4;
            this.label2.Text = "از:";
            // 
            // cFromDate
            // 
            this.cFromDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cFromDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cFromDate.Date = nsDate1;
            this.cFromDate.DefaultMinYear = 2000;
            this.cFromDate.FirstDayOfWeek = CyneVex.WeekDay.Saturday;
            this.cFromDate.Format = CyneVex.CyneVexFormat.Custom;
            this.cFromDate.Location = new System.Drawing.Point(17, 110);
            this.cFromDate.Name = "cFromDate";
            this.cFromDate.PrimaryDateType = CyneVex.NSDateType.Persian;
            this.cFromDate.SecondaryDateType = CyneVex.NSDateType.Gregorian;
            this.cFromDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cFromDate.ShortDayNames = false;
            this.cFromDate.ShortMonthNames = false;
            this.cFromDate.ShortYear = false;
            this.cFromDate.ShowCalendarSelector = true;
            this.cFromDate.Size = new System.Drawing.Size(195, 24);
            this.cFromDate.TabIndex = 2;
            this.cFromDate.UseGlobalSettings = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(212, 156);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(21, 18);
            this.label3.TabIndex = 6;
            this.label3.Text = "تا:";
            // 
            // cToDate
            // 
            this.cToDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cToDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cToDate.Date = nsDate2;
            this.cToDate.DefaultMinYear = 2000;
            this.cToDate.FirstDayOfWeek = CyneVex.WeekDay.Saturday;
            this.cToDate.Format = CyneVex.CyneVexFormat.Custom;
            this.cToDate.Location = new System.Drawing.Point(17, 156);
            this.cToDate.Name = "cToDate";
            this.cToDate.PrimaryDateType = CyneVex.NSDateType.Persian;
            this.cToDate.SecondaryDateType = CyneVex.NSDateType.Gregorian;
            this.cToDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cToDate.ShortDayNames = false;
            this.cToDate.ShortMonthNames = false;
            this.cToDate.ShortYear = false;
            this.cToDate.ShowCalendarSelector = true;
            this.cToDate.Size = new System.Drawing.Size(195, 24);
            this.cToDate.TabIndex = 3;
            this.cToDate.UseGlobalSettings = true;
            // 
            // cPerson
            // 
            this.cPerson.AllowCreate = false;
            this.cPerson.AllowMisc = false;
            this.cPerson.Location = new System.Drawing.Point(13, 67);
            this.cPerson.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.cPerson.MultiSelect = false;
            this.cPerson.Name = "cPerson";
            this.cPerson.ParentAccount = 0;
            this.cPerson.SelectDataType = ccAccSelectTypes.Person;
            this.cPerson.Size = new System.Drawing.Size(159, 26);
            this.cPerson.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(175, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 18);
            this.label1.TabIndex = 2;
            this.label1.Text = "شخص:";
            // 
            // cShowDetails
            // 
            this.cShowDetails.AutoSize = true;
            this.cShowDetails.Checked = true;
            this.cShowDetails.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cShowDetails.Location = new System.Drawing.Point(47, 186);
            this.cShowDetails.Name = "cShowDetails";
            this.cShowDetails.Size = new System.Drawing.Size(173, 22);
            this.cShowDetails.TabIndex = 4;
            this.cShowDetails.Text = "نمایش سطرهای فاکتور";
            this.cShowDetails.UseVisualStyleBackColor = true;
            this.cShowDetails.CheckedChanged += new System.EventHandler(this.cShowDetails_CheckedChanged);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(134, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 19);
            this.label4.TabIndex = 77;
            this.label4.Text = "سال مالی:";
            // 
            // cYear
            // 
            this.cYear.Location = new System.Drawing.Point(13, 36);
            this.cYear.Name = "cYear";
            this.cYear.Size = new System.Drawing.Size(120, 22);
            this.cYear.TabIndex = 0;
            // 
            // cShowSummery
            // 
            this.cShowSummery.AutoSize = true;
            this.cShowSummery.Checked = true;
            this.cShowSummery.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cShowSummery.Location = new System.Drawing.Point(27, 209);
            this.cShowSummery.Name = "cShowSummery";
            this.cShowSummery.Size = new System.Drawing.Size(193, 22);
            this.cShowSummery.TabIndex = 78;
            this.cShowSummery.Text = "نمایش سطر خلاصه فاکتور";
            this.cShowSummery.UseVisualStyleBackColor = true;
            // 
            // cCurrency
            // 
            this.cCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cCurrency.FormattingEnabled = true;
            this.cCurrency.Location = new System.Drawing.Point(117, 234);
            this.cCurrency.Name = "cCurrency";
            this.cCurrency.Size = new System.Drawing.Size(70, 26);
            this.cCurrency.TabIndex = 79;
            this.cCurrency.SelectedIndexChanged += new System.EventHandler(this.cCurrency_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(202, 234);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(27, 18);
            this.label9.TabIndex = 80;
            this.label9.Text = "ارز:";
            // 
            // cRateLabel
            // 
            this.cRateLabel.AutoSize = true;
            this.cRateLabel.BackColor = System.Drawing.SystemColors.Info;
            this.cRateLabel.Location = new System.Drawing.Point(28, 237);
            this.cRateLabel.Name = "cRateLabel";
            this.cRateLabel.Padding = new System.Windows.Forms.Padding(5, 1, 5, 2);
            this.cRateLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cRateLabel.Size = new System.Drawing.Size(78, 21);
            this.cRateLabel.TabIndex = 81;
            this.cRateLabel.TabStop = true;
            this.cRateLabel.Text = "linkLabel1";
            this.cRateLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.cRateLabel_LinkClicked);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = Img16.Report1;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.Location = new System.Drawing.Point(12, 266);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(92, 30);
            this.btnPrint.TabIndex = 82;
            this.btnPrint.Text = "چاپ";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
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
            this.expando1.ExpandedHeight = 150;
            this.expando1.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.expando1.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cRowCount,
            this.label5,
            this.cCredit,
            this.label10,
            this.cDebit,
            this.label6,
            this.cProfitTotal,
            this.label8,
            this.cBefore,
            this.label7});
            this.expando1.Location = new System.Drawing.Point(12, 481);
            this.expando1.Name = "expando1";
            this.expando1.Size = new System.Drawing.Size(234, 150);
            this.expando1.TabIndex = 2;
            this.expando1.Text = "اطلاعات";
            this.expando1.TitleImage = Img24.info;
            // 
            // cRowCount
            // 
            this.cRowCount.Font = SyreVan.Properties.Settings.Default.AccFont;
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
            // cCredit
            // 
            this.cCredit.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.cCredit.Location = new System.Drawing.Point(12, 76);
            this.cCredit.Name = "cCredit";
            this.cCredit.Size = new System.Drawing.Size(144, 23);
            this.cCredit.TabIndex = 11;
            this.cCredit.Text = "0";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(136, 76);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(104, 23);
            this.label10.TabIndex = 10;
            this.label10.Text = "جمع بدهکار:";
            // 
            // cDebit
            // 
            this.cDebit.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.cDebit.Location = new System.Drawing.Point(13, 99);
            this.cDebit.Name = "cDebit";
            this.cDebit.Size = new System.Drawing.Size(144, 23);
            this.cDebit.TabIndex = 13;
            this.cDebit.Text = "0";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(137, 99);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 23);
            this.label6.TabIndex = 12;
            this.label6.Text = "جمع بستانکار:";
            // 
            // cProfitTotal
            // 
            this.cProfitTotal.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.cProfitTotal.Location = new System.Drawing.Point(13, 122);
            this.cProfitTotal.Name = "cProfitTotal";
            this.cProfitTotal.Size = new System.Drawing.Size(144, 23);
            this.cProfitTotal.TabIndex = 15;
            this.cProfitTotal.Text = "0";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(137, 122);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(104, 23);
            this.label8.TabIndex = 14;
            this.label8.Text = "مانده:";
            // 
            // cBefore
            // 
            this.cBefore.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.cBefore.Location = new System.Drawing.Point(12, 53);
            this.cBefore.Name = "cBefore";
            this.cBefore.Size = new System.Drawing.Size(144, 23);
            this.cBefore.TabIndex = 17;
            this.cBefore.Text = "0";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(136, 53);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(104, 23);
            this.label7.TabIndex = 16;
            this.label7.Text = "مانده از قبل:";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(276, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(510, 465);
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
            // fRepPersonDetailsPro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(785, 465);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.systemTaskPane);
            this.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(656, 329);
            this.Name = "fRepPersonDetailsPro";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "صورتحساب اشخاص";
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
