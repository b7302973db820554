/*
 * Shows a marketer performance and commission report. SelectQuery builds the SQL that
 * NSReportFormHelper runs into dataGridView1, giving one row per transaction or, with cTotalOnly
 * checked, one row per person. Each time the grid's data source changes, a BackgroundWorker sums
 * amount, discount and payable while the UI thread fills each row's Balance. Its completion
 * handler writes those totals and stores payablePrice. Calculate turns payablePrice and the
 * commission boxes into a percent and an amount. TotalSelected instead takes payablePrice from
 * checked rows only, and justSelectedList tells the print which row set to send to the Stimulsoft
 * report.
 */
using SyreVan.Properties;
using SyreVan.PublicFunctions;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static SyreVan.UI.FrmRepMarketer;

namespace SyreVan.UI
{
    public partial class FrmRepMarketer : clFormBase, INSReportForm
    {

        #region singleton pattern
        /// <summary>
        /// Backing field for Instance; it is replaced whenever the previous window has been
        /// disposed.
        /// </summary>
        static FrmRepMarketer instance;
        public static FrmRepMarketer Instance
        {
            get
            {
                // A closed form is disposed, so reopening the report after closing it builds a
                // fresh window instead of returning the dead one.
                if (instance == null || instance.IsDisposed) instance = new FrmRepMarketer();
                return instance;
            }
        }
        #endregion
        public bool HasPermission()
        {
            // The permission check is made against the From date, so the same user may pass or
            // fail depending on the chosen range.
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepOther, cFromDate.Date.date);
        }

        /// <summary>
        /// Built in FrmRepMarketerConst; it owns the grid loading, the task-pane commands and the
        /// context menu.
        /// </summary>
        private NSReportFormHelper helper = null;
        /// <summary>
        /// Records the mode of the query most recently built by SelectQuery, not the current
        /// checkbox state; DataType reads it.
        /// </summary>
        private bool totalOnly = false;
        /// <summary>
        /// The worker currently computing totals; a busy one is abandoned and replaced rather than
        /// reused.
        /// </summary>
        private BackgroundWorker bw = null;

        public string HeaderFilters { get; private set; }
        /// <summary>
        /// The label caption is followed by the value total, for the report footer.
        /// </summary>
        public string FooterLeftSummery
        {
            get
            {
                return label9.Text + " " + cValueTotal.Text + "\r\n";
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
        /// Must stay parallel to FieldsHeaders: both have 14 entries, and position n of one names
        /// position n of the other.
        /// </summary>
        public string[] Fields => new string[] { "Row", "PersonId", "ID", "marketername", "TransactionSubType", "number", "ExternalDocNo", "personName", "date", 
            "amount", "discount", "Payable", "comment", "Balance" };
        public string[] FieldsHeaders => new string[] { "ردیف", "شناسه شخص", "شماره", "بازاریاب", "عملیات", "سند", "فاکتور", "نام", "تاریخ", 
            "مبلغ کل", "تخفیف", "قابل پرداخت", "توضیحات", "مانده حساب" };
        public int[] FieldsWidths => null;
        /// <summary>
        /// Total-only rows do not match clTransaction, so no row type is given in that mode.
        /// </summary>
        public Type DataType => totalOnly ? null : typeof(clTransaction);
        public string SelectQuery
        {
            get
            {
                // Building a new query means the grid is about to show a fresh load, so a print
                // afterwards covers all rows again rather than a previous checked subset.
                justSelectedList = false;
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // Detail mode: amount sums items whose detailstype is 6, discount sums the negated
                // amounts of items whose type is 60, and Payable is amount minus discount; the
                // person name falls back to the transaction's own personname when no person row
                // joins.
                string Query = "select per.id PersonId, t.id ID, 0 row, t.Number, t.ExternalDocNo, ltrim(ISNULL(per.company + ' ' + per.firstName + ' ' + per.lastName, t.personname)) personName, t.date, " +
                        "sum(case when ti.detailstype = 6 then ti.Amount else 0 end) amount, " +
                        "sum(case when ti.[type] = 60 then -ti.Amount else 0 end) discount,  isnull(mar.firstName + ' ' + mar.lastName, '') marketername, " +
                        "(sum(case when ti.detailstype = 6 then ti.Amount else 0 end) - sum(case when ti.[type] = 60 then -ti.Amount else 0 end)) Payable, " +
                        "t.comment, per.taxid,  t.TransactionSubType, isnull(dbo.FirstAddress(per.id), '') address, isnull(per.zipcode, '') zipcode, " +
                        "case when per.id is null then '' else dbo.PhoneNos(per.id) end phone  ";
                // Total-only mode keeps the same column names but puts placeholders in the
                // per-transaction columns: ID and number 0, date '2000/1/1' and TransactionSubType
                // 0, which CellFormatting and the print later show as blanks.
                if (cTotalOnly.Checked)
                    Query = "select per.id PersonId, 0 ID, 0 row, 0 number, '' ExternalDocNo, ltrim(ISNULL(per.company + ' ' + per.firstName + ' ' + per.lastName, '')) personName, " +
                        "'2000/1/1' date, sum(case when ti.detailstype = 6 then ti.Amount else 0 end) amount, " +
                        "sum(case when ti.[type] = 60 then -ti.Amount else 0 end) discount,  '' marketername, " +
                        "(sum(case when ti.detailstype = 6 then ti.Amount else 0 end) - sum(case when ti.[type] = 60 then -ti.Amount else 0 end)) Payable, 0 TransactionSubType, " +
                        "'' comment, per.taxid, isnull(dbo.FirstAddress(per.id), '') address, isnull(per.zipcode, '') zipcode, " +
                        "case when per.id is null then '' else dbo.PhoneNos(per.id) end phone  ";

                // The marketer join is an inner join, so transactions without a matching marketer
                // person never appear; {0} and {1} become 6 and 8 in the subtype filter.
                sb.AppendFormat(Query + "\r\n" +
                    @"from dbTransactions t WITH (NOLOCK)
inner join dbTransactionItems ti WITH (NOLOCK)
on ti.transId = t.id
left join dbsaleprop s WITH (NOLOCK)
on ti.detailstype = 6 and ti.detailsid = s.id
left join dbperson per WITH (NOLOCK)
on t.PersonId = per.id
join DBPerson mar WITH (NOLOCK)
on t.Marketer = mar.id 
where t.TransactionSubType  in ({0},{1})", 6, 8);

                // Zero, the value set in FrmRepMarketerConst, means no marketer filter.
                if (cMarketer.SelectedValue > 0)
                    sb.AppendFormat(" and mar.id = {0} ", cMarketer.SelectedValue);
                // The range counts as open and adds no condition when From's year is at most 2001
                // and To's year is at least 2100; otherwise a From year of 2000 or earlier drops
                // only the lower bound, and a To year of 2100 or later drops only the upper bound.
                if (!(cFromDate.Date.date.Year <= 2001 && cToDate.Date.date.Year >= 2100))
                {
                    // The upper bound is To plus one day, exclusive, so every time on the To day
                    // itself is included; To = D gives t.[date] < D+1.
                    if (cFromDate.Date.date.Year <= 2000)
                        sb.AppendFormat(" AND (t.[date] < '{0}') ", Repositories.DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1)));
                    else
                        if (cToDate.Date.date.Year >= 2100)
                        sb.AppendFormat(" AND (t.[date] >= '{0}') ", Repositories.DBPublicRepository.GetDateSting(cFromDate.Date.date));
                    else
                        sb.AppendFormat(" AND (t.[date] >= '{0}' and t.[date] < '{1}') ", Repositories.DBPublicRepository.GetDateSting(cFromDate.Date.date), 
                            Repositories.DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1)));
                }
                // The group-by list must hold every non-aggregated column of the select above;
                // total-only rows group by person only, so each person's transactions merge into
                // one row.
                if (!cTotalOnly.Checked)
                    sb.Append(" group by  t.id, t.Number, t.ExternalDocNo, per.firstName, per.company, t.personname, per.lastName," +
                        "t.date, mar.firstName, mar.lastName, t.SecPersonName, t.TransactionSubType, t.comment, per.taxid, per.id, per.zipcode ");
                else
                    sb.Append(" group by per.id, per.firstName, per.company, per.lastName, per.taxid, per.zipcode");

                // Set only after the text is built, so DataType matches the query just returned.
                totalOnly = cTotalOnly.Checked;

                return sb.ToString();
            }
        }
        public string Filter => "";
        public System.Data.SqlClient.SqlParameter[] FilterParams => null;
        public NSReportFormHelper Helper => helper;


        /// <summary>
        /// Cumulative sums indexed by position in the DataTable's DefaultView, written by
        /// SetRunningTotal on the worker thread.
        /// </summary>
        private decimal[] runningTotal = null;
        private decimal[] runningDiscount = null;
        private decimal[] runningPayable = null;
        /// <summary>
        /// Sales figure that Calculate works from; set by CallBack after a load and by
        /// TotalSelected for checked rows, and also passed to the print.
        /// </summary>
        private decimal payablePrice = 0;

        public FrmRepMarketer()
        {
            // The controls must exist before the settings below are copied into them.
            FrmRepMarketerConst(true);

            // Commission defaults come from the application settings each time the window is
            // built; edits to the boxes are not written back here.
            nudPercent.Value = clAppSettings.AppSettings.MarketerPercent;
            cMinimumPrice.Value = clAppSettings.AppSettings.MarketerMinimumSale;
            nudIncrement.Value = clAppSettings.AppSettings.MarketerIncrementPercent;
            cIncrementPrice.Value = clAppSettings.AppSettings.MarketerIncrementPrice;

        }

        private void FrmRepMarketerConst(bool isSingleton)
        {
            InitializeComponent();

            // totalOnlyDetailsClick is handed to the helper as the details action for the grid.
            helper = new NSReportFormHelper(this, dataGridView1, cDetails, cRefresh, cSearch, cClose, cApplyFilter, contextMenuStrip1, totalOnlyDetailsClick, isSingleton);
            helper.OnRefresh = OnRefresh;
            // From defaults to seven days before today, while To keeps the picker's own default.
            cFromDate.Date = new CyneVex.NSDate(DateTime.Today.AddDays(-7));

            cMarketer.SetValue(0);
        }

        /// <summary>
        /// Opens a per-person detail window for the first selected row; with no selection it shows
        /// a message and puts focus back on the grid.
        /// </summary>
        private void totalOnlyDetailsClick(object sender, EventArgs e)
        {
            int personId = 0;
            if (dataGridView1.SelectedRows.Count == 0)
            {
                CyneVex.NSMessageBox.Show("ابتدا يك سطر را انتخاب كنيد!", "خطا", GlobalVars.Translator);
                dataGridView1.Select();
                return;
            }

            //get selected row
            DataGridViewRow row = dataGridView1.SelectedRows[0];
            // Cell 1 is PersonId in the query's column order; a blank or non-numeric value gives
            // 0.
            if (!int.TryParse(row.Cells[1].Value.ToString(), out personId)) personId = 0;

            // The ShowAccountDetailsMarketer setting chooses between the two detail windows; both
            // get the same person, date range and fiscal year index.
            if (!clAppSettings.AppSettings.ShowAccountDetailsMarketer)
            {
                fRepSalesPro frep = new fRepSalesPro(personId, cFromDate.Date, cToDate.Date);
                frep.cYear.SelectedIndex = cYear.SelectedIndex;
                frep.Show(GlobalVars.MainForm);
            }
            else
            {
                fRepPersonDetailsPro frep = new fRepPersonDetailsPro(personId, cFromDate.Date, cToDate.Date);
                frep.cYear.SelectedIndex = cYear.SelectedIndex;
                frep.Show(GlobalVars.MainForm);
            }

        }

        private void OnRefresh(object sender, EventArgs e)
        {
            SetTitle();
            // After a refresh this shows the grid's full row count, replacing any checked-row
            // count left by TotalSelected.
            cRowCount.Text = dataGridView1.Rows.Count.ToString();
        }

        private void SetTitle()
        {
            // Builds HeaderFilters, the heading passed to the print; the date wording follows the
            // same open-range rules as SelectQuery.
            System.Text.StringBuilder headerText = new System.Text.StringBuilder(cYear.SelectedDisplayName + "گزارش عملکرد و پورسانت بازاریاب      ");
            if (!cTotalOnly.Checked)
            {
                // The marketer name appears only in detail mode and only when a marketer is
                // chosen.
                if (cMarketer.SelectedValue > 0)
                    headerText.AppendFormat(" بازاریاب: {0} ", (cMarketer.SelectedObject as clPerson).CompanyOrName);
            }
            if (!(cFromDate.Date.date.Year <= 2001 && cToDate.Date.date.Year >= 2100))
            {
                if (cFromDate.Date.date.Year <= 2000)
                    headerText.AppendFormat(" تا: {0} ", GlobalVars.ConvertShortDate(cToDate.Date.date));
                else
                    if (cToDate.Date.date.Year >= 2100)
                    headerText.AppendFormat(" از: {0} ", GlobalVars.ConvertShortDate(cFromDate.Date.date));
                else
                    headerText.AppendFormat(" از: {0} تا: {1} ", GlobalVars.ConvertShortDate(cFromDate.Date.date), GlobalVars.ConvertShortDate(cToDate.Date.date));

            }



            HeaderFilters = headerText.ToString();
        }
        protected override void FillForm()
        {
            // The helper loads the grid first, so the title matches the filters just used.
            helper.FillForm();
            SetTitle();
            base.FillForm();
        }

        /// <summary>
        /// Formats by column data name, not index, so reordering columns does not matter.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                string fieldName = dataGridView1.Columns[e.ColumnIndex].DataPropertyName.ToLower();
                // The query returns 0 in the row column; the displayed number is the 1-based grid
                // position, so it follows the current sort.
                if (fieldName == "row")
                    e.Value = (e.RowIndex + 1).ToString();
                else
                {
                    // Money columns are shown red when positive, green when negative and black at
                    // zero.
                    if (fieldName == "discount" || fieldName == "payable" || fieldName == "amount" || fieldName == "balance")
                    {
                        decimal d = (decimal)e.Value;
                        e.Value = d.ToString(GlobalVars.MoneyFormat);
                        if (d > 0)
                            dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = System.Drawing.Color.Red;
                        else if (d < 0)
                            dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = System.Drawing.Color.Green;
                        else
                            dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = System.Drawing.Color.Black;
                    }
                    else if (fieldName == "date")
                    {
                        // The total-only placeholder date shows as empty.
                        e.Value = e.Value.ToString() == @"2000/1/1" ? "" : GlobalVars.ConvertShortDate((DateTime)e.Value);
                    }
                    else if (fieldName == "transactionsubtype")
                    {
                        // Subtype 0 comes from the total-only query and shows as empty.
                        e.Value = (int)e.Value == 0 ? "" : clEnumNames.Name((TransactionSubTypes)e.Value);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs on the worker thread over the rows in DefaultView order, so the running arrays
        /// follow the grid's current sort; DBNull counts as 0.
        /// </summary>
        private void SetRunningTotal(object sender, DoWorkEventArgs e)
        {
            decimal valueSum = 0, discountSum = 0, payableSum = 0;
            var dt = (e.Argument as DataTable);
            var dv = (e.Argument as DataTable).DefaultView;
            int amountIndex = dt.Columns.IndexOf("amount");
            int discountIndex = dt.Columns.IndexOf("discount");
            int payableIndex = dt.Columns.IndexOf("Payable");
            decimal rtValue = 0, rtDiscount = 0, rtPayable = 0;
            for (int i = 0; i < dv.Count; i++)
            {
                // On cancellation this returns with no result, and CallBack then leaves the
                // totals to the worker that replaced it.
                if ((sender as BackgroundWorker).CancellationPending) { e.Cancel = true; return; }
                DataRow row = dv[i].Row;
                object o = row[amountIndex];
                decimal d = o == System.DBNull.Value ? 0 : (decimal)o;
                rtValue += d;
                runningTotal[i] = rtValue;
                valueSum += d;
                o = row[discountIndex];
                d = o == System.DBNull.Value ? 0 : (decimal)o;
                rtDiscount += d;
                runningDiscount[i] = rtDiscount;
                discountSum += d;
                o = row[payableIndex];
                d = o == System.DBNull.Value ? 0 : (decimal)o;
                rtPayable += d;
                runningPayable[i] = rtPayable;
                payableSum += d;
            }
            // The grand totals are reported as absolute values, so the labels show the magnitude
            // whatever the stored sign.
            e.Result = new RunningTotalResult { valueSum = System.Math.Abs(valueSum), discountSum = System.Math.Abs(discountSum), payableSum = System.Math.Abs(payableSum) };
        }
        private void CallBack(object sender, RunWorkerCompletedEventArgs e)
        {
            // A cancelled run leaves the labels alone; the replacement worker fills them.
            if (e.Cancelled) return;
            // On an error or a missing result, a default result with all three sums at zero is
            // shown instead.
            RunningTotalResult res = e.Error == null ? e.Result as RunningTotalResult : null;
            if (res == null)
                res = new RunningTotalResult();
            cValueTotal.Text = res.valueSum.ToString(GlobalVars.MoneyFormat);
            cDiscountTotal.Text = res.discountSum.ToString(GlobalVars.MoneyFormat);
            cPayableTotal.Text = res.payableSum.ToString(GlobalVars.MoneyFormat);

            // Every completed load recalculates the commission, so the commission boxes always
            // follow the latest grid totals.
            payablePrice = res.payableSum;
            Calculate();
        }

        private void dataGridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Cancellation is only a request, so the old worker may still be busy on the next
            // check; a new worker is then created for this run.
            if (bw != null && bw.IsBusy) bw.CancelAsync();

            if (bw == null || bw.IsBusy)
            {
                bw = new BackgroundWorker();
                bw.RunWorkerCompleted += CallBack;
                bw.WorkerSupportsCancellation = true;
                bw.DoWork += SetRunningTotal;
            }

            // The arrays are reused only while they are at least twice the row count; for example,
            // length 10 is kept for up to 5 rows, and 6 rows allocates new arrays of length 6.
            if (runningTotal == null || (runningTotal.Length / 2 < (dataGridView1.DataSource as DataTable).Rows.Count))
            {
                runningTotal = new decimal[(dataGridView1.DataSource as DataTable).Rows.Count];
                runningDiscount = new decimal[(dataGridView1.DataSource as DataTable).Rows.Count];
                runningPayable = new decimal[(dataGridView1.DataSource as DataTable).Rows.Count];
            }

            // The worker starts before the Balance loop below, so totals and balances are produced
            // at the same time.
            bw.RunWorkerAsync(dataGridView1.DataSource);
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                // One repository call per row fetches the person's current balance into the
                // Balance column; rows with no PersonId are skipped.
                int? personId = row == null ? null : PublicFunctions.MyConverter._GetInt(row.Cells["PersonId"].Value);
                if (personId.HasValue)
                {
                    row.Cells["Balance"].Value = Repositories.DBPersonRepository.GetBalance(personId.Value);
                }

            }
        }

        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sorting reorders the DefaultView, so the running totals and balances are rebuilt by
            // running the data-source handler again.
            dataGridView1_DataSourceChanged(null, null);
        }

        #region Calculation

        /// <summary>
        /// Commission is payablePrice times the percent. For example, payable 1,000,000 with
        /// minimum 400,000, a base of 5%, and 1% more per 100,000: floor(600,000 / 100,000) = 6
        /// steps, 6 × 1 + 5 = 11%, so 110,000.
        /// </summary>
        private void Calculate()
        {
            // Below the minimum sale the amount is set to 0 and nudSumPercent keeps its last
            // value.
            if (cMinimumPrice.Value > payablePrice)
            {  // برای جلوگیری از خطا
               // └ قابل محاسبه نیست
                cSumPrice.Value = 0;
                return;
            }
            decimal percent = nudPercent.Value;
            decimal sumPrice;
            // The step bonus applies only when both the step percent and the step price are above
            // zero, so an empty step price never divides by zero.
            if (nudIncrement.Value > 0 && cIncrementPrice.Value > 0)
            {
                decimal mPrice = cMinimumPrice.Value; //حتی خالی باشد محاسبه قابل انجام است
                decimal LeftPrice = payablePrice - mPrice;
                // منهای حداقل تا بفهمیم مانده چندتاست
                decimal CountPlus = Math.Floor(LeftPrice / cIncrementPrice.Value);
                //  └ به ازای چندتا اضافه میشود؟
                percent = CountPlus * nudIncrement.Value + nudPercent.Value;
            }
            // The percent is capped at 100, so the commission never exceeds payablePrice.
            if (percent > 100) percent = 100;
            sumPrice = payablePrice * percent * (decimal)0.01;
            cSumPrice.Value = sumPrice;
            nudSumPercent.Value = percent;
        }


        private void btnCalculate_Click(object sender, EventArgs e)
        {
            Calculate();
        }
        #endregion

        /// <summary>
        /// Rows whose last cell reads true via GetBool, materialized as a list so the several sums
        /// below read the same set.
        /// </summary>
        private IEnumerable<DataGridViewRow> SelectedItems
        {
            get
            {
                return helper.gridView.Rows
                    .Cast<DataGridViewRow>()
                    .Where(item => (item.Cells[(item.Cells.Count - 1)].Value).GetBool()).ToList();
            }
        }

        bool justSelectedList = false;
        /// <summary>
        /// Replaces the info totals and payablePrice with sums over checked rows only, then
        /// recalculates; any exception leaves the labels as they were.
        /// </summary>
        private void TotalSelected()
        {
            try
            {
                // Set first, so the next print sends only the checked rows until SelectQuery runs
                // again.
                justSelectedList = true;
                var selectedCells = SelectedItems;
                // Each sum is negated before it is shown and stored, unlike the absolute values
                // that CallBack shows.
                decimal rtPayable = 0 - selectedCells.Select(item => item.Cells["Payable"].Value.GetDecimal()).Sum();
                decimal rtDiscount = 0 - selectedCells.Select(item => item.Cells["discount"].Value.GetDecimal()).Sum();
                decimal rtValue = 0 - selectedCells.Select(item => item.Cells["amount"].Value.GetDecimal()).Sum();

                payablePrice = rtPayable;
                cValueTotal.Text = rtValue.ToString(GlobalVars.MoneyFormat);
                cPayableTotal.Text = rtPayable.ToString(GlobalVars.MoneyFormat);
                cDiscountTotal.Text = rtDiscount.ToString(GlobalVars.MoneyFormat);
                cRowCount.Text = selectedCells.Count().ToString();
                Calculate();
            }
            catch
            {
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Recalculates first so the printed commission matches the current boxes and
            // payablePrice.
            Calculate();
            // call professionalPrint
            ProfessionalPrint();
        }

        #region ProfessionalPrint



        public void ProfessionalPrint()
        {
            // After TotalSelected the print covers only checked rows; otherwise it covers every
            // grid row.
            var dataSource = (justSelectedList ? SelectedItems : dataGridView1.Rows.Cast<DataGridViewRow>());
            ProfessionalPrint(dataSource, HeaderFilters, payablePrice, nudPercent, cMinimumPrice, nudIncrement, cIncrementPrice, nudSumPercent, cSumPrice);
        }

        /// <summary>
        /// Prints the rows and the commission on RptMarketer.mrt (this window's print and
        /// FrmRepMarketerPro's): the rows in the columns of the report's query, the commission
        /// settings and result from the window's boxes.
        /// </summary>
        internal static void ProfessionalPrint(IEnumerable<DataGridViewRow> dataSource, string headerFilters, decimal payablePrice,
            NumericUpDown nudPercent, ccNumber cMinimumPrice, NumericUpDown nudIncrement, ccNumber cIncrementPrice, NumericUpDown nudSumPercent, ccNumber cSumPrice)
        {
            // Nothing is printed for an empty row set.
            if (!dataSource.Any()) return;

            StiReport report = new StiReport();
            report.Load(PublicFunctions.GlobalProperties.ReportPath + "RptMarketer.mrt");
            var person = clCompany.CurrentCompany.Person;

            // The two table names must match the data sources used in RptMarketer.mrt, since
            // RegData below registers the tables under those same names.
            DataTable companyDataTable = new DataTable("جزییات");
            DataTable detailTable = new DataTable("گزارش");


            companyDataTable.Columns.Add("نام_موسسه");
            companyDataTable.Columns.Add("آدرس");
            companyDataTable.Columns.Add("تلفن");
            companyDataTable.Columns.Add("سربرگ");
            companyDataTable.Columns.Add("تاریخ_چاپ");

            companyDataTable.Columns.Add("مجموع_فروش");
            companyDataTable.Columns.Add("محاسبات");
            companyDataTable.Columns.Add("درصد_پورسانت");
            companyDataTable.Columns.Add("مبلغ_پورسانت");

            DataRow dRow = companyDataTable.NewRow();
            try
            {
                dRow["نام_موسسه"] = clCompany.CurrentCompany.companyName;
                dRow["آدرس"] = clAppSettings.AppSettings.PrintAddress ? person.Addresses : "";
                dRow["تلفن"] = clAppSettings.AppSettings.TelAndAddress;
                dRow["سربرگ"] = headerFilters;
                dRow["تاریخ_چاپ"] = GlobalVars.ConvertDateTimeReverse(DateTime.Now);

                // Describes the commission rule in words; the step clause is added only when a
                // step percent is set.
                string Calculation = " پورسانت " + nudPercent.Text + " % به ازای حداقل فروش" + cMinimumPrice.Value.ToString(GlobalVars.MoneyFormat);
                if (nudIncrement.Value > 0)
                {
                    Calculation += "\nو " + nudIncrement.Text + " % افزایش به ازای هر " + cIncrementPrice.Value.ToString(GlobalVars.MoneyFormat) + " بیشتر نسبت به حداقل فروش";
                }

                dRow["مجموع_فروش"] = payablePrice.GetDecimal().ToString(GlobalVars.MoneyFormat);
                dRow["محاسبات"] = Calculation;
                dRow["درصد_پورسانت"] = nudSumPercent.Text;
                dRow["مبلغ_پورسانت"] = cSumPrice.Value.GetDecimal().ToString(GlobalVars.MoneyFormat);
                companyDataTable.Rows.Add(dRow);
                detailTable.Columns.Add(new DataColumn("تاریخ"));
                detailTable.Columns.Add(new DataColumn("فاکتور"));
                detailTable.Columns.Add(new DataColumn("سند"));
                detailTable.Columns.Add(new DataColumn("سریال"));
                detailTable.Columns.Add(new DataColumn("بازاریاب"));
                detailTable.Columns.Add(new DataColumn("طرف_حساب"));
                detailTable.Columns.Add(new DataColumn("مانده_حساب"));
                detailTable.Columns.Add(new DataColumn("توضیحات"));
                detailTable.Columns.Add(new DataColumn("تخفیف"));
                detailTable.Columns.Add(new DataColumn("مبلغ"));
                detailTable.Columns.Add(new DataColumn("قابل_پرداخت"));



                foreach (DataGridViewRow row in dataSource)
                {
                    DataRow dr = detailTable.NewRow();
                    var date = row.Cells["date"].Value;
                    // The total-only placeholder date prints as blank, as in the grid.
                    dr["تاریخ"] = date.ToString() == "2000/1/1" ? "" : GlobalVars.ConvertShortDate((DateTime)date);
                    dr["فاکتور"] = row.Cells["ExternalDocNo"].Value;
                    dr["سند"] = row.Cells["number"].Value;
                    dr["سریال"] = row.Cells["ID"].Value;
                    dr["بازاریاب"] = row.Cells["marketername"].Value;
                    dr["طرف_حساب"] = row.Cells["personName"].Value;
                    dr["مانده_حساب"] = row.Cells["Balance"].Value.GetDecimal().ToString(GlobalVars.MoneyFormat);
                    dr["توضیحات"] = row.Cells["Comment"].Value;
                    // Money values print as absolute values, matching the totals CallBack shows.
                    dr["تخفیف"] = Math.Abs(row.Cells["discount"].Value.GetDecimal()).ToString(GlobalVars.MoneyFormat);
                    dr["مبلغ"] = Math.Abs(row.Cells["amount"].Value.GetDecimal()).ToString(GlobalVars.MoneyFormat);
                    dr["قابل_پرداخت"] = Math.Abs(row.Cells["Payable"].Value.GetDecimal()).ToString(GlobalVars.MoneyFormat);
                    detailTable.Rows.Add(dr);
                }

            }
            catch (Exception ex)
            {
                // An exception only shows its message; the report is still registered and shown
                // with whatever rows were filled before the failure.
                MessageBox.Show(ex.Message);
            }

            report.RegData("جزییات", companyDataTable);
            report.RegData("گزارش", detailTable);

            report.Show(true);


        }

        #endregion

        /// <summary>
        /// Result passed from SetRunningTotal to CallBack; its zero defaults are what CallBack
        /// shows after a failed run.
        /// </summary>
        private class RunningTotalResult
        {
            public decimal valueSum = 0, discountSum = 0, payableSum = 0;
        }

        private void btnSetChecked_Click(object sender, EventArgs e)
        {
            // The button recomputes totals for the checked rows only.
            TotalSelected();
        }
    }
}
