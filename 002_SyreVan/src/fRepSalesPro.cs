/*
 * Builds and shows a report of transaction invoices, either one row per transaction or one total
 * row per person. The shared report helper reads SelectQuery, which turns the filter controls into
 * SQL and also records the chosen mode in totalOnly. When the grid's data source changes, a
 * background worker walks the rows in view order and fills the runningTotal and runningProfit
 * arrays. It also returns the grand totals, which CallBack writes to the info panel. The grid
 * display and style handlers read those same arrays to show and colour the cumulative columns, and
 * SetTitle builds the header text from the same filters.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using XPExplorerBar;
using CyneVex;
using SyreVan.Repositories;
using NSCommon;
using SyreVan.Controls;
using static SyreVan.Repositories.ReportLayoutRepository;
using SyreVan.Enums;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using SyreVan.PublicFunctions;

namespace SyreVan
{
    public class fRepSalesPro : clFormBase, INSReportFormPro, SyreVan.Controls.IReportFormPro
    {
        private static fRepSalesPro instance;

        /// <summary>
        /// Lazily creates the shared form with the default report type, and creates a new one
        /// whenever the old form has been disposed, so callers never get a closed window.
        /// </summary>
        public static fRepSalesPro Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed)
                    instance = new fRepSalesPro(Convert.ToInt32(ReportLayoutRepository.ReportType.فاکتورهای_خرید_و_فروش));
                return instance;
            }
        }

        public int ReportId { get; set; }
        /// <summary>
        /// Checks the sales-report permission against the selected from date; the profit option in
        /// SelectQuery is checked separately.
        /// </summary>
        public bool HasPermission()
        {
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepSales, 
                                                        cFromDate.Date.date, true, true, true, false);
        }

        public string HeaderFilters { get; private set; }
        /// <summary>
        /// Joins each caption label with its value and puts a line break between the total amount
        /// and the total profit.
        /// </summary>
        public string FooterLeftSummery => label9.Text + " " + cValueTotal.Text + "\r\n" + label6.Text + " " + cProfitTotal.Text;
        public string FooterRightSummery => label5.Text + " " + cRowCount.Text;
        /// <summary>
        /// Each entry must match a column alias in SelectQuery, and FieldsHeaders holds 21 entries,
        /// each at the same index as its field here.
        /// </summary>
        public string[] Fields => new string[] { "id", "row", "number", "transactionsubtype", "externaldocno", "personname", "date",  "amount", "valuesum", "discount", "profit", "profitsum", "marketername", "by", "driver", "comment", "taxid", "address", "zipcode", "phone", "username"};
        public string[] FieldsHeaders => new string[] { "شماره", "ردیف", "سند",  "عملیات",  "فاکتور",  "نام", "تاریخ",  "مبلغ کل", "جمع مبلغ", "تخفیف", "سود", "جمع سود", "بازاریاب", "توسط", "راننده", "توضیحات", "کد اقتصادی", "آدرس", "کد پستی", "تلفن", "کاربر"};
        public int[] FieldsWidths => null;
        /// <summary>
        /// In per-person mode the rows are not single transactions, so no row type is given; this
        /// reads totalOnly, which is only updated when SelectQuery is built.
        /// </summary>
        public Type DataType => totalOnly ? null : typeof(clTransaction);

        /// <summary>
        /// This getter has side effects: it can reset the profit combo, run a profit calculation,
        /// toggle grid columns and set totalOnly, so each read rebuilds state as well as SQL.
        /// </summary>
        public string SelectQuery 
        { 
            get 
            {
                // A profit method chosen by a user without the income-report permission is reset
                // to the first entry, so no profit is computed or shown.
                if(cmbProfit.SelectedIndex > 0 &&
                    !GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepIncome, 
                                                        cFromDate.Date.date, true, true, true, false)) 
                    cmbProfit.SelectedIndex = 0;

                // The enum value passed is the combo index, which works because the combo items
                // were added in enum order in fRepSalesConst.
                if(cmbProfit.SelectedIndex >0)
                    clProduct.CalculateSalesProfit((SyreVan.Enums.ProfitTypes)cmbProfit.SelectedIndex);

                GridView gridView = gridControl1.MainView as GridView;
                // The columns may not exist yet before the first fill, so a failed lookup is
                // ignored and the visibility is set on a later read.
                try
                {
                    gridView.Columns["profitsum"].Visible = (cmbProfit.SelectedIndex > 0);
                    gridView.Columns["profit"].Visible = (cmbProfit.SelectedIndex > 0);
                }
                catch{}

                StringBuilder sb = new StringBuilder();
                // Amount sums only the item amounts with details type 6, and discount sums the
                // negated amounts of items with type 60. The {0} placeholder becomes the profit
                // expression, and valueSum and profitSum are filled on the client from the
                // running-total arrays.
                string column = @"select t.id as id, 0 row, t.Number as number, t.ExternalDocNo as externaldocno, ltrim(ISNULL(per.company + ' ' + per.firstName + ' ' + per.lastName, t.personname)) personname, t.date as date, sum(case when ti.detailstype = 6 then ti.Amount else 0 end) amount, {0} profit, sum(case when ti.[type] = 60 then -ti.Amount else 0 end) discount,  isnull(mar.firstName + ' ' + mar.lastName, '') marketername, 0 valueSum, 0 profitSum, t.TransactionSubType as transactionsubtype, isnull(byPerson.firstname + ' ' + byPerson.lastname  , t.SecPersonName) [by], t.comment as comment, per.taxid as taxid, isnull(dbo.FirstAddress(per.id), '') address, isnull(per.zipcode, '') zipcode, case when per.id is null then '' else dbo.PhoneNos(per.id) end phone, isnull(driver.firstname + ' ' + driver.lastname, '') AS driver, [USER].Username  as username ";
                // Per-person mode keys rows by the person id, so the details action can reopen the
                // report for that person. The date column holds the fixed literal '2000/1/1',
                // which the display handler shows as blank.
                if (cTotalOnly.Checked)
                    column = @"select per.id as id, 0 row, 0 number, '' externaldocno, ltrim(ISNULL(per.company + ' ' + per.firstName + ' ' + per.lastName, '')) personname, '2000/1/1' date, sum(case when ti.detailstype = 6 then ti.Amount else 0 end) amount, {0} profit, sum(case when ti.[type] = 60 then -ti.Amount else 0 end) discount,  '' marketername, 0 valuesum, 0 profitsum, 0 transactionsubtype, '' [by], '' comment, per.taxid as taxid, isnull(dbo.FirstAddress(per.id), '') address, isnull(per.zipcode, '') zipcode, case when per.id is null then '' else dbo.PhoneNos(per.id) end phone,'' username  ";

                // The profit column becomes sum(s.profit) only when a profit method is chosen and
                // 0.0 otherwise. The dbsaleprop join matches only details type 6 rows, and "where
                // 1=1" lets every later filter start with " and ".
                sb.AppendFormat(column +
@"
from dbTransactions t WITH (NOLOCK)
inner join dbTransactionItems ti WITH (NOLOCK)
on ti.transId = t.id
left join dbsaleprop s WITH (NOLOCK)
on ti.detailstype = 6 and ti.detailsid = s.id
left join dbperson per WITH (NOLOCK)
on t.PersonId = per.id
left join DBPerson mar WITH (NOLOCK)
on t.Marketer = mar.id 
LEFT JOIN dbperson byperson WITH (NOLOCK)
on t.secPersonId = byperson.id
 LEFT JOIN dbo.DbDriver  ON dbo.DbDriver.IdTransaction = t.id LEFT JOIN dbperson driver ON driver.id = DbDriver.IdDriver 
 LEFT JOIN dbo.DBUsers [user] ON t.UserId = [user].PersonId 

where 1=1 ", cmbProfit.SelectedIndex > 0 ? " sum(s.profit) " : " 0.0 "
                                );

                // show items types
                Array values = Enum.GetValues(typeof(SalesType));
                // The checked list indices are mapped to SalesType values by position. For
                // example, checked indices 0 and 2 give " and t.TransactionSubType in (v0,v2) ",
                // and if nothing is checked no type filter is added.
                for (int i = 0; i < cSalesTypes.CheckedIndices.Count; i++)
                {
                    if (i == 0) sb.Append(" and t.TransactionSubType in (");
                    else sb.Append(",");
                    sb.Append((int)values.GetValue(cSalesTypes.CheckedIndices[i]));
                    if (i == cSalesTypes.CheckedIndices.Count - 1) sb.Append(") ");
                }

                // A value of 0 or below means no selection, so that filter is left out.
                if (cMarketer.SelectedValue > 0) sb.AppendFormat(" and mar.id = {0} ", cMarketer.SelectedValue);
                if (cmbUser.SelectedValue > 0) sb.AppendFormat(" and t.UserId = {0} ", cmbUser.SelectedValue);
                if (cPerson.SelectedValue > 0) sb.AppendFormat(" and per.id = {0} ", cPerson.SelectedValue);
                
                // no date limit
                if (cFromDate.Date.date.Year <= 2001 && cToDate.Date.date.Year >= 2100) { }
                //only to date
                else if (cFromDate.Date.date.Year <= 2000) sb.AppendFormat(" AND (t.[date] < '{0}') ", DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1)));
                //only from date
                else if (cToDate.Date.date.Year >= 2100) sb.AppendFormat(" AND (t.[date] >= '{0}') ", DBPublicRepository.GetDateSting(cFromDate.Date.date));
                // between from and to
                else
                    sb.AppendFormat(" AND (t.[date] >= '{0}' and t.[date] < '{1}') ", DBPublicRepository.GetDateSting(cFromDate.Date.date), DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1)));

                // The detail grouping lists every non-aggregated column of the detail select list,
                // and the per-person grouping lists those of the total select list, so the two
                // branches must match their column strings.
                if(!cTotalOnly.Checked) sb.Append(" group by  t.id, t.Number, t.ExternalDocNo, per.firstName, per.company, t.personname, per.lastName,t.date, mar.firstName, mar.lastName, t.TransactionSubType, byPerson.firstname, byPerson.lastname, t.SecPersonName, t.comment, per.taxid, per.id, per.zipcode, driver.firstName, driver.lastName, username ");
                else sb.Append(" group by per.id, per.firstName, per.company, per.lastName, per.taxid, per.zipcode");
                // Recording the mode here keeps DataType in step with the query last handed out.
                totalOnly = cTotalOnly.Checked;
                return sb.ToString(); 
            } 
        }

        public string Filter { get { return ""; } }
        public System.Data.SqlClient.SqlParameter[] FilterParams { get { return null; } }
        public NSReportFormHelperPro Helper { get { return helper; } }
        NSReportFormHelperPro helper = null;
        private bool totalOnly = false;
        private System.ComponentModel.BackgroundWorker bw = null;

        /// <summary>
        /// Both arrays are indexed by row position. They are written by the background worker and
        /// read by the grid paint handlers.
        /// </summary>
        decimal[] runningTotal = null;
        decimal[] runningProfit = null;
        /// <summary>
        /// Carries the two grand totals from the worker thread to CallBack.
        /// </summary>
        private class RunningTotalResult
        {
            public decimal valueSum = decimal.Zero;
            public decimal profitSum = decimal.Zero;
        }
        #region Constructor
        public fRepSalesPro(int ReportId)
        {
            this.ReportId = ReportId;
            fRepSalesConst(true);
        }

        /// <summary>
        /// Opens the report already filtered to one person and a date range. The values are set
        /// after fRepSalesConst because that method creates the controls and sets its own defaults,
        /// which would otherwise replace them.
        /// </summary>
        public fRepSalesPro(int PersonId, NSDate fromDate, NSDate toDate, int? ReportId = null)
        {
            if (ReportId.HasValue) this.ReportId = ReportId.Value;
            else this.ReportId = Convert.ToInt32(ReportLayoutRepository.ReportType.فاکتورهای_خرید_و_فروش);
            fRepSalesConst(true);
            cPerson.SetValue(PersonId, true);
            cFromDate.Date = fromDate;
            cToDate.Date = toDate;
        }

        /// <summary>
        /// Creates the controls, then the helper that wires the grid and task items and takes this
        /// form as the report source. It fills the type list and the profit combo in enum order,
        /// which SelectQuery relies on, and defaults the range to start seven days ago.
        /// </summary>
        private void fRepSalesConst(bool isSingleton)
        {
            InitializeComponent();
            // The helper receives totalOnlyDetailsClick as its details action.
            helper = new NSReportFormHelperPro(this, ReportId, this, gridControl1, cDetails, cRefresh, cSearch, cClose, cApplyFilter, this.totalOnlyDetailsClick, isSingleton);
            helper.OnRefresh = OnRefresh;

            // set report items types
            cSalesTypes.Items.Clear();
            foreach (var item in Enum.GetValues(typeof(SalesType))) cSalesTypes.Items.Add(clEnumNames.Name((Enum)((SalesType)item)), false);

            //set profit calculate types
            foreach (var item in Enum.GetValues(typeof(SyreVan.Enums.ProfitTypes))) cmbProfit.Items.Add(clEnumNames.Name((Enum)((SyreVan.Enums.ProfitTypes)item)));

            cFromDate.Date = new NSDate(DateTime.Today.AddDays(-7));
            cMarketer.SetValue(0);
            cPerson.SetValue(0);
        }
        #endregion Constructor

        /// <summary>
        /// Opens a new report for the person in the first selected row's id column, keeping the
        /// same year. In per-person mode that column holds the person id. If the value does not
        /// parse, the person is 0 and no person filter is applied.
        /// </summary>
        private void totalOnlyDetailsClick(object sender, EventArgs e)
        {
            int personId = 0;

            GridView gridView = gridControl1.MainView as GridView;
            if (gridView.SelectedRowsCount <= 0)
            {
                NSMessageBox.Show(@"ابتدا يك سطر را انتخاب كنيد!", @"خطا", GlobalVars.Translator);
                gridView.Focus();
                return;
            }
            if (!int.TryParse(gridView.GetRowCellValue(gridView.GetSelectedRows()[0], gridView.Columns["id"]).ToString(), out personId)) personId = 0;
            fRepSalesPro frm = new fRepSalesPro(Convert.ToInt32(ReportLayoutRepository.ReportType.فاکتورهای_خرید_و_فروش));
            frm.cYear.SelectedIndex = cYear.SelectedIndex;
            frm.cPerson.SetValue(personId);
            frm.Show(GlobalVars.MainForm);
        }
        

        /// <summary>
        /// Runs after the helper refreshes the grid; it updates the header text and the visible row
        /// count.
        /// </summary>
        private void OnRefresh(object sender, EventArgs e)
        {
            SetTitle();
            cRowCount.Text = gridControl1.MainView.RowCount.ToString();
        }

        /// <summary>
        /// Builds HeaderFilters from the same controls SelectQuery reads. The checked type names
        /// are listed only when not all types are checked. The marketer is named only in detail
        /// mode. The dates follow the same four cases as the query.
        /// </summary>
        private void SetTitle()
        {
            StringBuilder Title = new StringBuilder(cYear.SelectedDisplayName+(cTotalOnly.Checked ? " گزارش مجموع ": " گزارش فاکتورهای "));
            if (cSalesTypes.CheckedIndices.Count < cSalesTypes.Items.Count)
            {
                for (int i = 0; i < cSalesTypes.CheckedIndices.Count; i++)
                {
                if (i != 0) Title.Append(",");
                    Title.Append(cSalesTypes.Items[cSalesTypes.CheckedIndices[i]]);
                }
            }
            else Title.Append("خرید و فروش");

            if(cPerson.SelectedValue > 0) Title.AppendFormat(" شخص: {0} ", (cPerson.SelectedObject as clPerson).CompanyOrName);
            if (!cTotalOnly.Checked)
            { 
                if (cMarketer.SelectedValue > 0) Title.AppendFormat(" بازاریاب: {0} ", (cMarketer.SelectedObject as clPerson).CompanyOrName);
            }

            // no date limit
            if (cFromDate.Date.date.Year <= 2001 && cToDate.Date.date.Year >= 2100) { }
            //only to date
            else if (cFromDate.Date.date.Year <= 2000) Title.AppendFormat(" تا: {0} ", GlobalVars.ConvertShortDateReverse(cToDate.Date.date));
            //only from date
            else if (cToDate.Date.date.Year >= 2100) Title.AppendFormat(" از: {0} ", GlobalVars.ConvertShortDateReverse(cFromDate.Date.date)); 
            // between from and to
            else Title.AppendFormat(" از: {0} تا: {1} ", GlobalVars.ConvertShortDateReverse(cFromDate.Date.date), GlobalVars.ConvertShortDateReverse(cToDate.Date.date));

            HeaderFilters = Title.ToString();
        }

        /// <summary>
        /// The helper loads the data first, then the title is built from the current filters, then
        /// the base form fill runs.
        /// </summary>
        protected override void FillForm()
        {
            helper.FillForm();
            SetTitle();
            base.FillForm();
        }


        /// <summary>
        /// Computes the running totals of the amount and profit columns
        /// </summary>
        void SetRunningTotal(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

            // valueSum and salesSum, like profitSum and salesProfitSum, build the same sum. The
            // per-row values go into the arrays and the final ones go into the result.
            decimal valueSum = decimal.Zero, profitSum = decimal.Zero;
            DataTable table = e.Argument as DataTable;
            // Reads through DefaultView so the running totals follow the current sort and filter
            // order, not the table's storage order.
            DataView view = (e.Argument as DataTable).DefaultView;

            int amountIndex = table.Columns.IndexOf("amount"),
                profitIndex = table.Columns.IndexOf("profit");
            decimal salesSum = 0, salesProfitSum = 0, salesProfitValue, salesValue;
            DataRow row = null;
            object cellValue;
            // Checks for cancellation on every row so a newer data load can stop this pass early.
            // For amounts 100, -30 and 50, runningTotal becomes 100, 70, 120 and valueSum becomes
            // 120. DBNull cells count as 0.
            for (int i = 0; i < view.Count; i++)
            {
                if ((sender as System.ComponentModel.BackgroundWorker).CancellationPending) { e.Cancel = true; return; }

                row = view[i].Row;
                cellValue = row[amountIndex];
                salesValue = cellValue is DBNull ? 0 : (decimal)cellValue;
                salesSum += salesValue;
                runningTotal[i] = salesSum;
                valueSum += salesValue;

                cellValue = row[profitIndex];
                salesProfitValue = cellValue is DBNull ? 0 : (decimal)cellValue;
                salesProfitSum += salesProfitValue;
                runningProfit[i] = salesProfitSum;
                profitSum += salesProfitValue;
            }
            
            e.Result = new RunningTotalResult { valueSum = valueSum, profitSum = profitSum };
        }

        /// <summary>
        /// Runs when the worker ends. Cancelled or failed passes leave the labels unchanged. On
        /// success it writes the grand totals and invalidates the grid so the cumulative columns
        /// repaint from the filled arrays.
        /// </summary>
        void CallBack(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled || e.Error != null) return;
            RunningTotalResult result = e.Result as RunningTotalResult;
            if (result == null)
                result = new RunningTotalResult();
            
            cValueTotal.Text = result.valueSum.ToString(GlobalVars.MoneyFormat);
            cProfitTotal.Text = result.profitSum.ToString(GlobalVars.MoneyFormat);
            gridView1.Invalidate();
        }
        /// <summary>
        /// Cancellation is asynchronous, so a busy worker can still be running. A new worker is
        /// created in that case, and the old one stops at its next row check. The arrays are
        /// reallocated to the row count when they are null or when half their length is below it.
        /// For example, length 10 with 6 rows gives 5 &lt; 6, so they are reallocated to 6.
        /// </summary>
        private void dataGridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (bw != null && bw.IsBusy)
                bw.CancelAsync();
            if (bw == null || bw.IsBusy)
            {
                bw = new System.ComponentModel.BackgroundWorker();
                bw.RunWorkerCompleted += CallBack;
                bw.WorkerSupportsCancellation = true;
                bw.DoWork += SetRunningTotal;
            }

            if (runningTotal == null || runningTotal.Length / 2 < (gridControl1.DataSource as DataTable).Rows.Count)
            {
                runningTotal = new decimal[(gridControl1.DataSource as DataTable).Rows.Count];
                runningProfit = new decimal[(gridControl1.DataSource as DataTable).Rows.Count];
            }

            bw.RunWorkerAsync(gridControl1.DataSource);
        }

        /// <summary>
        /// Reruns the running totals from the current view order.
        /// </summary>
        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            dataGridView1_DataSourceChanged(null, null);
        }

        private void chbSelectItemTypes_CheckedChanged(object sender, EventArgs e)
        {
            // Applies the check state of the type checkbox to the items of the type list.
            SyreVan.PublicFunctions.MyConverter.CheckStateChange(cSalesTypes,(sender as CheckBox).CheckState);
        }

        private void fRepSales_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Formats display text only. Row numbers come from the list-source index plus one. Money
        /// columns treat DBNull as 0. The running columns read the arrays at that index and show 0
        /// when the index is out of range. Any exception is swallowed so painting continues.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                GridView gridView = gridControl1.MainView as GridView;

                if (gridView.RowCount <= 0) return;
                if (e.ListSourceRowIndex < 0) return;
                switch (e.Column.FieldName.ToLower().Trim())
                {
                    case "row":
                        e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
                        // Display-text filter mode makes grid filtering match what is shown,
                        // because these cells have no real stored value.
                        e.Column.FilterMode = ColumnFilterMode.DisplayText;
                        break;
                    case "amount":
                        decimal sum_amount = e.Value is DBNull ? 0 : (decimal)e.Value;
                        e.DisplayText = sum_amount.ToString(GlobalVars.MoneyFormat);
                        break;
                    case "profit":
                    case "discount":
                        decimal value = e.Value is DBNull ? 0 : (decimal)e.Value;
                        e.DisplayText = value.ToString(GlobalVars.MoneyFormat);
                        break;
                    case "valuesum":
                        decimal val = e.ListSourceRowIndex >= runningTotal.Length ? 0 : runningTotal[e.ListSourceRowIndex];
                        e.DisplayText = val.ToString(GlobalVars.MoneyFormat);
                        e.Column.FilterMode = ColumnFilterMode.DisplayText;
                        break;
                    case "profitsum":
                        decimal val2 = e.ListSourceRowIndex >= runningProfit.Length ? 0 : runningProfit[e.ListSourceRowIndex];
                        e.DisplayText = val2.ToString(GlobalVars.MoneyFormat);
                        e.Column.FilterMode = ColumnFilterMode.DisplayText;
                        break;

                    case "date":
                        // The fixed date returned in per-person mode is shown as blank; other
                        // dates are converted to the short display format.
                        e.DisplayText = e.Value.ToString() == "2000/1/1" ? "" : GlobalVars.ConvertShortDate((DateTime)e.Value);
                        break;

                    case "transactionsubtype":
                        // Subtype 0, which per-person mode returns, is shown as blank.
                        e.DisplayText = (int)e.Value == 0 ? "" : clEnumNames.Name((TransactionSubTypes)e.Value);
                        e.Column.FilterMode = ColumnFilterMode.DisplayText;
                        break;

                }
            }
            catch { }
        }

        /// <summary>
        /// Colours cells by sign using the row handle as the array index. Amounts of zero or more
        /// use the app's green and negatives its red. Running sums are green above zero, red below
        /// zero and black at zero, and an index beyond the array counts as 0.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                GridView gridView = gridControl1.MainView as GridView;

                if (e.RowHandle < 0 || gridView.RowCount <= 0) return;
                switch (e.Column.FieldName.ToLower().Trim())
                {
                    case "amount":
                        decimal sum_amount = e.CellValue is DBNull ? 0 : (decimal)e.CellValue;
                        e.Appearance.ForeColor = sum_amount >= 0 ? GlobalVars.Colors.Green : GlobalVars.Colors.Red;
                        break;
                    case "valuesum":
                        decimal valResult = e.RowHandle >= runningTotal.Length ? 0 : runningTotal[e.RowHandle];
                        if (valResult > 0) e.Appearance.ForeColor = System.Drawing.Color.Green;
                        else if (valResult < 0) e.Appearance.ForeColor = System.Drawing.Color.Red;
                        else e.Appearance.ForeColor = System.Drawing.Color.Black;
                        break;
                    case "profitsum":
                        decimal val2Result = e.RowHandle >= runningProfit.Length ? 0 : runningProfit[e.RowHandle];
                        if (val2Result > 0) e.Appearance.ForeColor = System.Drawing.Color.Green;
                        else if (val2Result < 0) e.Appearance.ForeColor = System.Drawing.Color.Red;
                        else e.Appearance.ForeColor = System.Drawing.Color.Black;
                        break;
                }
            }
            catch { }
        }

        private void cApplyFilter_Click(object sender, EventArgs e)
        { }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer components only when called from Dispose, not from the finalizer, then
        /// lets the base form release its own resources.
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
        /// Designer layout: the command pane, the filter pane and the info pane are docked left,
        /// and the grid fills the rest. It also hooks the grid's data-source, display-text and
        /// cell-style events that drive the running totals.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fRepSalesPro));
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
            this.label1 = new System.Windows.Forms.Label();
            this.cPerson = new ccACCSelect();
            this.label7 = new System.Windows.Forms.Label();
            this.cYear = new ccYearSelect();
            this.cTotalOnly = new System.Windows.Forms.CheckBox();
            this.chbSelectItemTypes = new System.Windows.Forms.CheckBox();
            this.cmbProfit = new NSCommon.NSComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cApplyFilter = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cFromDate = new CyneVex.NSDatePicker();
            this.cSalesTypes = new System.Windows.Forms.CheckedListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cToDate = new CyneVex.NSDatePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.cMarketer = new ccACCSelect();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbUser = new ccACCSelect();
            this.expando1 = new XPExplorerBar.Expando();
            this.cRowCount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cValueTotal = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cProfitTotal = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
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
            this.systemTaskPane.Size = new System.Drawing.Size(279, 556);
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
            this.expando10.TabIndex = 0;
            this.expando10.Text = "گزارش فاکتورهای خرید و فروش";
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
            this.cSearch.Image = Img16.search;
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
            this.cClose.Image = Img16.delete;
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
            this.expando2.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.expando2.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.expando2.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.expando2.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.expando2.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(211, 165, 6);
            this.expando2.CustomHeaderSettings.TitleGradient = true;
            this.expando2.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            this.expando2.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            this.expando2.ExpandedHeight = 450;
            this.expando2.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.expando2.Items.AddRange(new System.Windows.Forms.Control[] {
            this.label1,
            this.cPerson,
            this.label7,
            this.cYear,
            this.cTotalOnly,
            this.chbSelectItemTypes,
            this.cmbProfit,
            this.label13,
            this.cApplyFilter,
            this.label2,
            this.cFromDate,
            this.cSalesTypes,
            this.label3,
            this.cToDate,
            this.label4,
            this.cMarketer,
            this.label1,
            this.cPerson,
            this.label7,
            this.cYear,
            this.cTotalOnly,
            this.chbSelectItemTypes,
            this.cmbProfit,
            this.label13,
            this.label8,
            this.cmbUser});
            this.expando2.Location = new System.Drawing.Point(12, 169);
            this.expando2.Name = "expando2";
            this.expando2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.expando2.Size = new System.Drawing.Size(234, 450);
            this.expando2.TabIndex = 1;
            this.expando2.Text = "گزینه ها";
            this.expando2.TitleImage = Img24.process_accept;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(182, 215);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 18);
            this.label1.TabIndex = 83;
            this.label1.Text = "شخص:";
            // 
            // cPerson
            // 
            this.cPerson.AllowCreate = false;
            this.cPerson.AllowMisc = false;
            this.cPerson.Location = new System.Drawing.Point(15, 207);
            this.cPerson.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cPerson.MultiSelect = false;
            this.cPerson.Name = "cPerson";
            this.cPerson.ParentAccount = 0;
            this.cPerson.SelectDataType = ccAccSelectTypes.Person;
            this.cPerson.Size = new System.Drawing.Size(161, 26);
            this.cPerson.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(136, 36);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 19);
            this.label7.TabIndex = 86;
            this.label7.Text = "سال مالی:";
            // 
            // cYear
            // 
            this.cYear.Location = new System.Drawing.Point(15, 33);
            this.cYear.Name = "cYear";
            this.cYear.Size = new System.Drawing.Size(120, 22);
            this.cYear.TabIndex = 0;
            // 
            // cTotalOnly
            // 
            this.cTotalOnly.AutoSize = true;
            this.cTotalOnly.Location = new System.Drawing.Point(43, 390);
            this.cTotalOnly.Name = "cTotalOnly";
            this.cTotalOnly.Size = new System.Drawing.Size(225, 22);
            this.cTotalOnly.TabIndex = 87;
            this.cTotalOnly.Text = "فقط نمایش مجموع برای هر فرد";
            this.cTotalOnly.UseVisualStyleBackColor = true;
            // 
            // chbSelectItemTypes
            // 
            this.chbSelectItemTypes.AutoSize = true;
            this.chbSelectItemTypes.Location = new System.Drawing.Point(121, 107);
            this.chbSelectItemTypes.Name = "chbSelectItemTypes";
            this.chbSelectItemTypes.Size = new System.Drawing.Size(104, 22);
            this.chbSelectItemTypes.TabIndex = 91;
            this.chbSelectItemTypes.Text = "نوع عملیات:";
            this.chbSelectItemTypes.UseVisualStyleBackColor = true;
            this.chbSelectItemTypes.CheckedChanged += new System.EventHandler(this.chbSelectItemTypes_CheckedChanged);
            // 
            // cmbProfit
            // 
            this.cmbProfit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProfit.FormattingEnabled = true;
            this.cmbProfit.Location = new System.Drawing.Point(16, 80);
            this.cmbProfit.Name = "cmbProfit";
            this.cmbProfit.Size = new System.Drawing.Size(199, 26);
            this.cmbProfit.TabIndex = 100;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(72, 58);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(137, 19);
            this.label13.TabIndex = 99;
            this.label13.Text = "روش محاسبه سود:";
            // 
            // cApplyFilter
            // 
            this.cApplyFilter.Image = Img16.refresh;
            this.cApplyFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cApplyFilter.Location = new System.Drawing.Point(72, 413);
            this.cApplyFilter.Name = "cApplyFilter";
            this.cApplyFilter.Size = new System.Drawing.Size(92, 29);
            this.cApplyFilter.TabIndex = 7;
            this.cApplyFilter.Text = "بازخوانی";
            this.cApplyFilter.UseVisualStyleBackColor = true;
            this.cApplyFilter.Click += new System.EventHandler(this.cApplyFilter_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(212, 311);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 18);
            this.label2.TabIndex = 12;
            this.label2.Text = "از:";
            // 
            // cFromDate
            // 
            this.cFromDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cFromDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cFromDate.Date = nsDate1;
            this.cFromDate.DefaultMinYear = 2000;
            this.cFromDate.FirstDayOfWeek = CyneVex.WeekDay.Saturday;
            this.cFromDate.Format = CyneVex.CyneVexFormat.LongDate;
            this.cFromDate.Location = new System.Drawing.Point(21, 311);
            this.cFromDate.Name = "cFromDate";
            this.cFromDate.PrimaryDateType = CyneVex.NSDateType.Persian;
            this.cFromDate.SecondaryDateType = CyneVex.NSDateType.Gregorian;
            this.cFromDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cFromDate.ShortDayNames = false;
            this.cFromDate.ShortMonthNames = false;
            this.cFromDate.ShortYear = false;
            this.cFromDate.ShowCalendarSelector = true;
            this.cFromDate.Size = new System.Drawing.Size(195, 24);
            this.cFromDate.TabIndex = 5;
            this.cFromDate.UseGlobalSettings = true;
            // 
            // cSalesTypes
            // 
            this.cSalesTypes.CheckOnClick = true;
            this.cSalesTypes.FormattingEnabled = true;
            this.cSalesTypes.Location = new System.Drawing.Point(14, 128);
            this.cSalesTypes.Name = "cSalesTypes";
            this.cSalesTypes.Size = new System.Drawing.Size(195, 67);
            this.cSalesTypes.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(212, 351);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(21, 18);
            this.label3.TabIndex = 77;
            this.label3.Text = "تا:";
            // 
            // cToDate
            // 
            this.cToDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cToDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cToDate.Date = nsDate2;
            this.cToDate.DefaultMinYear = 2000;
            this.cToDate.FirstDayOfWeek = CyneVex.WeekDay.Saturday;
            this.cToDate.Format = CyneVex.CyneVexFormat.LongDate;
            this.cToDate.Location = new System.Drawing.Point(21, 351);
            this.cToDate.Name = "cToDate";
            this.cToDate.PrimaryDateType = CyneVex.NSDateType.Persian;
            this.cToDate.SecondaryDateType = CyneVex.NSDateType.Gregorian;
            this.cToDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cToDate.ShortDayNames = false;
            this.cToDate.ShortMonthNames = false;
            this.cToDate.ShortYear = false;
            this.cToDate.ShowCalendarSelector = true;
            this.cToDate.Size = new System.Drawing.Size(195, 24);
            this.cToDate.TabIndex = 6;
            this.cToDate.UseGlobalSettings = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(180, 247);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 18);
            this.label4.TabIndex = 79;
            this.label4.Text = "بازاریاب:";
            // 
            // cMarketer
            // 
            this.cMarketer.AllowCreate = false;
            this.cMarketer.AllowMisc = false;
            this.cMarketer.Location = new System.Drawing.Point(13, 239);
            this.cMarketer.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cMarketer.MultiSelect = false;
            this.cMarketer.Name = "cMarketer";
            this.cMarketer.ParentAccount = 0;
            this.cMarketer.SelectDataType = ccAccSelectTypes.Marketer;
            this.cMarketer.Size = new System.Drawing.Size(161, 26);
            this.cMarketer.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(180, 279);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 18);
            this.label8.TabIndex = 102;
            this.label8.Text = "کاربر:";
            // 
            // cmbUser
            // 
            this.cmbUser.AllowCreate = false;
            this.cmbUser.AllowMisc = false;
            this.cmbUser.Location = new System.Drawing.Point(13, 271);
            this.cmbUser.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbUser.MultiSelect = false;
            this.cmbUser.Name = "cmbUser";
            this.cmbUser.ParentAccount = 0;
            this.cmbUser.SelectDataType = ccAccSelectTypes.User;
            this.cmbUser.Size = new System.Drawing.Size(161, 26);
            this.cmbUser.TabIndex = 101;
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
            this.expando1.ExpandedHeight = 120;
            this.expando1.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.expando1.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cRowCount,
            this.label5,
            this.cValueTotal,
            this.label9,
            this.cProfitTotal,
            this.label6});
            this.expando1.Location = new System.Drawing.Point(12, 631);
            this.expando1.Name = "expando1";
            this.expando1.Size = new System.Drawing.Size(234, 120);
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
            // cValueTotal
            // 
            this.cValueTotal.Font = SyreVan.Properties.Settings.Default.AccFont;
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
            // cProfitTotal
            // 
            this.cProfitTotal.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.cProfitTotal.Location = new System.Drawing.Point(12, 80);
            this.cProfitTotal.Name = "cProfitTotal";
            this.cProfitTotal.Size = new System.Drawing.Size(144, 23);
            this.cProfitTotal.TabIndex = 11;
            this.cProfitTotal.Text = "0";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(136, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 23);
            this.label6.TabIndex = 10;
            this.label6.Text = "جمع سود:";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(276, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(508, 556);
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
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // fRepSalesPro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(785, 556);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.systemTaskPane);
            this.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(656, 329);
            this.Name = "fRepSalesPro";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "گزارش فاکتورهای خرید و فروش";
            this.Load += new System.EventHandler(this.fRepSales_Load);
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
        private XPExplorerBar.Expando expando10;
        private XPExplorerBar.TaskItem cRefresh;
        private XPExplorerBar.TaskItem cSearch;
        private XPExplorerBar.TaskItem cClose;
        private System.Windows.Forms.CheckedListBox cSalesTypes;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private ccACCSelect cMarketer;
        private System.Windows.Forms.Label cValueTotal;
        private System.Windows.Forms.Label label9;
        private XPExplorerBar.TaskItem cDetails;
        private System.Windows.Forms.Label cProfitTotal;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        internal ccYearSelect cYear;
        private System.Windows.Forms.CheckBox cTotalOnly;
        private System.Windows.Forms.CheckBox chbSelectItemTypes;
        private CyneVex.NSDatePicker cFromDate;
        private CyneVex.NSDatePicker cToDate;
        private ccACCSelect cPerson;
        private NSCommon.NSComboBox cmbProfit;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label8;
        private ccACCSelect cmbUser;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        #endregion
    }
}
