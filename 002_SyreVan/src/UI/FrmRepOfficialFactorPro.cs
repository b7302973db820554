/*
 * Builds an official-invoice report form and fills its grid from SQL that this form supplies to
 * NSReportFormHelperPro. SelectQuery turns the year, person, marketer and date pickers into a
 * query with one row per transaction. SetTitle turns the same choices into HeaderFilters. Whenever
 * the grid's data source changes, a BackgroundWorker walks the rows and fills the shared
 * runningTotal array and the rial total. The grid's display and style handlers read that array
 * when they draw the "row" and "valuesum" columns, and CallBack repaints the grid once the array
 * is filled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SyreVan.Repositories;

namespace SyreVan.UI
{
    public partial class FrmRepOfficialFactorPro : clFormBase, INSReportFormPro, SyreVan.Controls.IReportFormPro
    {
        NSReportFormHelperPro helper = null;
        bool totalOnly = false;
        BackgroundWorker bw = null;
        static FrmRepOfficialFactorPro instance;

        public int ReportId { get; set; }

        /// <summary>
        /// Returns one shared form and builds a new one only when none exists yet or the last one
        /// was disposed, so closing the window and reopening it gives fresh controls.
        /// </summary>
        public static FrmRepOfficialFactorPro Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed)
                    instance = new FrmRepOfficialFactorPro(Convert.ToInt32(ReportLayoutRepository.ReportType.فاکتورهای_رسمی));
                return instance;
            }
        }

        public bool HasPermission() =>
            GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepSales, cFromDate.Date.date,
                        true, true, true, false);

        public string HeaderFilters { get; private set; }
        /// <summary>
        /// Joins the total caption and value, a line break, then the row-count resource and value,
        /// for the report footer.
        /// </summary>
        public string FooterLeftSummery => label9.Text + " " + cValueTotal.Text + "\r\n" + Properties.Resources.RowCount + " " + cRowCount.Text;
        public string FooterRightSummery => label5.Text + " " + cRowCount.Text;

        /// <summary>
        /// Fields and FieldsHeaders each hold 11 entries and pair up index by index, so adding,
        /// removing or moving a column means editing both arrays in the same place.
        /// </summary>
        public string[] Fields => new string[] {
                   "id"
                   , "row"
                   , "number"
                   , "externaldocno"
                   , "personname"
                   , "date"
                   , "amount"
                   , "valuesum"
                   , "discount"
                   , "marketername"
                   , "comment"
                   };
        public string[] FieldsHeaders => new string[] {
                   "شماره"
                   , "ردیف"
                   , "سند"
                   , "فاکتور"
                   , "نام"
                   , "تاریخ"
                   , "مبلغ کل"
                   , "جمع مبلغ"
                   , "تخفیف"
                   , "بازاریاب"
                   , "توضیحات"
                   };
        public int[] FieldsWidths => null;
        public Type DataType => totalOnly ? null : typeof(clTransaction);

        public string SelectQuery
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                // "row" and "valuesum" are selected as constant 0 and are only placeholders; the
                // grid shows the row number and running total in their place from
                // gridView1_CustomColumnDisplayText. ISNULL falls back to the transaction's own
                // personname whenever the person join gives NULL parts.
                var q = @"select t.id as id, 0 row, t.Number as number, t.ExternalDocNo as externaldocno, ltrim(ISNULL(per.company + ' ' + per.firstName + ' ' + per.lastName, t.personname)) personname, t.date as date, sum(case when ti.detailstype = 6 then ti.Amount else 0 end) amount, sum(case when ti.[type] = 60 then -ti.Amount else 0 end) discount,  isnull(mar.firstName + ' ' + mar.lastName, '') marketername, 0 valuesum, t.comment as comment, per.id personid ";

                sb.AppendFormat(q + @"
FROM DBOfficialTransactions fact INNER  JOIN 
 dbTransactions t WITH (NOLOCK) ON fact.idtransaction=t.id
inner join dbTransactionItems ti WITH (NOLOCK)
on ti.transId = t.id 
left join dbperson per WITH (NOLOCK)
on t.PersonId = per.id
left join DBPerson mar WITH (NOLOCK)
on t.Marketer = mar.id
where 1=1 ");
                // A SelectedValue of 0 or less adds no condition, which is why the constructor and
                // the details window reset these pickers with SetValue(0, ...).
                if (cMarketer.SelectedValue > 0)
                    sb.AppendFormat(" and mar.id = {0} ", cMarketer.SelectedValue);

                if (cPerson.SelectedValue > 0)
                    sb.AppendFormat(" and per.id = {0} ", cPerson.SelectedValue);

                // From-year of at most 2001 together with to-year of at least 2100 means no date
                // filter. From-year of at most 2000 keeps only the upper bound, and to-year of at
                // least 2100 keeps only the lower bound. The upper bound is the to-date plus one
                // day, compared with <, so every time on the last day is included.
                if (cFromDate.Date.date.Year <= 2001 && cToDate.Date.date.Year >= 2100) { }
                else if (cFromDate.Date.date.Year <= 2000)
                    sb.AppendFormat(" AND (t.[date] < '{0}') ", DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1), false));
                else if (cToDate.Date.date.Year >= 2100)
                    sb.AppendFormat(" AND (t.[date] >= '{0}') ", DBPublicRepository.GetDateSting(cFromDate.Date.date, false));
                else
                    sb.AppendFormat(" AND (t.[date] >= '{0}' and t.[date] < '{1}') "
                            , DBPublicRepository.GetDateSting(cFromDate.Date.date, false)
                            , DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1), false));

                // Group By:
                sb.Append(" group by  t.id, t.Number, t.ExternalDocNo, per.firstName, per.company, t.personname, per.lastName," +
                        "t.date, mar.firstName, mar.lastName , t.comment, per.taxid, per.id ");

                return sb.ToString();
            }
        }

        public string Filter => "";

        public System.Data.SqlClient.SqlParameter[] FilterParams => null;

        public NSReportFormHelperPro Helper => helper;

        FrmRepOfficialFactorPro(int ReportId)
        {
            this.ReportId = ReportId;
            FrmRepOfficialFactorConst(true);
        }

        /// <summary>
        /// InitializeComponent must run first because the helper is handed the controls it creates.
        /// The from-date then starts one week before today.
        /// </summary>
        void FrmRepOfficialFactorConst(bool isSingleton)
        {
            InitializeComponent();
            // The helper wires the task items and the filter button, and it calls OnRefresh after
            // reloading.
            helper = new NSReportFormHelperPro(this, ReportId, this, gridControl1,
                cDetails, cRefresh, cSearch, cClose, cApplyFilter,
                totalOnlyDetailsClick, isSingleton)
            { OnRefresh = OnRefresh };
            cFromDate.Date = new CyneVex.NSDate(DateTime.Today.AddDays(-7));
            cMarketer.SetValue(0, false);
            cPerson.SetValue(0, false);
        }

        void totalOnlyDetailsClick(object sender, EventArgs e)
        {
            int PersonId = 0;
            var g = gridControl1.MainView as GridView;
            // The row's "personid" value, its invoice's person, is passed on below as the person
            // filter for the new window.
            if (g.SelectedRowsCount <= 0)
            {
                CyneVex.NSMessageBox.Show("ابتدا يك سطر را انتخاب كنيد!", "خطا", GlobalVars.Translator);
                g.Focus(); return;
            }

            // A missing or non-numeric personid leaves PersonId at 0, so the new window opens with
            // no person filter.
            if (!int.TryParse(g.GetDataRow(g.GetSelectedRows()[0])["personid"].ToString(), out PersonId))
                PersonId = 0;

            // Opens a separate window through the private constructor rather than through
            // Instance, copying only the year and the person.
            var frm = new FrmRepOfficialFactorPro(Convert.ToInt32(ReportLayoutRepository.ReportType.فاکتورهای_رسمی));
            frm.cYear.SelectedIndex = cYear.SelectedIndex;
            frm.cPerson.SetValue(PersonId, false);
            frm.Show(GlobalVars.MainForm);
        }

        /// <summary>
        /// Updates the title and the row count after each refresh; the rial total is filled later
        /// by CallBack.
        /// </summary>
        void OnRefresh(object sender, EventArgs e)
        {
            SetTitle();
            cRowCount.Text = gridControl1.MainView.RowCount.ToString();
        }

        /// <summary>
        /// Follows the same date branches as SelectQuery, so the printed header describes exactly
        /// the filter that was applied.
        /// </summary>
        void SetTitle()
        {
            StringBuilder sb = new StringBuilder(cYear.SelectedDisplayName + " گزارش فاکتورهای ");
            sb.Append("رسمی");

            if (cPerson.SelectedValue > 0)
                sb.AppendFormat(" شخص: {0} ", (cPerson.SelectedObject as clPerson).CompanyOrName);
            if (cMarketer.SelectedValue > 0)
                sb.AppendFormat(" بازاریاب: {0} ", (cMarketer.SelectedObject as clPerson).CompanyOrName);

            if (cFromDate.Date.date.Year <= 2001 && cToDate.Date.date.Year >= 2100) { }
            else if (cFromDate.Date.date.Year <= 2000)
                sb.AppendFormat(" تا: {0} ", GlobalVars.ConvertShortDateReverse(cToDate.Date.date));
            else if (cToDate.Date.date.Year >= 2100)
                sb.AppendFormat(" از: {0} ", GlobalVars.ConvertShortDateReverse(cFromDate.Date.date));
            else
                sb.AppendFormat(" از: {0} تا: {1} ", GlobalVars.ConvertShortDateReverse(cFromDate.Date.date), GlobalVars.ConvertShortDateReverse(cToDate.Date.date));

            HeaderFilters = sb.ToString();
        }

        /// <summary>
        /// The helper loads the data before the title is built, and the base class runs last.
        /// </summary>
        protected override void FillForm()
        {
            helper.FillForm();
            SetTitle();
            base.FillForm();
        }

        /// <summary>
        /// Runs on the worker thread and walks DefaultView, so rows come in the view's current sort
        /// and filter order. For amounts 100, -30 and 50 it stores 100, 70 and 120 in runningTotal,
        /// and valueSum ends at 120. It checks for cancellation before each row so that a data
        /// source that is replaced soon after stops this pass.
        /// </summary>
        void SetRunningTotal(object sender, DoWorkEventArgs e)
        {
            decimal valueSum = 0;
            decimal valueBalanceSum = 0;

            DataTable dataTable = e.Argument as DataTable;
            var ds = (e.Argument as DataTable).DefaultView;
            int indx = dataTable.Columns.IndexOf("amount");
            decimal dbSum = 0;
            decimal cdSum = 0;
            for (int i = 0; i < ds.Count; i++)
            {
                if ((sender as BackgroundWorker).CancellationPending) { e.Cancel = true; return; }

                var row = ds[i].Row;
                object val = row[indx];
                // A NULL amount counts as 0. A non-null value must be a decimal, or the cast
                // throws and CallBack receives an error.
                var value = val is DBNull ? 0 : (decimal)val;

                dbSum += value;
                runningTotal[i] = dbSum;

                valueSum += value;
                cdSum += value;
                runningProfit[i] = cdSum;

                valueBalanceSum += value;
            }

            e.Result = new RunningTotalResult() { valueSum = valueSum };
        }

        /// <summary>
        /// Runs on the UI thread. A cancelled pass leaves the label unchanged, and a failed pass
        /// shows a total of 0. Invalidate repaints the grid so the cells show the new running
        /// totals.
        /// </summary>
        void CallBack(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled) return;
            var result = e.Error == null ? e.Result as RunningTotalResult : null;
            if (result == null)
                result = new RunningTotalResult();
            cValueTotal.Text = result.valueSum.ToString(GlobalVars.MoneyFormat);
            gridView1.Invalidate();
        }

        class RunningTotalResult
        {
            public decimal valueSum = 0;
        }
        decimal[] runningTotal = null;
        decimal[] runningProfit = null;

        private void dataGridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // A busy worker cannot be started again, so it is asked to cancel and is replaced by a
            // new worker below.
            if (bw != null && bw.IsBusy)
                bw.CancelAsync();

            if (bw == null || bw.IsBusy)
            {
                bw = new BackgroundWorker();

                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(CallBack);
                bw.WorkerSupportsCancellation = true;
                bw.DoWork += new DoWorkEventHandler(SetRunningTotal);
            }

            // The arrays are reallocated to the row count when none exist yet or when half their
            // length is below the row count. For example, with length 10 and 6 rows, 5 < 6 holds
            // and both arrays are rebuilt with 6 entries.
            if (runningTotal == null || runningTotal.Length / 2 < (gridControl1.DataSource as DataTable).Rows.Count)
            {
                runningTotal = new decimal[(gridControl1.DataSource as DataTable).Rows.Count];
                runningProfit = new decimal[(gridControl1.DataSource as DataTable).Rows.Count];
            }

            bw.RunWorkerAsync(gridControl1.DataSource);
        }

        /// <summary>
        /// Restarts the running-total pass, which is the same work done when the data source
        /// changes.
        /// </summary>
        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            dataGridView1_DataSourceChanged(null, null);
        }

        /// <summary>
        /// Any exception thrown here leaves the cell's default display text in place.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                var g = gridControl1.MainView as GridView;
                if (g.RowCount <= 0 || e.ListSourceRowIndex < 0) return;

                switch (e.Column.FieldName.ToLower().Trim())
                {
                    case "row":
                        // Shows the list-source position plus one. Setting FilterMode to
                        // DisplayText makes column filtering match the shown number instead of the
                        // stored 0.
                        e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;

                    case "amount":
                        decimal amount = e.Value is DBNull ? 0 : (decimal)e.Value;
                        e.DisplayText = amount.ToString(GlobalVars.MoneyFormat);
                        break;

                    case "valuesum":
                        // Reads the running total by list-source index and shows 0 for rows beyond
                        // the array, such as when the array has not yet been resized for a larger
                        // table.
                        decimal value = e.ListSourceRowIndex < runningTotal.Length ? runningTotal[e.ListSourceRowIndex] : 0;
                        e.DisplayText = value.ToString(GlobalVars.MoneyFormat);
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;

                    case "date":
                        // A date whose text form equals "2000/1/1" is shown blank; any other date
                        // is shown through GlobalVars.ConvertShortDate.
                        e.DisplayText = e.Value.ToString() == "2000/1/1" ? "" : GlobalVars.ConvertShortDate((DateTime)e.Value);
                        break;
                }
            }
            catch { }
        }

        /// <summary>
        /// Colors the whole row green for an amount of zero or more and red for a negative amount.
        /// A NULL amount makes the cast throw, and the catch then leaves the row's default color.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                var g = gridControl1.MainView as GridView;
                if (e.RowHandle >= 0 && g.RowCount > 0)
                {
                    decimal amount = (decimal)gridView1.GetDataRow(e.RowHandle)["amount"];
                    e.Appearance.ForeColor = amount >= 0 ? GlobalVars.Colors.Green : GlobalVars.Colors.Red;
                }
            }
            catch { }
        }

        /// <summary>
        /// Colors the "valuesum" cell by the sign of runningTotal at the row handle: green when
        /// positive, red when negative, black when zero. Handles past the end of the array count as
        /// zero.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                var g = gridControl1.MainView as GridView;
                if (e.RowHandle >= 0 && g.RowCount > 0)
                {
                    switch (e.Column.FieldName.ToLower().Trim())
                    {
                        case "valuesum":
                            var value = e.RowHandle < runningTotal.Length ? runningTotal[e.RowHandle] : 0;
                            if (value > 0)
                                e.Appearance.ForeColor = Color.Green;
                            else if (value < 0)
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
