/*
 * Shows a marketer performance and commission report. SelectQuery builds SQL over sales
 * transactions, filtered by marketer and date range and grouped either per transaction or per
 * person, and the helper loads the result into the DevExpress grid. Each time the grid's data
 * source changes, a background worker sums amount, discount and payable. Its completion handler
 * then shows those totals and passes the payable total to Calculate, which derives the commission
 * percent and amount. Totalling only the selected rows replaces those figures and makes printing
 * use just those rows.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Collections;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using SyreVan.Repositories;
namespace SyreVan.UI
{
    /// <summary>
    /// Report form that supplies its query, column layout and summary texts to
    /// NSReportFormHelperPro. It keeps the commission inputs next to the grid.
    /// </summary>
    public class FrmRepMarketerPro : clFormBase, INSReportFormPro, SyreVan.Controls.IReportFormPro
    {
        /// <summary>
        /// Backing field for Instance; a new form replaces it once the old one is disposed.
        /// </summary>
        private static FrmRepMarketerPro instance;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem detailsToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem refreshToolStripMenuItem;
        private XPExplorerBar.TaskPane systemTaskPane;
        private XPExplorerBar.Expando expando10;
        private XPExplorerBar.TaskItem cDetails;
        private XPExplorerBar.TaskItem cRefresh;
        private XPExplorerBar.TaskItem cSearch;
        private XPExplorerBar.TaskItem cClose;
        private XPExplorerBar.Expando expando2;
        private Button cApplyFilter;
        private Label label2;
        private CyneVex.NSDatePicker cFromDate;
        private Label label3;
        private CyneVex.NSDatePicker cToDate;
        private Label label4;
        private ccACCSelect cMarketer;
        private Label label7;
        internal ccYearSelect cYear;
        private CheckBox cTotalOnly;
        private XPExplorerBar.Expando expando1;
        private Label cRowCount;
        private Label label5;
        private Label cValueTotal;
        private Label label9;
        private Label cDiscountTotal;
        private Label label6;
        private Label cPayableTotal;
        private Label label8;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox1;
        private NumericUpDown nudIncrement;
        private NumericUpDown nudPercent;
        private Label label13;
        private Label label11;
        private Label label12;
        private Label label10;
        private Label label1;
        private ccNumber cSumPrice;
        private Label label15;
        private Label label14;
        private ccNumber cIncrementPrice;
        private ccNumber cMinimumPrice;
        private Panel panel1;
        private Button btnCalculate;
        private NumericUpDown nudSumPercent;
        private Label label16;
        private Button btnPrint;
        private Button btnSetChecked;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.ComponentModel.IContainer components = null;

        public int ReportId { get; set; }
        /// <summary>
        /// Lazily creates the shared form with the marketer work report type id. A closed and
        /// disposed form is replaced rather than reused.
        /// </summary>
        public static FrmRepMarketerPro Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed)
                    instance = new FrmRepMarketerPro(Convert.ToInt32(ReportLayoutRepository.ReportType.گزارش_کار_بازاریاب));
                return instance;
            }
        }

        /// <summary>
        /// Permission is checked against the selected from-date, so the same user may be allowed or
        /// refused depending on the period chosen.
        /// </summary>
        public bool HasPermission()
            => GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepOther, this.cFromDate.Date.date);

        /// <summary>
        /// Title text built by SetTitle from the year, marketer and date filters; it is null until
        /// SetTitle first runs.
        /// </summary>
        public string HeaderFilters { get; private set; }

        /// <summary>
        /// Label caption followed by the formatted amount total, ending in a line break.
        /// </summary>
        public string FooterLeftSummery
            => this.label9.Text + " " + this.cValueTotal.Text + "\r\n";

        public string FooterRightSummery
            => this.label5.Text + " " + this.cRowCount.Text;

        /// <summary>
        /// Index-aligned with FieldsHeaders; both arrays hold 14 entries. The query does not select
        /// balance; Rows and the display handler fill it in per person.
        /// </summary>
        public string[] Fields
            => new string[] {
                 "row","personid", "id", "marketername", "transactionsubtype", "number", "externaldocno", "personname", "date", "amount", "discount", "payable", "comment", "balance"
          };

        public string[] FieldsHeaders
            => new string[] {
                 "ردیف","شناسه شخص", "شماره", "بازاریاب", "عملیات", "سند", "فاکتور", "نام", "تاریخ", "مبلغ کل", "تخفیف", "قابل پرداخت", "توضیحات", "مانده حساب"
          };

        /// <summary>
        /// Null leaves column widths to the helper.
        /// </summary>
        public int[] FieldsWidths => null;

        private NSReportFormHelperPro helper = null;
        public NSReportFormHelperPro Helper { get { return helper; } }
        /// <summary>
        /// Depends on totalOnly, which only SelectQuery updates. It therefore reflects the checkbox
        /// as of the last query build, not the checkbox's current state.
        /// </summary>
        public Type DataType => totalOnly ? null : typeof(clTransaction);

        /// <summary>
        /// Records whether the last built query was in per-person mode.
        /// </summary>
        private bool totalOnly = false;
        /// <summary>
        /// Builds the report SQL from the current filter controls. Reading it also clears
        /// justSelectedList, so after a reload printing uses all rows again.
        /// </summary>
        public string SelectQuery
        {
            get
            {
                // A fresh query means any earlier selection total no longer applies.
                justSelectedList = false;
                StringBuilder str = new StringBuilder();
                // Per-transaction mode. Amount sums items whose detailstype is 6, and discount
                // sums the negated amounts of items whose type is 60. Payable is amount minus
                // discount. For example, a sale item of 1000 and a type 60 item of -100 give
                // amount 1000, discount 100 and payable 900.
                string select = @"select per.id personid, t.id id, 0 row, t.Number as number, t.ExternalDocNo as externaldocno, ltrim(ISNULL(per.company + ' ' + per.firstName + ' ' + per.lastName, t.personname)) personname, t.date as date, " +
                    "sum(case when ti.detailstype = 6 then ti.Amount else 0 end) amount, sum(case when ti.[type] = 60 then -ti.Amount else 0 end) discount, " +
                    " isnull(mar.firstName + ' ' + mar.lastName, '') marketername, (sum(case when ti.detailstype = 6 then ti.Amount else 0 end) - sum(case when ti.[type] = 60 then -ti.Amount else 0 end)) payable, t.comment as comment, per.taxid as taxid, " +
                    " t.TransactionSubType as transactionsubtype, isnull(dbo.FirstAddress(per.id), '') address, isnull(per.zipcode, '') zipcode, case when per.id is null then '' else dbo.PhoneNos(per.id) end phone  ";

                // Per-person mode keeps the same column names but fills id, number,
                // transactionsubtype and the other per-document columns with constants. The date
                // becomes '2000/1/1', which the display handler shows as blank.
                if (cTotalOnly.Checked)
                    select = @"select per.id personid, 0 id, 0 row, 0 number, '' externaldocno, ltrim(ISNULL(per.company + ' ' + per.firstName + ' ' + per.lastName, '')) personname, '2000/1/1' date, " +
                        "sum(case when ti.detailstype = 6 then ti.Amount else 0 end) amount, sum(case when ti.[type] = 60 then -ti.Amount else 0 end) discount, " + " '' marketername, (sum(case when ti.detailstype = 6 then ti.Amount else 0 end) - sum(case when ti.[type] = 60 then -ti.Amount else 0 end)) payable, 0 transactionsubtype, '' comment, per.taxid as taxid, " +
                        "isnull(dbo.FirstAddress(per.id), '') address, isnull(per.zipcode, '') zipcode, case when per.id is null then '' else dbo.PhoneNos(per.id) end phone  ";
                // The joins keep only transactions with a marketer (inner join on the marketer)
                // and subtype 6 or 8. A transaction without a linked person still appears, with
                // the person columns null.
                str.AppendFormat(select + "\r\nfrom dbTransactions t WITH (NOLOCK)" +
                    "\r\ninner join dbTransactionItems ti WITH (NOLOCK)" +
                    "\r\non ti.transId = t.id" +
                    "\r\nleft join dbsaleprop s WITH (NOLOCK)" +
                    "\r\non ti.detailstype = 6 and ti.detailsid = s.id" +
                    "\r\nleft join dbperson per WITH (NOLOCK)" +
                    "\r\non t.PersonId = per.id" +
                    "\r\njoin DBPerson mar WITH (NOLOCK)" +
                    "\r\non t.Marketer = mar.id " +
                    "\r\nwhere t.TransactionSubType  in (6,8)", "");

                // A marketer value of 0 or less means no marketer filter; the constructor sets 0.
                if (cMarketer.SelectedValue > 0)
                    str.AppendFormat(" and mar.id = {0} ", cMarketer.SelectedValue);

                // Years up to 2001 on the from side together with 2100 or later on the to side
                // mean no date filter. Otherwise, a from year of 2000 or earlier drops the lower
                // bound, and a to year of 2100 or later drops the upper bound. A from year of
                // exactly 2001 with an earlier to year falls through to the full range.
                if (cFromDate.Date.date.Year <= 2001 && cToDate.Date.date.Year >= 2100)
                {
                }
                else if (cFromDate.Date.date.Year <= 2000)
                    str.AppendFormat(" AND (t.[date] < '{0}') ", DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1), false));
                else if (cToDate.Date.date.Year >= 2100)
                    str.AppendFormat(" AND (t.[date] >= '{0}') ", DBPublicRepository.GetDateSting(cFromDate.Date.date, false));
                else
                    str.AppendFormat(" AND (t.[date] >= '{0}' and t.[date] < '{1}') ", DBPublicRepository.GetDateSting(cFromDate.Date.date, false), DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1), false));

                // Per-transaction mode groups by every selected transaction and person column.
                // Per-person mode groups by person only, so all of a person's transactions merge
                // into one row.
                if (!cTotalOnly.Checked)
                    str.Append(" group by  t.id, t.Number, t.ExternalDocNo, per.firstName, per.company, t.personname, per.lastName,t.date, mar.firstName, mar.lastName, t.SecPersonName, t.TransactionSubType, t.comment, per.taxid, per.id, per.zipcode ");
                else
                    str.Append(" group by per.id, per.firstName, per.company, per.lastName, per.taxid, per.zipcode");

                // Set only after the text is built, so DataType matches the query that is about to
                // run.
                totalOnly = cTotalOnly.Checked;
                return str.ToString();
            }
        }
        /// <summary>
        /// Always empty; all filtering lives in SelectQuery.
        /// </summary>
        public string Filter
        {
            get
            {
                return "";
            }
        }
        public SqlParameter[] FilterParams => null;

        /// <summary>
        /// The worker currently computing totals; it is replaced whenever the previous one is still
        /// busy.
        /// </summary>
        BackgroundWorker bw = null;
        /// <summary>
        /// Cumulative sums per view position, filled by SetRunningTotal. The arrays grow to fit the
        /// data but never shrink.
        /// </summary>
        decimal[] runningTotal = null;
        decimal[] runningDiscount = null;
        decimal[] runningPayable = null;

        /// <summary>
        /// Builds the form, then loads the commission inputs from the app settings so Calculate
        /// starts from the saved percent, minimum and increment values.
        /// </summary>
        public FrmRepMarketerPro(int ReportId)
        {
            this.ReportId = ReportId;
            FrmRepMarketerConst(true);
            nudPercent.Value = clAppSettings.AppSettings.MarketerPercent;
            cMinimumPrice.Value = clAppSettings.AppSettings.MarketerMinimumSale;
            nudIncrement.Value = clAppSettings.AppSettings.MarketerIncrementPercent;
            cIncrementPrice.Value = clAppSettings.AppSettings.MarketerIncrementPrice;
        }

        /// <summary>
        /// The helper receives the task items, the apply button and the details handler, and
        /// OnRefresh is hooked after the helper exists. The default range is the last seven days.
        /// </summary>
        private void FrmRepMarketerConst(bool isSingleton)
        {
            InitializeComponent();
            helper = new NSReportFormHelperPro(this, this.ReportId, this, this.gridControl1, cDetails, cRefresh, cSearch, cClose, cApplyFilter, new EventHandler(totalOnlyDetailsClick), isSingleton);
            this.helper.OnRefresh = new EventHandler(OnRefresh);
            cFromDate.Date = new CyneVex.NSDate(System.DateTime.Today.AddDays(-7));
            // 0 selects no marketer, which SelectQuery treats as all marketers.
            cMarketer.SetValue(0);
        }

        /// <summary>
        /// Opens a detail report for the selected row's person id. If the value is missing or cannot be
        /// parsed, 0 is used. The app setting chooses between the sales report and the person
        /// details report.
        /// </summary>
        private void totalOnlyDetailsClick(object sender, EventArgs e)
        {
            int id = 0;
            GridView view = gridControl1.MainView as GridView;
            if (view.SelectedRowsCount <= 0)
            {
                CyneVex.NSMessageBox.Show("ابتدا يك سطر را انتخاب كنيد!", "خطا", GlobalVars.Translator);
                view.Focus();
                return;
            }
            // The person id is used, since in per-customer mode the id column always holds 0.
            if (!int.TryParse(view.GetRowCellValue(view.GetSelectedRows()[0], view.Columns["personid"]).ToString(), out id))
                id = 0;

            if (!clAppSettings.AppSettings.ShowAccountDetailsMarketer)
            {
                fRepSalesPro frmRepSales = new fRepSalesPro(id, this.cFromDate.Date, this.cToDate.Date);
                frmRepSales.cYear.SelectedIndex = this.cYear.SelectedIndex;
                frmRepSales.Show(GlobalVars.MainForm);
            }
            else
            {
                fRepPersonDetailsPro fRepPerson = new fRepPersonDetailsPro(id, this.cFromDate.Date, this.cToDate.Date);
                fRepPerson.cYear.SelectedIndex = this.cYear.SelectedIndex;
                fRepPerson.Show(GlobalVars.MainForm);
            }

        }

        /// <summary>
        /// Runs after each helper refresh to rebuild the title and show the grid's current row
        /// count.
        /// </summary>
        private void OnRefresh(object sender, EventArgs e)
        {
            SetTitle();
            cRowCount.Text = gridControl1.MainView.RowCount.ToString();
        }

        /// <summary>
        /// Follows the same four date cases as SelectQuery, so the printed title matches the rows
        /// actually queried. The marketer name appears only in per-transaction mode.
        /// </summary>
        private void SetTitle()
        {
            StringBuilder str = new StringBuilder(this.cYear.SelectedDisplayName + "گزارش عملکرد و پورسانت بازاریاب      ");
            if (!cTotalOnly.Checked)
            {
                if (cMarketer.SelectedValue > 0)
                    str.AppendFormat(" بازاریاب: {0} ", (this.cMarketer.SelectedObject as clPerson).CompanyOrName);
            }

            if (cFromDate.Date.date.Year <= 2001 && cToDate.Date.date.Year >= 2100)
            {
            }
            else if (cFromDate.Date.date.Year <= 2000)
                str.AppendFormat(" تا: {0} ", GlobalVars.ConvertShortDate(cToDate.Date.date));
            else if (cToDate.Date.date.Year >= 2100)
                str.AppendFormat(" از: {0} ", GlobalVars.ConvertShortDate(cFromDate.Date.date));
            else
                str.AppendFormat(" از: {0} تا: {1} ", GlobalVars.ConvertShortDate(cFromDate.Date.date),
                    GlobalVars.ConvertShortDate(cToDate.Date.date));
            this.HeaderFilters = str.ToString();
        }

        /// <summary>
        /// The helper loads the data before the title is built; the base class fill runs last.
        /// </summary>
        protected override void FillForm()
        {
            this.helper.FillForm();
            SetTitle();
            base.FillForm();
        }

        /// <summary>
        /// Runs on the worker thread with the DataTable as its argument. It walks the table's
        /// DefaultView in view order, writing cumulative amount, discount and payable into the
        /// running arrays. Null cells count as 0. The result holds absolute values, so sums of
        /// -1500 are shown as 1500.
        /// </summary>
        private void SetRunningTotal(object sender, DoWorkEventArgs e)
        {
            decimal sum = 0, sum1 = 0, sum2 = 0;
            DataTable dt1 = e.Argument as DataTable;
            DataView dv = (e.Argument as DataTable).DefaultView;
            // Column positions are looked up once so the loop indexes rows by number.
            int col = dt1.Columns.IndexOf("amount");
            int col1 = dt1.Columns.IndexOf("discount");
            int col2 = dt1.Columns.IndexOf("Payable");
            decimal temp = 0, temp1 = 0, temp2 = 0;
            DataRow row;
            // The running arrays must be at least dv.Count long; dataGridView1_DataSourceChanged
            // sizes them from the table's row count.
            for (int i = 0; i < dv.Count; i++)
            {
                // Returns without setting Result when the run is cancelled, and CallBack then
                // leaves the totals to the worker that replaced it.
                if ((sender as BackgroundWorker).CancellationPending) { e.Cancel = true; return; }
                row = dv[i].Row;
                var value = row[col];
                decimal rowValue = (value is DBNull) ? 0 : (decimal)value;
                temp += rowValue;
                this.runningTotal[i] = temp;
                sum += rowValue;
                value = row[col1];
                rowValue = (value is DBNull) ? 0 : (decimal)value;
                temp1 += rowValue;
                this.runningDiscount[i] = temp1;
                sum1 += rowValue;
                value = row[col2];
                rowValue = (value is DBNull) ? 0 : (decimal)value;
                temp2 += rowValue;
                this.runningPayable[i] = temp2;
                sum2 += rowValue;
            }
            e.Result = new RunningTotalResult() {
                valueSum = Math.Abs(sum),
                discountSum = Math.Abs(sum1),
                payableSum = Math.Abs(sum2)
            };
        }
        /// <summary>
        /// Payable total that Calculate works from. It is set either by CallBack from all rows or
        /// by TotalSelected from the selected rows.
        /// </summary>
        decimal payablePrice = 0;
        /// <summary>
        /// True after TotalSelected, so ProfessionalPrint prints only the selected rows; building a
        /// new query clears it.
        /// </summary>
        bool justSelectedList = false;
        /// <summary>
        /// Runs on the UI thread when the worker finishes. It shows the three totals, stores the
        /// payable total and recalculates the commission.
        /// </summary>
        private void CallBack(object sender, RunWorkerCompletedEventArgs e)
        {
            // A cancelled run leaves the labels to the worker that replaced it.
            if (e.Cancelled) return;
            RunningTotalResult result = e.Result as RunningTotalResult;
            // A missing result shows zeros rather than leaving the earlier totals on screen.
            if (result == null)
                result = new RunningTotalResult();
             this.cValueTotal.Text = result.valueSum.ToString(GlobalVars.MoneyFormat);
             this.cDiscountTotal.Text = result.discountSum.ToString(GlobalVars.MoneyFormat);
             this.cPayableTotal.Text = result.payableSum.ToString(GlobalVars.MoneyFormat);
            payablePrice = result.payableSum;
            Calculate();
        }

        /// <summary>
        /// Restarts the totals whenever the grid gets a new data source. A busy worker is asked to
        /// cancel and a new one is created, because a BackgroundWorker cannot be started again
        /// while it is busy; an idle worker is reused.
        /// </summary>
        private void dataGridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (bw != null && bw.IsBusy)
            {
                bw.CancelAsync();
            }
            if (bw == null || bw.IsBusy)
            {
                bw = new BackgroundWorker();
                bw.RunWorkerCompleted += CallBack;
                bw.WorkerSupportsCancellation = true;
                bw.DoWork += SetRunningTotal;
            }
            // The running arrays are reallocated only when they are missing or too small for the
            // table's row count.
            if (runningTotal == null || this.runningTotal.Length < (gridControl1.DataSource as DataTable).Rows.Count)
            {
                runningTotal = new decimal[(gridControl1.DataSource as DataTable).Rows.Count];
                runningDiscount = new decimal[(gridControl1.DataSource as DataTable).Rows.Count];
                runningPayable = new decimal[(gridControl1.DataSource as DataTable).Rows.Count];
            }
            // The data source is passed as the worker argument; SetRunningTotal reads it as a
            // DataTable.
            bw.RunWorkerAsync(gridControl1.DataSource); 
        }
        
        /// <summary>
        /// Reruns the totals with null arguments so the running values follow the new row order.
        /// </summary>
        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            dataGridView1_DataSourceChanged(null, null);
        }

        /// <summary>
        /// Computes the commission from payablePrice. Below the minimum sale the amount is 0 and
        /// the percent box keeps its previous value. When both the increment percent and the
        /// increment price are above 0, each whole step of the increment price above the minimum
        /// adds the increment percent to the base percent. The percent is capped at 100.
        /// </summary>
        private void Calculate()
        {
            if (cMinimumPrice.Value > payablePrice)
            {
                cSumPrice.Value = 0;
                return;
            }
            decimal percent = nudPercent.Value;
            decimal marketerPost;
            // Example: payable 10,000,000, minimum 4,000,000, step 2,000,000, increment 1 and base
            // 5. The excess is 6,000,000, which gives 3 whole steps, so the percent is 8 and the
            // amount is 800,000.
            if (nudIncrement.Value > 0 && cIncrementPrice.Value > 0)
            {
              decimal minValue = cMinimumPrice.Value;
              decimal sumPrice = this.payablePrice;
              decimal incrementFee = cIncrementPrice.Value;
              decimal persentPer = nudIncrement.Value;
              decimal persentMin = nudPercent.Value;
              decimal hasSale = sumPrice - minValue; //مبلغ قابل محاسبه جهت افزایش درصد
              decimal incCount = decimal.Floor(hasSale / incrementFee); //تعداد افزایش
              percent = (incCount * persentPer) + persentMin;            
            }
            if (percent > 100)
              percent = 100;
            // The percent is applied to the whole payable total, not only to the part above the
            // minimum.
            marketerPost = (percent * payablePrice) * 0.01m;

            cSumPrice.Value = marketerPost;
            nudSumPercent.Value = percent;
        }

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            Calculate();
        }

        /// <summary>
        /// The rows of Rows() that are selected in the grid.
        /// </summary>
        IEnumerable<DataGridViewRow> SelectedItems()
        {
            var view = gridControl1.MainView as GridView;
            var picked = view.GetSelectedRows().Select(view.GetDataSourceRowIndex).ToList();
            return Rows().Where(row => picked.Contains(row.Index)).ToList();
        }

        /// <summary>
        /// The report's rows in a plain DataGridView with a column for each of Fields, as the
        /// marketer list window has them; bound with a binding context of its own, it lists them,
        /// each person's balance filled in as the list window does.
        /// </summary>
        IEnumerable<DataGridViewRow> Rows()
        {
            var dv = new DataGridView { BindingContext = new BindingContext(), AllowUserToAddRows = false, AutoGenerateColumns = false };
            foreach (string field in Fields)
                dv.Columns.Add(new DataGridViewTextBoxColumn { Name = field, DataPropertyName = field });
            dv.DataSource = this.helper.gridControl.DataSource;
            foreach (DataGridViewRow row in dv.Rows)
                if (row.Cells["personid"].Value is int personId)
                    row.Cells["balance"].Value = DBPersonRepository.GetBalance(personId);
            return dv.Rows.Cast<DataGridViewRow>();
        }

        /// <summary>
        /// Replaces the totals with sums over the selected rows, with signs flipped by subtracting
        /// from 0. It then recalculates the commission from that payable sum. Any exception leaves
        /// the display as far as it got.
        /// </summary>
        void TotalSelected()
        {
             try
             {
                // Set before the sums, so later printing uses the selection.
                justSelectedList = true;
                var ColorList = SelectedItems();
                decimal sumPayable = 0 - ColorList.Sum(item => PublicFunctions.MyConverter.GetDecimal(item.Cells["payable"].Value));
                decimal sumDiscount = 0 - ColorList.Sum(item => PublicFunctions.MyConverter.GetDecimal(item.Cells["discount"].Value));
                decimal sumAmount  = 0 - ColorList.Sum(item => PublicFunctions.MyConverter.GetDecimal(item.Cells["amount"].Value));
                payablePrice = sumPayable;
                this.cValueTotal.Text = sumAmount.ToString(GlobalVars.MoneyFormat);
                this.cPayableTotal.Text = sumPayable.ToString(GlobalVars.MoneyFormat);
                this.cDiscountTotal.Text = sumDiscount.ToString(GlobalVars.MoneyFormat);
                this.cRowCount.Text = ColorList.Count().ToString() ;
                Calculate();
             }catch { }
        }

        /// <summary>
        /// Recalculates first so the printed commission matches the current inputs.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            Calculate();
            ProfessionalPrint();
        }

        /// <summary>
        /// Chooses the selected rows after TotalSelected, otherwise all rows. It passes them to the
        /// shared print routine together with the title, payable total and commission controls.
        /// </summary>
        public void ProfessionalPrint()
        {
            FrmRepMarketer.ProfessionalPrint(justSelectedList ? SelectedItems() : Rows(), HeaderFilters, payablePrice,
                nudPercent, cMinimumPrice, nudIncrement, cIncrementPrice, nudSumPercent, cSumPrice);
        }

        private void btnSetChecked_Click(object sender, EventArgs e)
        {
            TotalSelected();
        }

        /// <summary>
        /// Formats cells for display without changing their data. Any exception, such as a null
        /// value cast to decimal, leaves the default text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                GridView view = gridControl1.MainView as GridView;
                if (view.RowCount <= 0 || e.ListSourceRowIndex < 0) return;
                switch (e.Column.FieldName.ToLower().Trim())
                {
                    case "row":
                        // Row numbers come from the data source index plus 1, so they follow load
                        // order rather than the grid's sort order.
                        e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    case "discount":
                    case "payable":
                    case "amount":
                        decimal d = (decimal)e.Value;
                        e.DisplayText = d.ToString(GlobalVars.MoneyFormat);
                        break;
                    case "balance":
                        try
                        {
                            // The balance is read per person from the repository each time the
                            // cell is drawn.
                            int? id = (int?)(gridControl1.DataSource as DataTable).Rows[e.ListSourceRowIndex]["personid"];
                            if (id != null)
                                e.DisplayText = DBPersonRepository.GetBalance(id.GetValueOrDefault()).ToString();
                            else
                                e.DisplayText = ((decimal)e.Value).ToString(GlobalVars.MoneyFormat);
                        }
                        catch { }
                        break;
                    case "date":
                        // The per-person mode's placeholder date is shown blank.
                        e.DisplayText = e.Value.ToString() == "2000/1/1" ? "" : GlobalVars.ConvertShortDate((DateTime)e.Value);
                        break;
                    case "transactionsubtype":
                        // Subtype 0 comes only from per-person mode and is shown blank.
                        e.DisplayText = (int)e.Value == 0 ? "" : clEnumNames.Name((TransactionSubTypes)e.Value);
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                }
            }
            catch { }
        }

        /// <summary>
        /// Colors money cells red when positive, green when negative and black when zero.
        /// Non-decimal values are skipped through the catch.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                GridView view = gridControl1.MainView as GridView;
                if (e.RowHandle < 0 || view.RowCount <= 0) return;
                switch (e.Column.FieldName.ToLower().Trim())
                {
                    case "discount":
                    case "payable":
                    case "amount":
                    case "balance":
                        decimal d = (decimal)e.CellValue;
                        e.Appearance.ForeColor = d > 0 ? Color.Red : (d < 0) ? Color.Green : Color.Black;
                        break;
                }
            }
            catch { }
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
        /// Creates and lays out the controls. It wires the grid's DataSourceChanged to the totals
        /// worker, the view's display-text and cell-style handlers, and the print, calculate and
        /// selected-rows buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRepMarketerPro));
            CyneVex.NSDate nsDate1 = new CyneVex.NSDate();
            CyneVex.NSDate nsDate2 = new CyneVex.NSDate();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.detailsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripSeparator();
            this.refreshToolStripMenuItem = new ToolStripMenuItem();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.expando10 = new XPExplorerBar.Expando();
            this.cDetails = new XPExplorerBar.TaskItem();
            this.cRefresh = new XPExplorerBar.TaskItem();
            this.cSearch = new XPExplorerBar.TaskItem();
            this.cClose = new XPExplorerBar.TaskItem();
            this.expando2 = new XPExplorerBar.Expando();
            this.label7 = new Label();
            this.cYear = new ccYearSelect();
            this.label4 = new Label();
            this.cMarketer = new ccACCSelect();
            this.cApplyFilter = new Button();
            this.label2 = new Label();
            this.cFromDate = new CyneVex.NSDatePicker();
            this.label3 = new Label();
            this.cToDate = new CyneVex.NSDatePicker();
            this.cTotalOnly = new CheckBox();
            this.expando1 = new XPExplorerBar.Expando();
            this.cRowCount = new Label();
            this.label5 = new Label();
            this.cValueTotal = new Label();
            this.label9 = new Label();
            this.cDiscountTotal = new Label();
            this.label6 = new Label();
            this.cPayableTotal = new Label();
            this.label8 = new Label();
            this.btnSetChecked = new Button();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel1 = new Panel();
            this.groupBox1 = new GroupBox();
            this.btnPrint = new Button();
            this.nudSumPercent = new NumericUpDown();
            this.label16 = new Label();
            this.btnCalculate = new Button();
            this.cSumPrice = new ccNumber();
            this.label15 = new Label();
            this.label14 = new Label();
            this.cIncrementPrice = new ccNumber();
            this.cMinimumPrice = new ccNumber();
            this.nudIncrement = new NumericUpDown();
            this.nudPercent = new NumericUpDown();
            this.label13 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label10 = new Label();
            this.label1 = new Label();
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
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSumPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIncrement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // translator
            // 
            this.translator.Location = new Point(-75, -81);
            this.translator.Margin = new Padding(2);
            // 
            // listviewTypeImageList
            // 
            this.listviewTypeImageList.ImageStream = ((ImageListStreamer)(resources.GetObject("listviewTypeImageList.ImageStream")));
            this.listviewTypeImageList.Images.SetKeyName(0, "sortaz2.bmp");
            this.listviewTypeImageList.Images.SetKeyName(1, "sortza2.bmp");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.detailsToolStripMenuItem,
            this.toolStripMenuItem2,
            this.refreshToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = RightToLeft.Yes;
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
            this.expando10,
            this.expando2,
            this.expando1});
            this.systemTaskPane.Location = new Point(0, 0);
            this.systemTaskPane.Margin = new Padding(2);
            this.systemTaskPane.Name = "systemTaskPane";
            this.systemTaskPane.Size = new Size(269, 606);
            this.systemTaskPane.TabIndex = 16;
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
            this.expando10.ExpandedHeight = 145;
            this.expando10.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.expando10.Items.AddRange(new Control[] {
            this.cDetails,
            this.cRefresh,
            this.cSearch,
            this.cClose});
            this.expando10.Location = new Point(12, 12);
            this.expando10.Margin = new Padding(2);
            this.expando10.Name = "expando10";
            this.expando10.Size = new Size(224, 145);
            this.expando10.SpecialGroup = true;
            this.expando10.TabIndex = 0;
            this.expando10.Text = "گزارش فاکتورهای خرید و فروش";
            this.expando10.TitleImage = Img24.sales_report_icon32;
            // 
            // cDetails
            // 
            this.cDetails.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cDetails.BackColor = Color.Transparent;
            this.cDetails.Image = Img16.info;
            this.cDetails.Location = new Point(12, 42);
            this.cDetails.Name = "cDetails";
            this.cDetails.Size = new Size(198, 20);
            this.cDetails.TabIndex = 7;
            this.cDetails.Text = "نمایش";
            this.cDetails.TextAlign = ContentAlignment.TopLeft;
            this.cDetails.UseVisualStyleBackColor = false;
            // 
            // cRefresh
            // 
            this.cRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cRefresh.BackColor = Color.Transparent;
            this.cRefresh.Image = ((Image)(resources.GetObject("cRefresh.Image")));
            this.cRefresh.Location = new Point(12, 66);
            this.cRefresh.Name = "cRefresh";
            this.cRefresh.Size = new Size(198, 20);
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
            this.cSearch.Location = new Point(12, 90);
            this.cSearch.Name = "cSearch";
            this.cSearch.Size = new Size(198, 20);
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
            this.cClose.Location = new Point(12, 114);
            this.cClose.Name = "cClose";
            this.cClose.Size = new Size(198, 20);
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
            this.expando2.ExpandedHeight = 310;
            this.expando2.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.expando2.Items.AddRange(new Control[] {
            this.label7,
            this.cYear,
            this.label4,
            this.cMarketer,
            this.cApplyFilter,
            this.label2,
            this.cFromDate,
            this.label3,
            this.cToDate,
            this.cTotalOnly});
            this.expando2.Location = new Point(12, 169);
            this.expando2.Margin = new Padding(2);
            this.expando2.Name = "expando2";
            this.expando2.RightToLeft = RightToLeft.Yes;
            this.expando2.Size = new Size(224, 310);
            this.expando2.TabIndex = 1;
            this.expando2.Text = "گزینه ها";
            this.expando2.TitleImage = Img24.process_accept;
            // 
            // label7
            // 
            this.label7.BackColor = Color.Transparent;
            this.label7.Location = new Point(155, 36);
            this.label7.Margin = new Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(61, 15);
            this.label7.TabIndex = 86;
            this.label7.Text = "سال مالی:";
            // 
            // cYear
            // 
            this.cYear.Location = new Point(12, 58);
            this.cYear.Margin = new Padding(1);
            this.cYear.Name = "cYear";
            this.cYear.Size = new Size(204, 24);
            this.cYear.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(170, 84);
            this.label4.Margin = new Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(55, 18);
            this.label4.TabIndex = 79;
            this.label4.Text = "بازاریاب:";
            // 
            // cMarketer
            // 
            this.cMarketer.AllowCreate = false;
            this.cMarketer.AllowMisc = false;
            this.cMarketer.Location = new Point(12, 107);
            this.cMarketer.Margin = new Padding(1);
            this.cMarketer.MultiSelect = false;
            this.cMarketer.Name = "cMarketer";
            this.cMarketer.ParentAccount = 0;
            this.cMarketer.SelectDataType = ccAccSelectTypes.Marketer;
            this.cMarketer.Size = new Size(204, 26);
            this.cMarketer.TabIndex = 4;
            // 
            // cApplyFilter
            // 
            this.cApplyFilter.Image = Img16.refresh;
            this.cApplyFilter.ImageAlign = ContentAlignment.MiddleRight;
            this.cApplyFilter.Location = new Point(81, 263);
            this.cApplyFilter.Margin = new Padding(2);
            this.cApplyFilter.Name = "cApplyFilter";
            this.cApplyFilter.Size = new Size(82, 26);
            this.cApplyFilter.TabIndex = 7;
            this.cApplyFilter.Text = "بازخوانی";
            this.cApplyFilter.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(191, 147);
            this.label2.Margin = new Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(22, 18);
            this.label2.TabIndex = 12;
            this.label2.Text = "از:";
            // 
            // cFromDate
            // 
            this.cFromDate.Anchor = AnchorStyles.Top;
            this.cFromDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cFromDate.Date = nsDate1;
            this.cFromDate.DefaultMinYear = 2000;
            this.cFromDate.FirstDayOfWeek = CyneVex.WeekDay.Saturday;
            this.cFromDate.Format = CyneVex.CyneVexFormat.Custom;
            this.cFromDate.Location = new Point(9, 166);
            this.cFromDate.Margin = new Padding(1);
            this.cFromDate.Name = "cFromDate";
            this.cFromDate.PrimaryDateType = CyneVex.NSDateType.Persian;
            this.cFromDate.SecondaryDateType = CyneVex.NSDateType.Gregorian;
            this.cFromDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cFromDate.ShortDayNames = false;
            this.cFromDate.ShortMonthNames = false;
            this.cFromDate.ShortYear = false;
            this.cFromDate.ShowCalendarSelector = true;
            this.cFromDate.Size = new Size(204, 24);
            this.cFromDate.TabIndex = 5;
            this.cFromDate.UseGlobalSettings = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(192, 191);
            this.label3.Margin = new Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(21, 18);
            this.label3.TabIndex = 77;
            this.label3.Text = "تا:";
            // 
            // cToDate
            // 
            this.cToDate.Anchor = AnchorStyles.Top;
            this.cToDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cToDate.Date = nsDate2;
            this.cToDate.DefaultMinYear = 2000;
            this.cToDate.FirstDayOfWeek = CyneVex.WeekDay.Saturday;
            this.cToDate.Format = CyneVex.CyneVexFormat.Custom;
            this.cToDate.Location = new Point(12, 210);
            this.cToDate.Margin = new Padding(1);
            this.cToDate.Name = "cToDate";
            this.cToDate.PrimaryDateType = CyneVex.NSDateType.Persian;
            this.cToDate.SecondaryDateType = CyneVex.NSDateType.Gregorian;
            this.cToDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cToDate.ShortDayNames = false;
            this.cToDate.ShortMonthNames = false;
            this.cToDate.ShortYear = false;
            this.cToDate.ShowCalendarSelector = true;
            this.cToDate.Size = new Size(204, 24);
            this.cToDate.TabIndex = 6;
            this.cToDate.UseGlobalSettings = true;
            // 
            // cTotalOnly
            // 
            this.cTotalOnly.AutoSize = true;
            this.cTotalOnly.Location = new Point(-3, 237);
            this.cTotalOnly.Margin = new Padding(2);
            this.cTotalOnly.Name = "cTotalOnly";
            this.cTotalOnly.Size = new Size(225, 22);
            this.cTotalOnly.TabIndex = 87;
            this.cTotalOnly.Text = "فقط نمایش مجموع برای هر فرد";
            this.cTotalOnly.UseVisualStyleBackColor = true;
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
            this.expando1.ExpandedHeight = 150;
            this.expando1.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.expando1.Items.AddRange(new Control[] {
            this.cRowCount,
            this.label5,
            this.cValueTotal,
            this.label9,
            this.cDiscountTotal,
            this.label6,
            this.cPayableTotal,
            this.label8,
            this.btnSetChecked});
            this.expando1.Location = new Point(12, 491);
            this.expando1.Margin = new Padding(2);
            this.expando1.Name = "expando1";
            this.expando1.Size = new Size(224, 150);
            this.expando1.TabIndex = 2;
            this.expando1.Text = "اطلاعات";
            this.expando1.TitleImage = Img24.info;
            // 
            // cRowCount
            // 
            this.cRowCount.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.cRowCount.Location = new Point(28, 26);
            this.cRowCount.Margin = new Padding(2, 0, 2, 0);
            this.cRowCount.Name = "cRowCount";
            this.cRowCount.Size = new Size(108, 19);
            this.cRowCount.TabIndex = 3;
            this.cRowCount.Text = "0";
            // 
            // label5
            // 
            this.label5.Location = new Point(123, 26);
            this.label5.Margin = new Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(95, 19);
            this.label5.TabIndex = 0;
            this.label5.Text = "تعداد ردیفها:";
            // 
            // cValueTotal
            // 
            this.cValueTotal.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.cValueTotal.Location = new Point(28, 46);
            this.cValueTotal.Margin = new Padding(2, 0, 2, 0);
            this.cValueTotal.Name = "cValueTotal";
            this.cValueTotal.Size = new Size(108, 19);
            this.cValueTotal.TabIndex = 9;
            this.cValueTotal.Text = "0";
            // 
            // label9
            // 
            this.label9.Location = new Point(123, 46);
            this.label9.Margin = new Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new Size(95, 19);
            this.label9.TabIndex = 8;
            this.label9.Text = "جمع ریالی:";
            // 
            // cDiscountTotal
            // 
            this.cDiscountTotal.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.cDiscountTotal.Location = new Point(27, 65);
            this.cDiscountTotal.Margin = new Padding(2, 0, 2, 0);
            this.cDiscountTotal.Name = "cDiscountTotal";
            this.cDiscountTotal.Size = new Size(108, 19);
            this.cDiscountTotal.TabIndex = 11;
            this.cDiscountTotal.Text = "0";
            // 
            // label6
            // 
            this.label6.Location = new Point(123, 65);
            this.label6.Margin = new Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(95, 19);
            this.label6.TabIndex = 10;
            this.label6.Text = "جمع تخفیف:";
            // 
            // cPayableTotal
            // 
            this.cPayableTotal.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.cPayableTotal.Location = new Point(29, 84);
            this.cPayableTotal.Margin = new Padding(2, 0, 2, 0);
            this.cPayableTotal.Name = "cPayableTotal";
            this.cPayableTotal.Size = new Size(108, 19);
            this.cPayableTotal.TabIndex = 13;
            this.cPayableTotal.Text = "0";
            // 
            // label8
            // 
            this.label8.Location = new Point(123, 84);
            this.label8.Margin = new Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new Size(95, 19);
            this.label8.TabIndex = 12;
            this.label8.Text = "قابل پرداخت:";
            // 
            // btnSetChecked
            // 
            this.btnSetChecked.BackColor = SystemColors.Control;
            this.btnSetChecked.FlatStyle = FlatStyle.Flat;
            this.btnSetChecked.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.btnSetChecked.Location = new Point(12, 109);
            this.btnSetChecked.Margin = new Padding(2);
            this.btnSetChecked.Name = "btnSetChecked";
            this.btnSetChecked.Size = new Size(201, 35);
            this.btnSetChecked.TabIndex = 96;
            this.btnSetChecked.Text = "محاسبه سطر های انتخابی";
            this.btnSetChecked.UseVisualStyleBackColor = false;
            this.btnSetChecked.Click += new EventHandler(this.btnSetChecked_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 748F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gridControl1, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(269, 0);
            this.tableLayoutPanel1.Margin = new Padding(2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 70F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(748, 606);
            this.tableLayoutPanel1.TabIndex = 17;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(255, 255, 192);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(2, 426);
            this.panel1.Margin = new Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(744, 178);
            this.panel1.TabIndex = 92;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.groupBox1.Controls.Add(this.btnPrint);
            this.groupBox1.Controls.Add(this.nudSumPercent);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.btnCalculate);
            this.groupBox1.Controls.Add(this.cSumPrice);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.cIncrementPrice);
            this.groupBox1.Controls.Add(this.cMinimumPrice);
            this.groupBox1.Controls.Add(this.nudIncrement);
            this.groupBox1.Controls.Add(this.nudPercent);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.groupBox1.Location = new Point(29, 10);
            this.groupBox1.Margin = new Padding(9, 10, 9, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(2);
            this.groupBox1.Size = new Size(682, 165);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "محاسبه حقوق";
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.btnPrint.Location = new Point(32, 113);
            this.btnPrint.Margin = new Padding(2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(110, 35);
            this.btnPrint.TabIndex = 95;
            this.btnPrint.Text = "چـــــاپ";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // nudSumPercent
            // 
            this.nudSumPercent.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.nudSumPercent.Location = new Point(500, 117);
            this.nudSumPercent.Margin = new Padding(2);
            this.nudSumPercent.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.nudSumPercent.Name = "nudSumPercent";
            this.nudSumPercent.ReadOnly = true;
            this.nudSumPercent.Size = new Size(56, 28);
            this.nudSumPercent.TabIndex = 94;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label16.Location = new Point(567, 120);
            this.label16.Margin = new Padding(2, 0, 2, 0);
            this.label16.Name = "label16";
            this.label16.Size = new Size(93, 21);
            this.label16.TabIndex = 93;
            this.label16.Text = "جمع درصد :";
            // 
            // btnCalculate
            // 
            this.btnCalculate.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.btnCalculate.Location = new Point(146, 113);
            this.btnCalculate.Margin = new Padding(2);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new Size(107, 35);
            this.btnCalculate.TabIndex = 92;
            this.btnCalculate.Text = "محـاسبــــــــه";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new EventHandler(this.btnCalculate_Click);
            // 
            // cSumPrice
            // 
            this.cSumPrice.AllowDecimal = false;
            this.cSumPrice.AllowNegative = false;
            this.cSumPrice.Currency = "ریال";
            this.cSumPrice.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.cSumPrice.Location = new Point(257, 117);
            this.cSumPrice.Margin = new Padding(2);
            this.cSumPrice.MaxLength = 32767;
            this.cSumPrice.Mode = ccNumberMode.Currency;
            this.cSumPrice.Name = "cSumPrice";
            this.cSumPrice.PasswordChar = '\0';
            this.cSumPrice.ReadOnly = true;
            this.cSumPrice.ShowCurrency = false;
            this.cSumPrice.ShowCurrencySelector = true;
            this.cSumPrice.Size = new Size(146, 28);
            this.cSumPrice.TabIndex = 91;
            this.cSumPrice.TabStop = false;
            this.cSumPrice.TextBorderStyle = BorderStyle.Fixed3D;
            this.cSumPrice.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label15.Location = new Point(408, 120);
            this.label15.Margin = new Padding(2, 0, 2, 0);
            this.label15.Name = "label15";
            this.label15.Size = new Size(88, 21);
            this.label15.TabIndex = 90;
            this.label15.Text = "جمع مبلغ :";
            // 
            // label14
            // 
            this.label14.BackColor = Color.FromArgb(64, 64, 64);
            this.label14.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label14.Location = new Point(74, 103);
            this.label14.Margin = new Padding(2, 0, 2, 0);
            this.label14.Name = "label14";
            this.label14.Size = new Size(580, 3);
            this.label14.TabIndex = 89;
            // 
            // cIncrementPrice
            // 
            this.cIncrementPrice.AllowDecimal = false;
            this.cIncrementPrice.AllowNegative = false;
            this.cIncrementPrice.Currency = "ریال";
            this.cIncrementPrice.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.cIncrementPrice.Location = new Point(257, 59);
            this.cIncrementPrice.Margin = new Padding(2);
            this.cIncrementPrice.MaxLength = 32767;
            this.cIncrementPrice.Mode = ccNumberMode.Currency;
            this.cIncrementPrice.Name = "cIncrementPrice";
            this.cIncrementPrice.PasswordChar = '\0';
            this.cIncrementPrice.ReadOnly = false;
            this.cIncrementPrice.ShowCurrency = false;
            this.cIncrementPrice.ShowCurrencySelector = true;
            this.cIncrementPrice.Size = new Size(146, 30);
            this.cIncrementPrice.TabIndex = 88;
            this.cIncrementPrice.TextBorderStyle = BorderStyle.Fixed3D;
            this.cIncrementPrice.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // cMinimumPrice
            // 
            this.cMinimumPrice.AllowDecimal = false;
            this.cMinimumPrice.AllowNegative = false;
            this.cMinimumPrice.Currency = "ریال";
            this.cMinimumPrice.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.cMinimumPrice.Location = new Point(257, 23);
            this.cMinimumPrice.Margin = new Padding(2);
            this.cMinimumPrice.MaxLength = 32767;
            this.cMinimumPrice.Mode = ccNumberMode.Currency;
            this.cMinimumPrice.Name = "cMinimumPrice";
            this.cMinimumPrice.PasswordChar = '\0';
            this.cMinimumPrice.ReadOnly = false;
            this.cMinimumPrice.ShowCurrency = false;
            this.cMinimumPrice.ShowCurrencySelector = true;
            this.cMinimumPrice.Size = new Size(146, 30);
            this.cMinimumPrice.TabIndex = 87;
            this.cMinimumPrice.TextBorderStyle = BorderStyle.Fixed3D;
            this.cMinimumPrice.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // nudIncrement
            // 
            this.nudIncrement.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.nudIncrement.Location = new Point(500, 59);
            this.nudIncrement.Margin = new Padding(2);
            this.nudIncrement.Name = "nudIncrement";
            this.nudIncrement.Size = new Size(56, 28);
            this.nudIncrement.TabIndex = 86;
            // 
            // nudPercent
            // 
            this.nudPercent.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.nudPercent.Location = new Point(500, 25);
            this.nudPercent.Margin = new Padding(2);
            this.nudPercent.Name = "nudPercent";
            this.nudPercent.Size = new Size(56, 28);
            this.nudPercent.TabIndex = 85;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label13.Location = new Point(29, 62);
            this.label13.Margin = new Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new Size(224, 21);
            this.label13.TabIndex = 84;
            this.label13.Text = "افزایش نسبت به حداقل فروش";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label11.Location = new Point(407, 62);
            this.label11.Margin = new Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new Size(87, 21);
            this.label11.TabIndex = 83;
            this.label11.Text = " به ازای هر";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label12.Location = new Point(567, 62);
            this.label12.Margin = new Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new Size(59, 21);
            this.label12.TabIndex = 82;
            this.label12.Text = "افزایش";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label10.Location = new Point(404, 27);
            this.label10.Margin = new Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new Size(116, 21);
            this.label10.TabIndex = 81;
            this.label10.Text = "حداقل فروش : ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(556, 27);
            this.label1.Margin = new Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(125, 21);
            this.label1.TabIndex = 80;
            this.label1.Text = "درصد بازاریابی : ";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl1.Location = new Point(3, 3);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(742, 418);
            this.gridControl1.TabIndex = 93;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.DataSourceChanged += new EventHandler(this.dataGridView1_DataSourceChanged);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // FrmRepMarketerPro
            // 
            this.AutoScaleDimensions = new SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1017, 606);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.systemTaskPane);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new Padding(2);
            this.Name = "FrmRepMarketerPro";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "گزارش کار بازاریاب";
            this.WindowState = FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.translator, 0);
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
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSumPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIncrement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Carries the worker's three sums to CallBack; a new instance with its zero defaults
        /// stands in when no result is present.
        /// </summary>
        private class RunningTotalResult
        {
            public decimal valueSum = 0;
            public decimal discountSum = 0;
            public decimal payableSum = 0;
        }
    }
}
