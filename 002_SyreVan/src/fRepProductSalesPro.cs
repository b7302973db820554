/*
 * Builds and shows a report of product transaction lines filtered by the side panel's controls.
 * The filters go into the SQL text of SelectQuery, and the title of SetTitle follows the same
 * rules. The form passes itself, the grid and its task buttons to an NSReportFormHelperPro. When
 * the grid gets a new DataTable, dataGridView1_DataSourceChanged adds two price columns and starts
 * a background worker. That worker fills the shared runningTotal array and the row averages, and
 * CallBack writes the three sums to the labels. The grid's display and style handlers then format
 * each cell from the table and from runningTotal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using SyreVan.Controls;
using SyreVan.Enums;
using SyreVan.PublicFunctions;
using SyreVan.Repositories;
using CyneVex;

namespace SyreVan
{
    public class fRepProductSalesPro : clFormBase, INSReportFormPro
    {
        #region Singleton

        /// <summary>
        /// Shared instance handed out by Instance; it is rebuilt once the form has been closed and
        /// disposed.
        /// </summary>
        private static fRepProductSalesPro instance;

        public static fRepProductSalesPro Instance
        {
            get
            {
                // A null product id makes the constructor run with isSingleton true and the
                // default filters.
                if (instance == null || instance.IsDisposed)
                    instance = new fRepProductSalesPro(null,
                    Convert.ToInt32(ReportLayoutRepository.ReportType.خریده_ها_و_فروخته_ها));
                return instance;
            }
        }
        #endregion
        #region INSReportForm
        public int ReportId
        {
            get; set;
        }

        /// <summary>
        /// Checks the sales-report right for the from-date and the chosen department; the flag
        /// passed is whether no department is selected at all.
        /// </summary>
        public bool HasPermission()
        {
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepSales, cFromDate.Date.date, cDepartment.SelectedIndex == -1,
                true, true, false, 0, cDepartment.SelectedValue);
        }

        public string HeaderFilters { get; private set; }
        /// <summary>
        /// Value total followed by a line break, for the report footer.
        /// </summary>
        public string FooterLeftSummery
        {
            get { return label9.Text + " " + cValueTotal.Text + "\r\n"; }
        }

        /// <summary>
        /// Row count on one line and quantity total on the next.
        /// </summary>
        public string FooterRightSummery
        {
            get { return label5.Text + " " + cRowCount.Text + "\r\n" + label8.Text + " " + cCountTotal.Text; }
        }
        public string[] Fields
        {
            get
            {
                // 41 field names; FieldsHeaders has one header for each of them at the same
                // position, so adding or moving a field means changing both arrays.
                var FieldsArray = new[] { "id", "row", "itemid", "number", "externaldocno", "transactionsubtype", "personname", "date", "productname", "code", "count", "countunit", "unitprice", "discount", "unitpriceafterdiscount", "amount", "profit", "usedfrom", "countsum", "valuesum",
                "storename", "departmentname", "marketername", "by", "driver", "comment", "prop1", "prop2", "prop3", "prop4", "prop5", "prop6", "prop7", "prop8", "prop9", "prop10", "profitpercent", "fixedprice", "productid", "avgunitprice","serials" };
                return FieldsArray;
            }
        }

        public string[] FieldsHeaders
        {
            get
            {
                return new[] { "سریال فاکتور", "ردیف", "سریال ردیف", "سند", "فاکتور", "عملیات", "نام", "تاریخ", "کالا", "کد", "مقدار", "مقدار - واحد",
                       "ق واحد", "تخفیف", "ق واحد پس از تخفیف", "مبلغ کل", "سود", "فروش/مرجوع شده",
                       "جمع مقدار", "جمع مبلغ", "انبار", "بخش", "بازاریاب", "توسط", "راننده", "توضیحات", "1 خصوصیت", "2 خصوصیت", "3 خصوصیت", "4 خصوصیت", "5 خصوصیت",
                       "6 خصوصیت", "7 خصوصیت", "8 خصوصیت ", "9 خصوصیت", "10 خصوصیت", "درصد سود","بهای تمام شده","شناسه کالا", "میانگین قیمت خرید","سریال" };
            }
        }
        /// <summary>
        /// Null widths and the clTransaction data type are what this form reports to the helper.
        /// </summary>
        public int[] FieldsWidths { get { return null; } }
        public Type DataType { get { return typeof(clTransaction); } }
        public string SelectQuery
        {
            get
            {
                #region Props
                if (cProductOrGroup.SelectedIndex == 0 && cProduct.SelectedValue > 0)
                {
                    var p = cProduct.SelectedObject as clProduct;
                    foreach (var prop in p.GetProperties())
                    {
                        var pi = Int32.Parse(prop.FieldName.Substring(4));
                    }
                }
                #endregion                
                // Users without the income right are put back to index 0, so the query then
                // returns 0.0 as profit and no profit is worked out.
                if (cmbProfit.SelectedIndex > 0 && !GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepIncome, cFromDate.Date.date, cDepartment.SelectedValue <= 0,
                true, true, false, 0, cDepartment.SelectedValue))
                    cmbProfit.SelectedIndex = 0;
                // The profit figures are calculated before the query text is built, for the chosen
                // ProfitTypes value; this relies on cmbProfit being filled from that enum in its
                // own order.
                if (cmbProfit.SelectedIndex > 0)
                    clProduct.CalculateSalesProfit((ProfitTypes)cmbProfit.SelectedIndex);
                var builder = new StringBuilder();
                // Placeholder {0} adds the product-group join only in group mode with a group
                // chosen, which is the case where the product filter below uses pg.GroupID.
                // Placeholder {1} selects the profit column or a literal 0.0. The fixed "where
                // 1=1" lets every filter start with "and".
                builder.AppendFormat(
                @"
select t.id as id, ti.id itemid, 0 row, t.Number as number, t.ExternalDocNo as externaldocno,t.TransactionSubType as transactionsubtype, ltrim(ISNULL(per.company + ' ' + per.firstName + ' ' + per.lastName, t.personname)) personname,t.date as date, p.Name productname, sp.count as count, sp.unitprice as unitprice, sp.discount as discount, cast(round(sp.UnitPrice - sp.Discount /abs(sp.Count), 1) as decimal(18,4))  unitpriceafterdiscount, ti.amount as amount, a.Name storename, d.Name departmentname, isnull(mar.firstName + ' ' + mar.lastName, '') marketername, sp.UsedFrom as usedfrom, 0 countsum, 0 valuesum, sp.prop1 as prop1, sp.prop2 as prop2, sp.prop3 as prop3, sp.prop4 as prop4, sp.prop5 as prop5, sp.prop6 as prop6, sp.prop7 as prop7, sp.prop8 as prop8, sp.prop9 as prop9, sp.prop10 as prop10, {1} profit, ti.id tiid, sp.fromid as fromid, '' countunit, p.unit as unit, p.bigunit as bigunit, p.ConvertionRatio as convertionratio, isnull(byPerson.firstname + ' ' + byPerson.lastname  , t.SecPersonName) [by], ti.comment as comment, p.code as code, ''  profitpercent, isnull(driver.firstname + ' ' + driver.lastname, '') AS driver, p.id productid, '' serials
from dbTransactionItems ti WITH (NOLOCK)
inner join DBProduct p  WITH (NOLOCK)
on ti.DetailsType IN (6,10) and ti.PersonId = p.id
inner join dbTransactions t WITH (NOLOCK)
on ti.transId = t.id
inner join dbSaleProp sp WITH (NOLOCK)
on ti.detailsId = sp.id
inner join dbAccount a WITH (NOLOCK)
on ti.AccId = a.id
inner join dbDepartment d WITH (NOLOCK)
on sp.departmentId = d.id
{0}
left join dbperson per WITH (NOLOCK)
on t.PersonId = per.id
left join DBPerson mar WITH (NOLOCK)
on t.Marketer = mar.id 
LEFT JOIN dbperson byperson WITH (NOLOCK)
on t.secPersonId = byperson.id
 LEFT JOIN dbo.DbDriver  ON dbo.DbDriver.IdTransaction = t.id LEFT JOIN dbperson driver ON driver.id = DbDriver.IdDriver 

where 1=1 "
                , cProductOrGroup.SelectedIndex == 1 && cProduct.SelectedValue > 0 ?
                "inner join DBProductGroup pg  WITH (NOLOCK) on pg.ProductID = p.id" : "",
                cmbProfit.SelectedIndex > 0 ? "profit" : "0.0");

                #region Filters
                #region transtype
                // cSalesTypes was filled from this same enum in the same order, so a checked index
                // maps straight to its enum value.
                var enumValues = Enum.GetValues(typeof(SalesType));
                // With every type checked, no clause is added. With none checked, the loop appends
                // nothing, so again there is no type filter. For example, indices 0 and 2 checked
                // give " and t.TransactionSubType in (v0,v2) ".
                if (cSalesTypes.CheckedIndices.Count != cSalesTypes.Items.Count)
                {
                    for (var i1 = 0; i1 < cSalesTypes.CheckedIndices.Count; i1++)
                    {
                        if (i1 == 0)
                            builder.Append(" and t.TransactionSubType in (");
                        else builder.Append(",");
                        builder.Append((int)enumValues.GetValue(cSalesTypes.CheckedIndices[i1]));
                        if (i1 == cSalesTypes.CheckedIndices.Count - 1) builder.Append(") ");
                    }
                }
                #endregion
                // Zero or less means "all" for each picker.
                if (cProduct.SelectedValue > 0)
                    builder.AppendFormat(" and {0} = {1} ", (cProductOrGroup.SelectedIndex == 0) ? "p.id" : "pg.GroupID", cProduct.SelectedValue);
                if (cStore.SelectedValue > 0)
                    builder.AppendFormat(" and a.id = {0} ", cStore.SelectedValue);
                if (cDepartment.SelectedValue > 0)
                    builder.AppendFormat(" and d.id = {0} ", cDepartment.SelectedValue);
                if (cMarketer.SelectedValue > 0)
                    builder.AppendFormat(" and mar.id = {0} ", cMarketer.SelectedValue);
                if (cPerson.SelectedValue > 0)
                    builder.AppendFormat(" and per.id = {0} ", cPerson.SelectedValue);
                // Single quotes are doubled so the text stays inside the N'...' literal; a row
                // matches when any of its ten properties contains the text.
                if (cProperty.Text.Trim() != "")
                    builder.AppendFormat(@" and (sp.prop1 like N'%{0}%' or sp.prop2  like N'%{0}%' or sp.prop3  like N'%{0}%' or sp.prop4  like N'%{0}%' or sp.prop5  like N'%{0}%' or sp.prop6  like N'%{0}%' or sp.prop7  like N'%{0}%' or sp.prop8  like N'%{0}%' or sp.prop9  like N'%{0}%' or sp.prop10  like N'%{0}%' ) ", cProperty.Text.Trim().Replace("'", "''"));
                #region Date
                // the dates are not valid 
                if ((cFromDate.Date.date.Year <= 2001 && cToDate.Date.date.Year >= 2100)) { }
                else if (cFromDate.Date.date.Year <= 2000)
                    //  first date is null or not defined  check last date
                    builder.AppendFormat(" AND (t.[date] < '{0}') ", DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1), false));

                else if (cToDate.Date.date.Year >= 2100)
                    //  last date is null or not defined  check first date
                    builder.AppendFormat(" AND (t.[date] >= '{0}') ", DBPublicRepository.GetDateSting(cFromDate.Date.date, false));
                else builder.AppendFormat(" AND (t.[date] >= '{0}' and t.[date] < '{1}') ", DBPublicRepository.GetDateSting(cFromDate.Date.date, false), DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1), false));
                #endregion
                #endregion
                return builder.ToString();
            }
        }

        /// <summary>
        /// All filtering lives in the SelectQuery text, so there is no separate filter or parameter
        /// list.
        /// </summary>
        public string Filter { get { return ""; } }
        public SqlParameter[] FilterParams { get { return null; } }
        NSReportFormHelperPro helper = null;

        public NSReportFormHelperPro Helper { get { return helper; } }
        #endregion


        /// <summary>
        /// Worker for the running totals and average prices; it is replaced by a new one whenever
        /// it is still busy.
        /// </summary>
        BackgroundWorker bw = null;
        /// <summary>
        /// Row 0 holds the cumulative count and row 1 the cumulative amount, one column per row
        /// position; Length / 2 is therefore the number of rows it can hold.
        /// </summary>
        decimal[,] runningTotal = null;
        /// <summary>
        /// Shared setup for both constructors. ReportId must already be set because the helper
        /// receives it here.
        /// </summary>
        private void fRepProductSalesConst(bool isSingleton)
        {

            InitializeComponent();
            cProductOrGroup.SelectedIndex = 0;

            // The helper gets the grid and the details, refresh, search, close and apply buttons;
            // its refresh callback is OnRefresh.
            helper = new NSReportFormHelperPro(this, ReportId, this, gridControl1, cDetails, cRefresh, cSearch, cClose, cApplyFilter, null, isSingleton);
            helper.OnRefresh = new EventHandler(OnRefresh);
            cSalesTypes.Items.Clear();
            // The types are added unchecked, in enum order, which the type filter in SelectQuery
            // and the title depend on.
            foreach (var item in Enum.GetValues(typeof(SalesType)))
                cSalesTypes.Items.Add(clEnumNames.Name((SalesType)item), false);
            // Index 0 of cmbProfit stands for "no profit"; every check in the form treats only an
            // index above 0 as profit mode.
            foreach (var item in Enum.GetValues(typeof(ProfitTypes)))
                cmbProfit.Items.Add(clEnumNames.Name((ProfitTypes)item));
            cProduct.SetValue(0, false);
            cStore.SetValue(0, false);
            cDepartment.SetValue(0, false);
            // The default range is the last seven days, with the to-date left as the picker's own
            // value.
            cFromDate.Date = new NSDate(DateTime.Today.AddDays(-7));
            cMarketer.SetValue(0, false);
            cPerson.SetValue(0, false);
        }
        public fRepProductSalesPro(int? prodId, int ReportId)
        {
            this.ReportId = ReportId;
            // Opened for one product, the form is not the singleton. It uses the years 2001 and
            // 2121, which SelectQuery and SetTitle both treat as "no date limit".
            if (prodId != null)
            {
                fRepProductSalesConst(false);
                this.cProduct.SetValue(prodId.GetValueOrDefault(), true);
                cFromDate.Date = new NSDate(new DateTime(2001, 3, 21));
                cToDate.Date = new NSDate(new DateTime(2121, 3, 22));
            }
            else
                fRepProductSalesConst(true);
        }
        #region events
        /// <summary>
        /// Runs after the helper refreshes; the row count comes from the grid view, so it reflects
        /// the view's filtering.
        /// </summary>
        void OnRefresh(object sender, EventArgs e)
        {
            SetTitle();
            cRowCount.Text = gridControl1.MainView.RowCount.ToString();
        }

        /// <summary>
        /// Builds HeaderFilters from the year name, the chosen sales types (or the all-types
        /// wording) and each picker that has a value. The date branches match those of SelectQuery,
        /// so the title describes the same range the query uses.
        /// </summary>
        private void SetTitle()
        {
            var title = new StringBuilder(cYear.SelectedDisplayName + @"گزارش  ");

            if (cSalesTypes.CheckedIndices.Count < cSalesTypes.Items.Count)
            {
                for (var i1 = 0; i1 < cSalesTypes.CheckedIndices.Count; i1++)
                {
                    if (i1 != 0)
                        title.Append(",");
                    title.Append(cSalesTypes.Items[cSalesTypes.CheckedIndices[i1]]);
                }
            }
            else title.Append(@"خرید و فروشها");
            if (cProduct.SelectedValue > 0)
                title.AppendFormat(" {0} {1} ", cProductOrGroup.SelectedIndex == 0
                    ? @"کالای" : @"گروه", cProductOrGroup.SelectedIndex == 0
                    ? (cProduct.SelectedObject as clProduct).Name
                    : (cProduct.SelectedObject as clPrdGroup).Name);
            if (cStore.SelectedValue > 0)
                title.AppendFormat(@" انبار: {0} ", (cStore.SelectedObject as clAccStore).Name);
            if (cDepartment.SelectedValue > 0)
                title.AppendFormat(@" بخش: {0} ", (cDepartment.SelectedObject as clDepartment).Name);
            if (cPerson.SelectedValue > 0)
                title.AppendFormat(@" شخص: {0} ", (cPerson.SelectedObject as clPerson).CompanyOrName);
            if (cMarketer.SelectedValue > 0)
                title.AppendFormat(@" بازاریاب: {0} ", (cMarketer.SelectedObject as clPerson).CompanyOrName);

            #region Date
            // the dates are not valid 
            if ((cFromDate.Date.date.Year <= 2001 && cToDate.Date.date.Year >= 2100)) { }
            else if (cFromDate.Date.date.Year <= 2000)
                //  first date is null or not defined  check last date
                title.AppendFormat(" تا: {0} ", GlobalVars.ConvertShortDateReverse(cToDate.Date.date));
            else if (cToDate.Date.date.Year >= 2100)
                //  last date is null or not defined  check first date
                title.AppendFormat(" از: {0} ",
                    GlobalVars.ConvertShortDateReverse(cFromDate.Date.date));
            else title.AppendFormat(" از: {0} تا: {1} ",
                    GlobalVars.ConvertShortDateReverse(cFromDate.Date.date),
                    GlobalVars.ConvertShortDateReverse(cToDate.Date.date));
            #endregion
            HeaderFilters = title.ToString();
        }

        /// <summary>
        /// The helper fills the form before the title is rebuilt from the current filters.
        /// </summary>
        protected override void FillForm()
        {
            helper.FillForm();
            SetTitle();
            base.FillForm();
        }
        /// <summary>
        /// Switches the picker between products and product groups, in step with the p.id or
        /// pg.GroupID choice made in SelectQuery.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cProductOrGroup.SelectedIndex == 0)
                cProduct.SelectDataType = ccAccSelectTypes.Product;
            else cProduct.SelectDataType = ccAccSelectTypes.ProductGroup;
        }
        /// <summary>
        /// Walks the table's DefaultView in its current order and stores cumulative count and
        /// amount at each position; a DBNull counts as 0. For example, counts 5, -2 and 3 give
        /// running values 5, 3 and 6 and a countSum of 6. Profit is only summed.
        /// </summary>
        private void SetRunningTotal(object sender, DoWorkEventArgs e)
        {
            decimal countSum = 0;
            decimal valueSum = 0;
            decimal profitSum = 0;
            // Runs on the worker, and the result it sets is read by CallBack on the window's
            // thread.
            var dataTable = e.Argument as DataTable;
            var dv = (e.Argument as DataTable).DefaultView;
            var cntColIndex = dataTable.Columns.IndexOf("count");
            var amntColIndex = dataTable.Columns.IndexOf("amount");
            var profitColIndex = dataTable.Columns.IndexOf("profit");

            decimal c = 0;
            decimal a = 0;
            for (var i = 0; i < dv.Count; i++)
            {
                // Cancelling returns without setting e.Result, and CallBack then leaves the
                // totals to the worker that replaced it.
                if ((sender as BackgroundWorker).CancellationPending) { e.Cancel = true; return; }
                var dr = dv[i].Row;
                var rcount = dr[cntColIndex] is System.DBNull ? 0 : (decimal)dr[cntColIndex];
                c += rcount;
                runningTotal[0, i] = c;
                countSum += rcount;

                var ramount = dr[amntColIndex] is System.DBNull ? 0 : (decimal)dr[amntColIndex];
                a += ramount;
                runningTotal[1, i] = a;
                valueSum += ramount;

                profitSum += dr[profitColIndex] is System.DBNull ? 0 : (decimal)dr[profitColIndex];

            }

            e.Result = new RunningTotalResult() { valueSum = valueSum, countSum = countSum, profitSum = profitSum };
        }
        /// <summary>
        /// Writes the three sums with the shared number and money formats, then repaints the grid
        /// so the countsum and valuesum cells read the new runningTotal.
        /// </summary>
        private void CallBack(object sender, RunWorkerCompletedEventArgs e)
        {
            // A null result (a handler that set none) shows zeros in all three totals instead of
            // failing.
            if (e.Cancelled) return;
            // A worker that failed also falls back to zeros here.
            var result = (e.Error == null ? e.Result as RunningTotalResult : null) ?? new RunningTotalResult();
            cCountTotal.Text = result.countSum.ToString(GlobalVars.NumberFormat);
            cValueTotal.Text = result.valueSum.ToString(GlobalVars.MoneyFormat);
            cProfitTotal.Text = result.profitSum.ToString(GlobalVars.MoneyFormat);
            gridView1.Invalidate();
        }
        private void dataGridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // The query has no بهای تمام شده or میانگین قیمت خرید column: the table gets both and
            // is given to the grid again, which lays them out.
            var table = gridControl1.DataSource as DataTable;
            if (!table.Columns.Contains("fixedprice"))
            {
                table.Columns.Add("fixedprice", typeof(decimal));
                table.Columns.Add("avgunitprice", typeof(decimal));
                gridControl1.DataSource = table;
                return;
            }
            // A busy worker is asked to cancel; SetRunningTotal stops at its next row.
            if (bw != null && bw.IsBusy)
                bw.CancelAsync();
            if (bw == null || bw.IsBusy)
            {
                bw = new BackgroundWorker();
                bw.RunWorkerCompleted += CallBack;
                bw.WorkerSupportsCancellation = true;
                bw.DoWork += SetRunningTotal;
                bw.DoWork += SetAvgProfit;
            }
            // The array only grows. For example, a 2×100 array (Length 200) serves up to 100 rows,
            // and a 150-row table makes a new 2×150 array.
            if (runningTotal == null || runningTotal.Length / 2 < (gridControl1.DataSource as DataTable).Rows.Count)
                runningTotal = new decimal[2, (gridControl1.DataSource as DataTable).Rows.Count];
            // The current DataTable is the worker's argument, read by SetRunningTotal and
            // SetFigures.
            bw.RunWorkerAsync(gridControl1.DataSource);

        }

        /// <summary>
        /// Opens the product properties report for the chosen product or, with none chosen, for a
        /// selected row; it shows a message if neither exists.
        /// </summary>
        private void cProductPropertiesRep_Click(object sender, EventArgs e)
        {
            var prodId = 0;

            // In group mode prodId stays 0, so the product always comes from a row.
            if (cProductOrGroup.SelectedIndex == 0) prodId = cProduct.SelectedValue;
            var gridView1 = gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;

            if (prodId == 0 && gridView1.SelectedRowsCount <= 0)
            {
                NSMessageBox.Show(@"ابتدا يك سطر را انتخاب كنيد!", "خطا", GlobalVars.Translator);
                gridControl1.Focus();
            }
            else
            {
                // With no product chosen, the product comes from the line of the first selected
                // row; the cast assumes the itemid column holds an int.
                if (prodId == 0)
                {
                    var selectedRow = gridView1.GetSelectedRows()[0];
                    var itemId = (int)gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], gridView1.Columns["itemid"]);
                    var t = new clTransSale(itemId);
                    prodId = t.ProductId;
                }

                var f = new fRepProductPropertiesPro(prodId, Convert.ToInt32(ReportLayoutRepository.ReportType.تفکیکی_موجودی_کالا));
                f.Show(GlobalVars.MainForm);
            }
        }



        /// <summary>
        /// Sets the product or group, store and person, clears department and marketer, sets dates
        /// from six Persian months back to now, and reloads through FillForm.
        /// </summary>
        public void SetFilters(bool prodGroup, int prodId, int storeId, int personId)
        {
            cProductOrGroup.SelectedIndex = prodGroup ? 1 : 0;
            cProduct.SetValue(prodId, false);
            cStore.SetValue(storeId, false);
            cDepartment.SetValue(0, false);
            cMarketer.SetValue(0, false);
            cPerson.SetValue(personId, false);
            cFromDate.Date = new NSDate(MyConverter.AddPersianMonth(DateTime.Now, -6));
            cToDate.Date = new NSDate(DateTime.Now);
            FillForm();
        }

        /// <summary>
        /// Reruns the totals pass on the current data source, which recomputes the running totals
        /// in the view's order.
        /// </summary>
        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            dataGridView1_DataSourceChanged(null, null);
        }

        private void chbSelectItemTypes_CheckedChanged(object sender, EventArgs e)
        {
            MyConverter.CheckStateChange(cSalesTypes, (sender as CheckBox).CheckState);
        }

        /// <summary>
        /// Loads the report as soon as the form opens.
        /// </summary>
        private void fRepProductSales_Load(object sender, EventArgs e)
        {
            cRefresh.PerformClick();
        }

        /// <summary>
        /// A separate worker with no completion handler or cancellation; its only output is the
        /// fixedprice column written by SetFixedPrice.
        /// </summary>
        private void btnFixedPrice_Click(object sender, EventArgs e)
        {
            var worker = new BackgroundWorker();
            worker.DoWork += SetFixedPrice;
            worker.RunWorkerAsync(gridControl1.DataSource);
        }
        /// <summary>Each row's بهای تمام شده: its product's last purchase price with that purchase's costs.</summary>
        private void SetFixedPrice(object sender, DoWorkEventArgs e)
        {
            // productid is cast to int, so the column must hold a non-null int for each row.
            SetFigures(e.Argument as DataTable, "fixedprice", row => DBProductRepository.GetFixedPrice((int)row["productid"]));
        }

        /// <summary>Each row's میانگین قیمت خرید: its product's average purchase price up to the row's day.</summary>
        private void SetAvgProfit(object sender, DoWorkEventArgs e)
        {
            // The day after the row's date is passed, so purchases on the row's own day count.
            SetFigures(e.Argument as DataTable, "avgunitprice", row => DBProductRepository.GetAvgBuy((int)row["productid"],
                DBPublicRepository.GetDateSting(((DateTime)row["date"]).AddDays(1))));
        }

        /// <summary>Works the figures out on the worker and puts them in the rows on the window's thread, which the grid reads.</summary>
        private void SetFigures(DataTable table, string column, Func<DataRow, decimal> figure)
        {
            // Select() takes a fixed array of the rows, so the figures and the later writes line
            // up by index.
            var rows = table.Select();
            // One repository lookup per row, so N rows mean N calls, all on the worker.
            var figures = Array.ConvertAll(rows, row => figure(row));
            // A window closed meanwhile takes no figures.
            if (!IsDisposed)
                Invoke((Action)(() => { for (var i = 0; i < rows.Length; i++) rows[i][column] = figures[i]; }));
        }

        #region CusromColumn Methods
        /// <summary>
        /// Formats cells from the underlying DataTable; any exception leaves the cell's default
        /// text because the whole body is caught.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                #region CusromColumn Methods

                var gridView1 = gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (gridView1.RowCount <= 0 || e.ListSourceRowIndex < 0)
                    return;
                switch (e.Column.FieldName.ToLower().Trim())
                {
                    case "row":
                        // Numbering follows the data-source position, not the sorted view.
                        // DisplayText filter mode makes the grid filter on what is shown.
                        e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    case "count":
                    case "usedfrom":
                        var count = e.Value is System.DBNull ? 0 : (decimal)e.Value;
                        e.DisplayText = count.ToString(GlobalVars.NumberFormat);
                        break;
                    case "unitprice":
                    case "discount":
                    case "profit":
                    case "amount":
                    case "unitpriceafterdiscount":
                    case "fixedprice":
                    case "avgunitprice":
                        var amnt = e.Value is System.DBNull ? 0 : (decimal)e.Value;
                        e.DisplayText = amnt.ToString(GlobalVars.MoneyFormat);
                        break;
                    case "countsum":
                        // Rows beyond the array's column count show 0. For example, a 2×50 array
                        // shows 0 from source index 50 on.
                        var countTotal = e.ListSourceRowIndex >= runningTotal.Length / 2 ? 0 : runningTotal[0, e.ListSourceRowIndex];
                        e.DisplayText = countTotal.ToString(GlobalVars.NumberFormat);
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    case "valuesum":
                        var amntTotal = e.ListSourceRowIndex >= runningTotal.Length / 2 ? 0 : runningTotal[1, e.ListSourceRowIndex];
                        e.DisplayText = amntTotal.ToString(GlobalVars.MoneyFormat);
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;

                    case "date":
                        e.DisplayText = GlobalVars.ConvertShortDate((DateTime)e.Value);
                        break;
                    case "transactionsubtype":
                        e.DisplayText = clEnumNames.Name((TransactionSubTypes)e.Value);
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    case "countunit":
                        // Count, ratio and both unit names are read from the row. Whether the
                        // count has a fractional part is passed along, so 2.5 and 2 can be shown
                        // differently.
                        var cnt = (decimal)(gridControl1.DataSource as DataTable).Rows[e.ListSourceRowIndex]["count"];
                        var convRatio = (decimal)(gridControl1.DataSource as DataTable).Rows[e.ListSourceRowIndex]["convertionratio"];
                        var unit = (string)(gridControl1.DataSource as DataTable).Rows[e.ListSourceRowIndex]["unit"];
                        var bigUnit = (string)(gridControl1.DataSource as DataTable).Rows[e.ListSourceRowIndex]["bigunit"];
                        e.DisplayText = clProduct.CountStringWithUnit(convRatio, Math.Floor(cnt) != cnt, unit, bigUnit, cnt);
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    case "profitpercent":
                        if (cmbProfit.SelectedIndex > 0)
                        {
                            // The percentage is profit over absolute amount: profit 150 on amount
                            // -1000 shows 15%. A zero amount throws on division and shows 100%.
                            var profit = (decimal)(gridControl1.DataSource as DataTable).Rows[e.ListSourceRowIndex]["profit"];
                            var amnt1 = Math.Abs((decimal)(gridControl1.DataSource as DataTable).Rows[e.ListSourceRowIndex]["amount"]);
                            try { e.DisplayText = (profit / amnt1).ToString("P"); }
                            catch { e.DisplayText = 1.ToString("p"); }
                        }
                        else
                        {
                            e.DisplayText = 0.ToString("p");
                        }
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    case "serials":
                        // Joins the serial numbers whose buy, sale, return-buy or return-sale id
                        // equals the line's item id; a failed lookup leaves the cell unchanged.
                        var itemId = (int)(gridControl1.DataSource as DataTable).Rows[e.ListSourceRowIndex]["itemId"];
                        try
                        {
                            e.DisplayText = string.Join(", ", System.Linq.Enumerable.Select(Repositories.Repository.FilterBy<Model.DBSerial>(sr => sr.BuyId == itemId || sr.SaleId == itemId || sr.ReturnBuyId == itemId || sr.ReturnSaleId == itemId), sr => sr.SerialNo));
                        }
                        catch
                        {

                        }
                        break;
                }
            }
            catch
            {
                // ignored
            }
            #endregion
        }

        /// <summary>
        /// Colors the quantity by sign, green for 0 and up and red for negatives, and colors the
        /// running totals green, red or black. The running totals are looked up by row handle, with
        /// 0 beyond the array.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                var gridView1 = gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (e.RowHandle < 0 || gridView1.RowCount <= 0) return;
                switch (e.Column.FieldName.ToLower().Trim())
                {
                    case "count":
                        var d1 = e.CellValue is DBNull ? 0 : (decimal)e.CellValue;
                        e.Appearance.ForeColor = d1 >= 0 ? GlobalVars.Colors.Green : GlobalVars.Colors.Red;
                        break;
                    case "countsum":
                    case "valuesum":
                        var d =
                            e.RowHandle >= runningTotal.Length/2
                                ? 0
                                : runningTotal[e.Column.FieldName == "countsum" ? 0 : 1, e.RowHandle];
                        if (d > 0) e.Appearance.ForeColor = Color.Green;
                        else if (d < 0) e.Appearance.ForeColor = Color.Red;
                        else
                            e.Appearance.ForeColor = Color.Black;
                        break;
                }
            }
            catch
            {
                // ignored
            }
        }

        private void gridView1_ColumnFilterChanged(object sender, EventArgs e)
        {
        }

        private void gridView1_CustomDrawGroupRowCell(object sender, DevExpress.XtraGrid.Views.Base.RowGroupRowCellEventArgs e)
        {
        }

        private void gridView1_CustomColumnGroup(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
        }
        #endregion
        #endregion

        /// <summary>
        /// Carries the three sums from SetRunningTotal to CallBack; a new instance holds zeros.
        /// </summary>
        private class RunningTotalResult
        {
            public decimal valueSum = 0;
            public decimal countSum = 0;
            public decimal profitSum = 0;
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the three panels and the grid, and wires the grid's DataSourceChanged and the
        /// view's display and style events that drive the totals and formatting. The refresh,
        /// search, close and apply buttons are passed to the helper instead of being wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fRepProductSalesPro));
            CyneVex.NSDate nsDate1 = new CyneVex.NSDate();
            CyneVex.NSDate nsDate2 = new CyneVex.NSDate();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.expando10 = new XPExplorerBar.Expando();
            this.cDetails = new XPExplorerBar.TaskItem();
            this.cProductPropertiesRep = new XPExplorerBar.TaskItem();
            this.btnFixedPrice = new XPExplorerBar.TaskItem();
            this.cRefresh = new XPExplorerBar.TaskItem();
            this.cSearch = new XPExplorerBar.TaskItem();
            this.cClose = new XPExplorerBar.TaskItem();
            this.expando2 = new XPExplorerBar.Expando();
            this.cProduct = new ccACCSelect();
            this.cProductOrGroup = new System.Windows.Forms.ComboBox();
            this.cSalesTypes = new System.Windows.Forms.CheckedListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cToDate = new CyneVex.NSDatePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.cDepartment = new ccACCSelect();
            this.label6 = new System.Windows.Forms.Label();
            this.cMarketer = new ccACCSelect();
            this.cPerson = new ccACCSelect();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cProperty = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cYear = new ccYearSelect();
            this.cApplyFilter = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cFromDate = new CyneVex.NSDatePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.cStore = new ccACCSelect();
            this.chbSelectItemTypes = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbProfit = new NSCommon.NSComboBox();
            this.expando1 = new XPExplorerBar.Expando();
            this.cRowCount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cCountTotal = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cValueTotal = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cProfitTotal = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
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
            // translator
            // 
            this.translator.TabIndex = 0;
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
            this.systemTaskPane.Size = new System.Drawing.Size(296, 517);
            this.systemTaskPane.TabIndex = 1;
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
            this.expando10.ExpandedHeight = 169;
            this.expando10.Font = Properties.Settings.Default.AccFont;
            this.expando10.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cDetails,
            this.cProductPropertiesRep,
            this.btnFixedPrice,
            this.cRefresh,
            this.cSearch,
            this.cClose});
            this.expando10.Location = new System.Drawing.Point(12, 12);
            this.expando10.Name = "expando10";
            this.expando10.Size = new System.Drawing.Size(255, 169);
            this.expando10.SpecialGroup = true;
            this.expando10.TabIndex = 0;
            this.expando10.Text = "گزارش خرید و فروشها";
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
            this.cDetails.Size = new System.Drawing.Size(229, 16);
            this.cDetails.TabIndex = 0;
            this.cDetails.Text = "نمایش";
            this.cDetails.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cDetails.UseVisualStyleBackColor = false;
            // 
            // cProductPropertiesRep
            // 
            this.cProductPropertiesRep.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cProductPropertiesRep.BackColor = System.Drawing.Color.Transparent;
            this.cProductPropertiesRep.Image = Img16.application;
            this.cProductPropertiesRep.Location = new System.Drawing.Point(12, 62);
            this.cProductPropertiesRep.Name = "cProductPropertiesRep";
            this.cProductPropertiesRep.Size = new System.Drawing.Size(229, 16);
            this.cProductPropertiesRep.TabIndex = 1;
            this.cProductPropertiesRep.Text = "گزارش تفکیکی موجودی کالا";
            this.cProductPropertiesRep.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cProductPropertiesRep.UseVisualStyleBackColor = false;
            this.cProductPropertiesRep.Click += new System.EventHandler(this.cProductPropertiesRep_Click);
            // 
            // btnFixedPrice
            // 
            this.btnFixedPrice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFixedPrice.BackColor = System.Drawing.Color.Transparent;
            this.btnFixedPrice.Image = ((System.Drawing.Image)(resources.GetObject("btnFixedPrice.Image")));
            this.btnFixedPrice.Location = new System.Drawing.Point(12, 82);
            this.btnFixedPrice.Name = "btnFixedPrice";
            this.btnFixedPrice.Size = new System.Drawing.Size(229, 16);
            this.btnFixedPrice.TabIndex = 18;
            this.btnFixedPrice.Text = "محاسبه بهای تمام شده";
            this.btnFixedPrice.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnFixedPrice.UseVisualStyleBackColor = false;
            this.btnFixedPrice.Click += new System.EventHandler(this.btnFixedPrice_Click);
            // 
            // cRefresh
            // 
            this.cRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cRefresh.BackColor = System.Drawing.Color.Transparent;
            this.cRefresh.Image = ((System.Drawing.Image)(resources.GetObject("cRefresh.Image")));
            this.cRefresh.Location = new System.Drawing.Point(12, 102);
            this.cRefresh.Name = "cRefresh";
            this.cRefresh.Size = new System.Drawing.Size(229, 16);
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
            this.cSearch.Location = new System.Drawing.Point(12, 122);
            this.cSearch.Name = "cSearch";
            this.cSearch.Size = new System.Drawing.Size(229, 16);
            this.cSearch.TabIndex = 0;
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
            this.cClose.Location = new System.Drawing.Point(12, 142);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(229, 16);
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
            this.expando2.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.expando2.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.expando2.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.expando2.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.expando2.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(211, 165, 6);
            this.expando2.CustomHeaderSettings.TitleGradient = true;
            this.expando2.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            this.expando2.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            this.expando2.ExpandedHeight = 650;
            this.expando2.Font = Properties.Settings.Default.AccFont;
            this.expando2.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cProduct,
            this.cProductOrGroup,
            this.cSalesTypes,
            this.label3,
            this.cToDate,
            this.label4,
            this.cDepartment,
            this.label6,
            this.cMarketer,
            this.cPerson,
            this.label7,
            this.label11,
            this.cProperty,
            this.label12,
            this.cYear,
            this.cApplyFilter,
            this.label2,
            this.cFromDate,
            this.label1,
            this.cStore,
            this.cProduct,
            this.cProductOrGroup,
            this.cSalesTypes,
            this.label3,
            this.cToDate,
            this.label4,
            this.cDepartment,
            this.label6,
            this.cMarketer,
            this.cPerson,
            this.label7,
            this.label11,
            this.cProperty,
            this.label12,
            this.cYear,
            this.chbSelectItemTypes,
            this.label13,
            this.cmbProfit});
            this.expando2.Location = new System.Drawing.Point(12, 193);
            this.expando2.Name = "expando2";
            this.expando2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.expando2.Size = new System.Drawing.Size(255, 650);
            this.expando2.TabIndex = 1;
            this.expando2.Text = "گزینه ها";
            this.expando2.TitleImage = Img24.process_accept;
            // 
            // cProduct
            // 
            this.cProduct.AllowCreate = false;
            this.cProduct.AllowMisc = false;
            this.cProduct.Location = new System.Drawing.Point(14, 276);
            this.cProduct.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cProduct.MultiSelect = false;
            this.cProduct.Name = "cProduct";
            this.cProduct.ParentAccount = 0;
            this.cProduct.SelectDataType = ccAccSelectTypes.Product;
            this.cProduct.Size = new System.Drawing.Size(195, 22);
            this.cProduct.TabIndex = 3;
            // 
            // cProductOrGroup
            // 
            this.cProductOrGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cProductOrGroup.FormattingEnabled = true;
            this.cProductOrGroup.Items.AddRange(new object[] {
            "کالا",
            "گروه کالاها"});
            this.cProductOrGroup.Location = new System.Drawing.Point(14, 242);
            this.cProductOrGroup.Name = "cProductOrGroup";
            this.cProductOrGroup.Size = new System.Drawing.Size(195, 22);
            this.cProductOrGroup.TabIndex = 2;
            this.cProductOrGroup.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // cSalesTypes
            // 
            this.cSalesTypes.CheckOnClick = true;
            this.cSalesTypes.FormattingEnabled = true;
            this.cSalesTypes.Location = new System.Drawing.Point(15, 156);
            this.cSalesTypes.Name = "cSalesTypes";
            this.cSalesTypes.Size = new System.Drawing.Size(195, 38);
            this.cSalesTypes.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(194, 535);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 14);
            this.label3.TabIndex = 77;
            this.label3.Text = "تا:";
            // 
            // cToDate
            // 
            this.cToDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cToDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cToDate.Date = nsDate1;
            this.cToDate.DefaultMinYear = 2000;
            this.cToDate.FirstDayOfWeek = CyneVex.WeekDay.Saturday;
            this.cToDate.Format = ((CyneVex.CyneVexFormat)(534));
            this.cToDate.Location = new System.Drawing.Point(61, 559);
            this.cToDate.Name = "cToDate";
            this.cToDate.PrimaryDateType = CyneVex.NSDateType.Persian;
            this.cToDate.SecondaryDateType = CyneVex.NSDateType.Gregorian;
            this.cToDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cToDate.ShortDayNames = false;
            this.cToDate.ShortMonthNames = false;
            this.cToDate.ShortYear = false;
            this.cToDate.ShowCalendarSelector = true;
            this.cToDate.Size = new System.Drawing.Size(201, 24);
            this.cToDate.TabIndex = 9;
            this.cToDate.UseGlobalSettings = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(183, 430);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 14);
            this.label4.TabIndex = 79;
            this.label4.Text = "بازاریاب:";
            // 
            // cDepartment
            // 
            this.cDepartment.AllowCreate = false;
            this.cDepartment.AllowMisc = false;
            this.cDepartment.Location = new System.Drawing.Point(14, 352);
            this.cDepartment.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cDepartment.MultiSelect = false;
            this.cDepartment.Name = "cDepartment";
            this.cDepartment.ParentAccount = 0;
            this.cDepartment.SelectDataType = ccAccSelectTypes.Department;
            this.cDepartment.Size = new System.Drawing.Size(161, 22);
            this.cDepartment.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(183, 360);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 14);
            this.label6.TabIndex = 81;
            this.label6.Text = "بخش:";
            // 
            // cMarketer
            // 
            this.cMarketer.AllowCreate = false;
            this.cMarketer.AllowMisc = false;
            this.cMarketer.Location = new System.Drawing.Point(16, 422);
            this.cMarketer.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cMarketer.MultiSelect = false;
            this.cMarketer.Name = "cMarketer";
            this.cMarketer.ParentAccount = 0;
            this.cMarketer.SelectDataType = ccAccSelectTypes.Marketer;
            this.cMarketer.Size = new System.Drawing.Size(161, 22);
            this.cMarketer.TabIndex = 7;
            // 
            // cPerson
            // 
            this.cPerson.AllowCreate = false;
            this.cPerson.AllowMisc = false;
            this.cPerson.Location = new System.Drawing.Point(15, 384);
            this.cPerson.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cPerson.MultiSelect = false;
            this.cPerson.Name = "cPerson";
            this.cPerson.ParentAccount = 0;
            this.cPerson.SelectDataType = ccAccSelectTypes.Person;
            this.cPerson.Size = new System.Drawing.Size(161, 22);
            this.cPerson.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(182, 392);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 14);
            this.label7.TabIndex = 83;
            this.label7.Text = "شخص:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(177, 464);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(57, 14);
            this.label11.TabIndex = 84;
            this.label11.Text = "خصوصیت:";
            // 
            // cProperty
            // 
            this.cProperty.Location = new System.Drawing.Point(19, 464);
            this.cProperty.Name = "cProperty";
            this.cProperty.Size = new System.Drawing.Size(158, 22);
            this.cProperty.TabIndex = 7;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(140, 34);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(81, 19);
            this.label12.TabIndex = 87;
            this.label12.Text = "سال مالی:";
            // 
            // cYear
            // 
            this.cYear.Location = new System.Drawing.Point(19, 31);
            this.cYear.Name = "cYear";
            this.cYear.Size = new System.Drawing.Size(120, 22);
            this.cYear.TabIndex = 0;
            // 
            // cApplyFilter
            // 
            this.cApplyFilter.Image = Img16.refresh;
            this.cApplyFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cApplyFilter.Location = new System.Drawing.Point(74, 586);
            this.cApplyFilter.Name = "cApplyFilter";
            this.cApplyFilter.Size = new System.Drawing.Size(92, 38);
            this.cApplyFilter.TabIndex = 10;
            this.cApplyFilter.Text = "بازخوانی";
            this.cApplyFilter.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(194, 491);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 14);
            this.label2.TabIndex = 12;
            this.label2.Text = "از:";
            // 
            // cFromDate
            // 
            this.cFromDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cFromDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cFromDate.Date = nsDate2;
            this.cFromDate.DefaultMinYear = 2000;
            this.cFromDate.FirstDayOfWeek = CyneVex.WeekDay.Saturday;
            this.cFromDate.Format = ((CyneVex.CyneVexFormat)(534));
            this.cFromDate.Location = new System.Drawing.Point(63, 512);
            this.cFromDate.Name = "cFromDate";
            this.cFromDate.PrimaryDateType = CyneVex.NSDateType.Persian;
            this.cFromDate.SecondaryDateType = CyneVex.NSDateType.Gregorian;
            this.cFromDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cFromDate.ShortDayNames = false;
            this.cFromDate.ShortMonthNames = false;
            this.cFromDate.ShortYear = false;
            this.cFromDate.ShowCalendarSelector = true;
            this.cFromDate.Size = new System.Drawing.Size(201, 24);
            this.cFromDate.TabIndex = 8;
            this.cFromDate.UseGlobalSettings = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(185, 323);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 14);
            this.label1.TabIndex = 69;
            this.label1.Text = "انبار:";
            // 
            // cStore
            // 
            this.cStore.AllowCreate = false;
            this.cStore.AllowMisc = false;
            this.cStore.Location = new System.Drawing.Point(14, 315);
            this.cStore.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cStore.MultiSelect = false;
            this.cStore.Name = "cStore";
            this.cStore.ParentAccount = 0;
            this.cStore.SelectDataType = ccAccSelectTypes.AccStore;
            this.cStore.Size = new System.Drawing.Size(161, 22);
            this.cStore.TabIndex = 4;
            // 
            // chbSelectItemTypes
            // 
            this.chbSelectItemTypes.AutoSize = true;
            this.chbSelectItemTypes.Location = new System.Drawing.Point(124, 135);
            this.chbSelectItemTypes.Name = "chbSelectItemTypes";
            this.chbSelectItemTypes.Size = new System.Drawing.Size(85, 18);
            this.chbSelectItemTypes.TabIndex = 91;
            this.chbSelectItemTypes.Text = "نوع عملیات:";
            this.chbSelectItemTypes.UseVisualStyleBackColor = true;
            this.chbSelectItemTypes.CheckedChanged += new System.EventHandler(this.chbSelectItemTypes_CheckedChanged);
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(75, 65);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(137, 19);
            this.label13.TabIndex = 93;
            this.label13.Text = "روش محاسبه سود:";
            // 
            // cmbProfit
            // 
            this.cmbProfit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProfit.FormattingEnabled = true;
            this.cmbProfit.Location = new System.Drawing.Point(19, 87);
            this.cmbProfit.Name = "cmbProfit";
            this.cmbProfit.Size = new System.Drawing.Size(199, 22);
            this.cmbProfit.TabIndex = 98;
            // 
            // expando1
            // 
            this.expando1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.expando1.Animate = true;
            this.expando1.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.expando1.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.expando1.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.expando1.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.expando1.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(211, 165, 6);
            this.expando1.CustomHeaderSettings.TitleGradient = true;
            this.expando1.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            this.expando1.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            this.expando1.ExpandedHeight = 150;
            this.expando1.Font = Properties.Settings.Default.AccFont;
            this.expando1.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cRowCount,
            this.label5,
            this.cCountTotal,
            this.label8,
            this.cValueTotal,
            this.label9,
            this.cProfitTotal,
            this.label10});
            this.expando1.Location = new System.Drawing.Point(12, 855);
            this.expando1.Name = "expando1";
            this.expando1.Size = new System.Drawing.Size(255, 150);
            this.expando1.TabIndex = 2;
            this.expando1.Text = "اطلاعات";
            this.expando1.TitleImage = Img24.info;
            // 
            // cRowCount
            // 
            this.cRowCount.Font = Properties.Settings.Default.AccFont;
            this.cRowCount.Location = new System.Drawing.Point(13, 32);
            this.cRowCount.Name = "cRowCount";
            this.cRowCount.Size = new System.Drawing.Size(144, 23);
            this.cRowCount.TabIndex = 3;
            this.cRowCount.Text = "0";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(132, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 23);
            this.label5.TabIndex = 0;
            this.label5.Text = "تعداد ردیفها:";
            // 
            // cCountTotal
            // 
            this.cCountTotal.Font = Properties.Settings.Default.AccFont;
            this.cCountTotal.Location = new System.Drawing.Point(13, 55);
            this.cCountTotal.Name = "cCountTotal";
            this.cCountTotal.Size = new System.Drawing.Size(144, 23);
            this.cCountTotal.TabIndex = 7;
            this.cCountTotal.Text = "0";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(133, 55);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(104, 23);
            this.label8.TabIndex = 5;
            this.label8.Text = "جمع موجودی:";
            // 
            // cValueTotal
            // 
            this.cValueTotal.Font = Properties.Settings.Default.AccFont;
            this.cValueTotal.Location = new System.Drawing.Point(13, 82);
            this.cValueTotal.Name = "cValueTotal";
            this.cValueTotal.Size = new System.Drawing.Size(144, 23);
            this.cValueTotal.TabIndex = 9;
            this.cValueTotal.Text = "0";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(130, 82);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(104, 23);
            this.label9.TabIndex = 8;
            this.label9.Text = "جمع ریالی:";
            // 
            // cProfitTotal
            // 
            this.cProfitTotal.Font = Properties.Settings.Default.AccFont;
            this.cProfitTotal.Location = new System.Drawing.Point(12, 105);
            this.cProfitTotal.Name = "cProfitTotal";
            this.cProfitTotal.Size = new System.Drawing.Size(144, 23);
            this.cProfitTotal.TabIndex = 11;
            this.cProfitTotal.Text = "0";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(131, 105);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(104, 23);
            this.label10.TabIndex = 10;
            this.label10.Text = "جمع سود:";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(296, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(556, 517);
            this.gridControl1.TabIndex = 15;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.DataSourceChanged += new System.EventHandler(this.dataGridView1_DataSourceChanged);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.CustomDrawGroupRowCell += new DevExpress.XtraGrid.Views.Base.RowGroupRowCellEventHandler(this.gridView1_CustomDrawGroupRowCell);
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.CustomColumnGroup += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridView1_CustomColumnGroup);
            this.gridView1.ColumnFilterChanged += new System.EventHandler(this.gridView1_ColumnFilterChanged);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // fRepProductSalesPro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(852, 517);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.systemTaskPane);
            this.Font = Properties.Settings.Default.AccFont;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(656, 329);
            this.Name = "fRepProductSalesPro";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "گزارش خرید و فروشها";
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
        private System.Windows.Forms.Label cCountTotal;
        private System.Windows.Forms.Label label8;
        private XPExplorerBar.Expando expando2;
        private System.Windows.Forms.Button cApplyFilter;
        private System.Windows.Forms.Label label2;
        private CyneVex.NSDatePicker cFromDate;
        private XPExplorerBar.Expando expando10;
        private XPExplorerBar.TaskItem cRefresh;
        private XPExplorerBar.TaskItem cSearch;
        private XPExplorerBar.TaskItem cClose;
        private System.Windows.Forms.Label label1;
        private ccACCSelect cStore;
        private ccACCSelect cProduct;
        private System.Windows.Forms.ComboBox cProductOrGroup;
        /// <summary>
        /// Its item order matches the SalesType enum, which the query filter indexes into.
        /// </summary>
        private System.Windows.Forms.CheckedListBox cSalesTypes;
        private System.Windows.Forms.Label label3;
        private CyneVex.NSDatePicker cToDate;
        private System.Windows.Forms.Label label4;
        private ccACCSelect cDepartment;
        private System.Windows.Forms.Label label6;
        private ccACCSelect cMarketer;
        private System.Windows.Forms.Label cValueTotal;
        private System.Windows.Forms.Label label9;
        private XPExplorerBar.TaskItem cProductPropertiesRep;
        private XPExplorerBar.TaskItem cDetails;
        private ccACCSelect cPerson;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox cProperty;
        private System.Windows.Forms.Label label12;
        internal ccYearSelect cYear;
        private System.Windows.Forms.CheckBox chbSelectItemTypes;
        private XPExplorerBar.TaskItem btnFixedPrice;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Its item index is cast to ProfitTypes; index 0 means no profit is calculated.
        /// </summary>
        private NSCommon.NSComboBox cmbProfit;
        private System.Windows.Forms.Label cProfitTotal;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        #endregion
    }
}
