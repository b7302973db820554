/*
 * Report form that lists bank card transactions from DbBankTransactions, filtered by bank or
 * terminal, by success state and by a payment date range. It exposes SelectQuery, FilterParams and
 * the field arrays through INSReportForm. NSReportFormHelper is built with this form, its grid,
 * buttons and context menu, and does the loading. When the grid's data source changes, a
 * BackgroundWorker sums PaymentAmount off the UI thread, and CallBack writes that total into the
 * info panel. SetTitle builds HeaderFilters from the same controls the query reads, so the two
 * must change together.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CyneVex;
using SyreVan.Model;
using SyreVan.Properties;
using SyreVan.PublicFunctions;
using SyreVan.Repositories;
using System.Data.SqlClient;

namespace SyreVan.UI
{
    public partial class FrmRepTransaction : clFormBase, INSReportForm
    {
        
        #region Singleton

        /// <summary>
        /// Cached single form, replaced by Instance once it has been closed and disposed.
        /// </summary>
        private static FrmRepTransaction instance;

        public static FrmRepTransaction Instance
        {
            get
            {
                // A disposed form cannot be shown again, so a disposed instance counts the same as
                // none and a fresh form is built.
                if (instance == null || instance.IsDisposed)
                    instance = new FrmRepTransaction();
                return instance;
            }
        }
        public bool HasPermission()
        {
            // No permission check is made; every caller is allowed.
            return true;
        }
        #endregion
        #region INSReportForm
        public FrmRepTransaction()
        {
            FrmReportTransactionConst(true);
        }
        private void FrmReportTransactionConst(bool isSingleton)
        {
            InitializeComponent();

            // The helper gets this form as its report source and is wired to the refresh, search,
            // close and apply-filter controls. isSingleton is passed through to it.
            this.helper = new NSReportFormHelper(this, this.dataGridView1, null,
                this.cRefresh, cSearch, cClose, this.cApplyFilter, this.contextMenuStrip1, null, isSingleton);

            this.helper.OnRefresh = this.OnRefresh;

            // The from-date defaults to seven days before today. The to-date keeps the picker's
            // initial value.
            this.cFromDate.Date = new NSDate(DateTime.Today.AddDays(-7));

            // Index 0 is the all-transactions entry, so neither IsSuccess clause is added by
            // default.
            this.cmbType.SelectedIndex = 0;
        }

        /// <summary>
        /// Written only by SetTitle, which runs on refresh and in FillForm.
        /// </summary>
        public string HeaderFilters { get; private set; }

        public string FooterLeftSummery
        {
            get { return this.label9.Text + " " + this.cValueTotal.Text; }
        }

        public string FooterRightSummery
        {
            get { return this.label5.Text + " " + this.cRowCount.Text; }
        }

        public string[] Fields
        {
            get
            {
                // Parallel to FieldsHeaders: the header at index i labels the field at index i, so
                // both arrays must keep the same 12 entries in the same order.
                return new string[] {"row"
                ,"Id"
                ,"PaymentDate"
                ,"PaymentAmount"
                ,"TerminalNo"
                ,"ErrorCode"
                ,"ErrorMessage"
                ,"RRN"
                ,"Stan"
                ,"CardNumber"
                ,"BilNo"
                ,"IsSuccess"};
            }
        }

        public string[] FieldsHeaders
        {
            get
            {
                return new string[] {"ردیف"
                ,"شماره"
                ,"تاریخ"
                ,"مبلغ"
                ,"کد پایانه"
                ,"کد خطا"
                ,"پیام خطا"
                ,"شماره مرجع"
                ,"کد پیگیری"
                ,"شماره کارت"
                ,"شماره فاکتور"
                ,"نتیجه"};
            }
        }

        /// <summary>
        /// Null leaves column widths unset.
        /// </summary>
        public int[] FieldsWidths
        {
            get { return null; }
        }

        public System.Type DataType
        {
            get
            {
                return typeof(clTransaction);
            }
        }

        public string SelectQuery
        {
            get
            {
                var stringBuilder = new StringBuilder();

                // The empty row column is a placeholder that CellFormatting fills with the row
                // number. Starting the WHERE with 1=1 lets each later filter begin with "and".
                stringBuilder.Append(@"
SELECT '' row, [Id]
      ,[TerminalNo]
      ,[ErrorCode]
      ,[ErrorMessage]
      ,[RRN]
      ,[Stan]
      ,[CardNumber]
      ,[PaymentDate]
      ,[PaymentAmount]
      ,[BilNo]
      ,[IsSuccess]
  FROM [dbo].[DbBankTransactions]
where 1=1 ");

                // Typed terminal text takes precedence over the bank, and single quotes are
                // doubled before it is put into the LIKE clause.
                if (!string.IsNullOrEmpty(cmbTerminal.Text))
                    stringBuilder.AppendFormat(" and TerminalNo Like '" + cmbTerminal.Text.Replace("'", "''") + "' ");
                // With a bank and no terminal, the bank's terminals are listed.
                else if (cBank.SelectedValue > 0)
                    stringBuilder.Append(" and TerminalNo in (select TerminalNo from DBTerminals where idAccount = @BankId) ");

                // Index 1 keeps successful rows and index 2 keeps failed ones. Index 0 adds no
                // clause.
                if (cmbType.SelectedIndex == 1)
                    stringBuilder.AppendFormat(" and IsSuccess = 1");
                if (cmbType.SelectedIndex == 2)
                    stringBuilder.AppendFormat(" and IsSuccess = 0");

                // A from-year of 2000 or earlier means no lower bound, and a to-year of 2100 or
                // later means no upper bound. The upper bound is the day after the to-date,
                // compared with "<", so payments anywhere on the to-date itself are included.
                if (cFromDate.Date.date.Year > 2001 || cToDate.Date.date.Year < 2100)
                {
                    if (cFromDate.Date.date.Year <= 2000)
                        stringBuilder.AppendFormat(
                            " AND (PaymentDate < '{0}') ",
                            DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1), false));
                    else if (cToDate.Date.date.Year >= 2100)
                        stringBuilder.AppendFormat(
                            " AND (PaymentDate >= '{0}') ",
                            DBPublicRepository.GetDateSting(cFromDate.Date.date, false));
                    else
                        stringBuilder.AppendFormat(
                            " AND (PaymentDate >= '{0}' and PaymentDate < '{1}') ",
                            DBPublicRepository.GetDateSting(cFromDate.Date.date, false),
                            DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1), false));
                }
                    
                return stringBuilder.ToString();
            }
        }

        public string Filter
        {
            get { return ""; }
        }

        public SqlParameter[] FilterParams 
        {
            // BankId is always sent, even when the query text does not reference @BankId.
            get { return new[] { new SqlParameter("BankId", cBank.SelectedValue) }; }
        }

        private NSReportFormHelper helper = null;
        public NSReportFormHelper Helper
        {
            get { return this.helper; }
        }

        private void cBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Reloads the terminal list with terminals whose idAccount equals the chosen
                // bank's value. Any failure leaves the list empty.
                cmbTerminal.DataSource = Repositories.Repository.FilterBy<DBTerminal>(terminal => terminal.idAccount == (cBank.SelectedValue ) );
            }
            catch
            {
                cmbTerminal.DataSource = null;
            }
        }
        #endregion

        #region Header

        /// <summary>
        /// Handed to the helper as its refresh callback, so the title and row count follow each
        /// reload.
        /// </summary>
        private void OnRefresh(object sender, EventArgs e)
        {
            this.SetTitle();
            // This counts grid rows, so it reflects whatever rows the grid is showing.
            this.cRowCount.Text = this.dataGridView1.Rows.Count.ToString();
        }

        private void SetTitle()
        {
            var titleString = new StringBuilder(" گزارش " + cmbType.Text);

            // A terminal is named only when one is actually selected from the list, not merely
            // typed. The bank and date parts follow the same rules as SelectQuery.
            if (MyConverter.GetInt(cmbTerminal.SelectedValue) > 0)
                titleString.AppendFormat(" پایانه: " + (cmbTerminal.SelectedItem as DBTerminal)?.TerminalNo + " ");

            if (cBank.SelectedValue > 0)
                titleString.AppendFormat(" بانک: {0} ", (cBank.SelectedObject as clAccBank)?.AccTypeName);

            if (cFromDate.Date.date.Year > 2001 || cToDate.Date.date.Year < 2100)
            {
                if (cFromDate.Date.date.Year <= 2000)
                    titleString.AppendFormat(
                        " تا: {0} ",
                        GlobalVars.ConvertShortDateReverse(cToDate.Date.date));
                else if (cToDate.Date.date.Year >= 2100)
                    titleString.AppendFormat(
                        " از: {0} ",
                        GlobalVars.ConvertShortDateReverse(cFromDate.Date.date));
                else
                    titleString.AppendFormat(
                        " از: {0} تا: {1} ",
                        GlobalVars.ConvertShortDateReverse(cFromDate.Date.date),
                        GlobalVars.ConvertShortDateReverse(cToDate.Date.date));
            }
                
            this.HeaderFilters = titleString.ToString();
        }

        protected override void FillForm()
        {
            // The helper loads the data before the title is built, and the base FillForm runs
            // last.
            this.helper.FillForm();
            this.SetTitle();

            base.FillForm();
        }

        #endregion

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Dispatch is on DataPropertyName in lower case, so column order does not matter.
            var field = this.dataGridView1.Columns[e.ColumnIndex].DataPropertyName.ToLower();

            // Shows a 1-based position, so display row 0 reads 1.
            if (field == "row")
                e.Value = (e.RowIndex + 1).ToString();
            else if (field == "paymentamount")
            {
                // A null amount is treated as 0. The whole row is coloured green for zero or more
                // and red for a negative amount.
                var value = e.Value is DBNull ? 0 : (decimal)e.Value;
                this.dataGridView1.Rows[e.RowIndex].DefaultCellStyle.ForeColor = value >= 0 ? GlobalVars.Colors.Green : GlobalVars.Colors.Red;
                e.Value = value.ToString(GlobalVars.MoneyFormat);
            }
            else if (field == "paymentdate")
                e.Value = GlobalVars.ConvertDateTime((DateTime)e.Value);

            else if (field == "issuccess")
            {
                // Maps the flag to the success or failure text.
                e.Value = (bool)e.Value == true ? "موفق" : "ناموفق";
            }
        }

        #region BackgrounWork

        private BackgroundWorker bw = null;
        /// <summary>
        /// Per-row cumulative sums, written by the worker thread and sized in
        /// dataGridView1_DataSourceChanged.
        /// </summary>
        private decimal[] runningTotal = null;
        private class RunningTotalResult
        {
            public decimal valueSum = 0;
        }
        /// <summary>
        /// Runs on the worker thread and walks the DefaultView, so it follows the view's sort
        /// order. For amounts 100, -30 and 50 it stores 100, 70 and 120 and returns 120.
        /// </summary>
        private void SetRunningTotal(object sender, DoWorkEventArgs e)
        {
            var valueSum = 0m;

            DataTable dt = e.Argument as DataTable;
            var dv = (e.Argument as DataTable).DefaultView;

            var idxDeb = dt.Columns.IndexOf("PaymentAmount");

            var debRunningTotal = 0m;
            // Takes the array reference once, so a reassignment of runningTotal on the UI thread
            // does not swap arrays mid-loop.
            var totals = runningTotal;
            for (var i = 0; i < dv.Count; i++)
            {
                // Checked on every row, so a new data source stops an outdated sum quickly.
                if ((sender as BackgroundWorker).CancellationPending) { e.Cancel = true; return; }

                var row = dv[i].Row;

                var value = (row[idxDeb] is DBNull) ? 0m : (decimal)row[idxDeb];

                debRunningTotal += value;

                totals[i] = debRunningTotal;
                valueSum += value;
            }

            e.Result = new RunningTotalResult()
            {
                valueSum = valueSum
            };
        }
        private void CallBack(object sender, RunWorkerCompletedEventArgs e)
        {
            // A cancelled run leaves the shown total untouched, because the newer worker will
            // report instead.
            if (e.Cancelled) return;
            // On an error the result is discarded and the total shows zero.
            var result = e.Error == null ? e.Result as RunningTotalResult : null;
            if (result == null) result = new RunningTotalResult();

            this.cValueTotal.Text = result.valueSum.ToString(GlobalVars.MoneyFormat);
        }

        private void dataGridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // A run still in progress is cancelled, and since a busy worker cannot be restarted, a
            // new one is created below.
            if (bw != null && bw.IsBusy)
            {
                bw.CancelAsync();
                runningTotal = null;
            }

            if (bw == null || bw.IsBusy)
            {
                bw = new BackgroundWorker();
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(CallBack);
                bw.WorkerSupportsCancellation = true;
                bw.DoWork += new DoWorkEventHandler(SetRunningTotal);
            }
            // The array is rebuilt to the row count when it is missing or too small under this
            // size check.
            if (runningTotal == null || runningTotal.Length / 2 < (dataGridView1.DataSource as DataTable).Rows.Count)
            {
                runningTotal = new decimal[(dataGridView1.DataSource as DataTable).Rows.Count];
            }

            // The grid's DataSource is passed as the argument, and SetRunningTotal reads it as a
            // DataTable.
            bw.RunWorkerAsync(this.dataGridView1.DataSource);
        }

        #endregion
    }
}
