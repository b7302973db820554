/*
 * Produces a sales and purchase totals report grouped by product, with optional splits by
 * operation subtype, person, store and department. The form exposes its SQL (SelectQuery), field
 * list and header texts to an NSReportFormHelperPro, which is handed the grid and the refresh,
 * search, close and apply controls. Each time the grid's data source changes, a BackgroundWorker
 * walks the table and fills the shared runningTotal array with cumulative quantity and amount, and
 * also totals profit. The display-text and cell-style handlers read runningTotal, and the
 * completion callback writes the totals into the info labels. Construction must run
 * InitializeComponent before the helper is created, and FillForm runs the helper before SetTitle.
 */
using DevExpress.XtraPrinting;
using SyreVan.Controls;
using SyreVan.Repositories;
using CyneVex;
using System;
using System.Data;
using System.Windows.Forms;
using SyreVan.Enums;
using NSCommon;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using SyreVan.PublicFunctions;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Text;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;

namespace SyreVan
{
    public partial class fRepProductTotalSalesPro : clFormBase, INSReportFormPro, IReportFormPro
    {
        /// <summary>
        /// Backing field for Instance. It is rebuilt once the previous form has been disposed.
        /// </summary>
        static fRepProductTotalSalesPro instance;
        /// <summary>
        /// Lazily creates the shared form with no preselected product, so the constructor takes its
        /// null branch and tells the helper it is a singleton.
        /// </summary>
        public static fRepProductTotalSalesPro Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed)
                    instance = new fRepProductTotalSalesPro(null, Convert.ToInt32(ReportLayoutRepository.ReportType.مجموع_خرید_و_فروش));
                return instance;
            }
        }

        /// <summary>
        /// Set in the constructor before fRepProductTotalSalesConst runs, so the helper is created
        /// with the right layout id.
        /// </summary>
        public int ReportId { get; set; }

        /// <summary>
        /// Stays null until fRepProductTotalSalesConst creates it.
        /// </summary>
        NSReportFormHelperPro helper = null;
        /// <summary>
        /// Checks RepSales permission for the from-date and the chosen department. The third
        /// argument is true when no department item is selected.
        /// </summary>
        public bool HasPermission()
        {
            return (GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepSales,
                cFromDate.Date.date, cDepartment.SelectedIndex==-1,
                true, true, false, 0L, new int[] { cDepartment.SelectedValue }));
        }

        /// <summary>
        /// Written by SetTitle from the current filter values.
        /// </summary>
        public string HeaderFilters { get; private set; }
        /// <summary>
        /// Two lines: the amount total, then the profit total, each after its caption label's text.
        /// </summary>
        public string FooterLeftSummery
        {
            get
            {
                return label9.Text + " " + cValueTotal.Text + "\r\n" + label10.Text + " " + cProfitTotal.Text;
            }
        }
        /// <summary>
        /// Two lines: the row count, then the quantity total.
        /// </summary>
        public string FooterRightSummery
        {
            get
            {
                return label5.Text + " " + cRowCount.Text + "\r\n" + label8.Text + " " + cCountTotal.Text;
            }
        }

        /// <summary>
        /// Matched by index with FieldsHeaders, 17 entries each. The SQL returns "row", "countsum",
        /// "valuesum" and "countunit" as 0 or '' placeholders, and
        /// gridView1_CustomColumnDisplayText supplies their shown text.
        /// </summary>
        public string[] Fields { get { return new[] { "itemid", "row", "transactionsubtype", "personname", "productname", "code", "count", "countunit", "unitprice", "discount","unitpriceafterdiscount", "amount", "profit", "countsum", "valuesum", "storename", "departmentname" }; } }
        public string[] FieldsHeaders { get { return new[] { "کد کالا", "سریال ردیف", "عملیات","نام", "کالا", "کد", "مقدار", "مقدار - واحد", "ق واحد", "تخفیف", "ق واحد پس از تخفیف", "مبلغ کل", "سود", "جمع مقدار", "جمع مبلغ", "انبار", "بخش" }; } }
        public int[] FieldsWidths { get { return null; } }

        public Type DataType { get { return typeof(clProduct); } }

        /// <summary>
        /// Rebuilt on every read, and it has side effects: it can reset the profit method, run the
        /// profit calculation and show or hide the profit column.
        /// </summary>
        public String SelectQuery
        {
            get
            {
                // If a profit method is chosen but the user lacks RepIncome permission for that
                // date and department, the combo falls back to index 0. The query then selects 0.0
                // instead of the profit column.
                if (cmbProfit.SelectedIndex>0 && !GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepIncome,
                    cFromDate.Date.date,
                    cDepartment.SelectedValue <= 0,
                    true, true, false, 0L,
                    new int[] { cDepartment.SelectedValue }))
                    cmbProfit.SelectedIndex = 0;
                // The combo index is cast straight to ProfitTypes. The items were added by
                // iterating that enum, so index order follows enum order.
                if (cmbProfit.SelectedIndex > 0)
                    clProduct.CalculateSalesProfit((ProfitTypes)cmbProfit.SelectedIndex);
                var gv = (gridControl1.MainView as GridView);
                try
                {
                    // The empty catch covers the case where the grid has no "profit" column yet,
                    // for example before the first load.
                    gv.Columns["profit"].Visible = 
                        cmbProfit.SelectedIndex>0;
                }
                catch { }

                // A dimension is split only when its box is ticked and no single value of it is
                // filtered, since a fixed filter leaves one group. For example, store 5 selected
                // with cStoreGranular ticked gives bystore false, and every row shows the constant
                // all-stores text. The subtype split has no such check.
                bool bySubtype = cSubtypeGranular.Checked;
                bool byperson = cPerson.SelectedValue<=0 && cPersonGranular.Checked;
                bool bystore = cStoreGranular.Checked && !(cStore.SelectedValue > 0);
                bool bydep = cDepGranular.Checked && cDepartment.SelectedValue <= 0;
                StringBuilder query = new StringBuilder();
                // Placeholders: {0} adds the group join only in group mode with a group chosen;
                // {1} is profit or 0.0; {2}-{5} are either real name or subtype expressions or
                // constant "all" labels. unitpriceafterdiscount averages UnitPrice -
                // Discount/|Count|, e.g. price 100, discount 30, count -3 gives 100 - 10 = 90.
                // "where 1=1" lets every later filter begin with " and".
                query.AppendFormat(@"
select ti.personid itemid, 0 row, {4} transactionsubtype , {5} personname, p.Name productname, sum(sp.Count) [count], avg(sp.UnitPrice) unitprice, avg(sp.Discount) discount
,cast(round(avg(sp.UnitPrice - sp.Discount /abs(sp.Count)), 1) as decimal(18,4)) 
unitpriceafterdiscount
, sum(ti.Amount) amount, {2} storename, {3} departmentname, 0 countSum, 0 valueSum, sum({1}) profit, '' countunit, p.unit as unit, p.bigunit as bigunit, p.ConvertionRatio as convertionratio, p.code as code
from dbTransactionItems ti WITH (NOLOCK)
inner join DBProduct p  WITH (NOLOCK)
on ti.DetailsType = 6 and ti.PersonId = p.id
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
on t.Marketer = mar.id and t.marketer > 0 
LEFT JOIN dbperson byperson WITH (NOLOCK)
on t.secPersonId > 0 and t.secPersonId = byperson.id
where 1=1 ",cProductOrGroup.SelectedIndex == 1 && cProduct.SelectedValue > 0 ? "inner join DBProductGroup pg  WITH (NOLOCK) on pg.ProductID = p.id":"", cmbProfit.SelectedIndex>0?"profit":"0.0",
                               bystore ? " a.Name " : " N'همه انبارها' ", bydep ? " d.Name" : " N'همه بخشها' ",
                               (bySubtype ? " t.TransactionSubType " : " N'همه عملیاتها'"),
                               (byperson? " ltrim(ISNULL(per.company + ' ' + per.firstName + ' ' + per.lastName, t.personname))" : " N'همه افراد' "));
                // Enum values in declaration order, the same order used to fill cSalesTypes, so a
                // checked index maps back to its SalesType value.
                Array s = Enum.GetValues(typeof(SalesType));
                // With every box checked, or none (the loop then runs zero times), no subtype
                // filter is added. Checked indices 0, 2 and 3 produce " and t.TransactionSubType
                // in (v0,v2,v3) ".
                if (cSalesTypes.CheckedIndices.Count != cSalesTypes.Items.Count)
                {
                    for (int i = 0; i < cSalesTypes.CheckedIndices.Count; i++)
                    {
                        if (i == 0) query.Append(" and t.TransactionSubType in ("); else query.Append(",");
                        query.Append((int)s.GetValue(cSalesTypes.CheckedIndices[i]));
                        if (i == cSalesTypes.CheckedIndices.Count - 1)
                            query.Append(") ");
                    }
                }
                // Product mode filters on p.id. Group mode filters on pg.GroupID, which relies on
                // the group join added above under the same condition.
                if (cProduct.SelectedValue > 0)
                    query.AppendFormat(" and {0} = {1} ", cProductOrGroup.SelectedIndex == 0 ? "p.id" : "pg.GroupID", cProduct.SelectedValue);
                if (cStore.SelectedValue > 0)
                    query.AppendFormat(" and a.id = {0} ", cStore.SelectedValue);
                if (cDepartment.SelectedValue > 0)
                    query.AppendFormat(" and d.id = {0} ", cDepartment.SelectedValue);
                if (cMarketer.SelectedValue > 0)
                    query.AppendFormat(" and mar.id = {0} ", cMarketer.SelectedValue);
                if (cPerson.SelectedValue > 0)
                    query.AppendFormat(" and per.id = {0} ", cPerson.SelectedValue);
                // Matches the text anywhere in prop1 to prop10. Single quotes are doubled to keep
                // the N'...' literal intact.
                if (cProperty.Text.Trim() != "")
                    query.AppendFormat(" and (sp.prop1 like N'%{0}%' or sp.prop2  like N'%{0}%' or sp.prop3  like N'%{0}%' or sp.prop4  like N'%{0}%' or sp.prop5  like N'%{0}%' or sp.prop6  like N'%{0}%' or sp.prop7  like N'%{0}%' or sp.prop8  like N'%{0}%' or sp.prop9  like N'%{0}%' or sp.prop10  like N'%{0}%' ) ", cProperty.Text.Trim().Replace("'", "''"));
                // From-year ≤ 2001 together with to-year ≥ 2100 means no date bound; the product
                // constructor sets exactly such dates. The upper bound is the to-date plus one day
                // with "<", so a to-date of the 10th gives t.date < the 11th and the whole last
                // day is included.
                if (cFromDate.Date.date.Year <= 2001 && cToDate.Date.date.Year >= 2100) { }
                else if (cFromDate.Date.date.Year <= 2000)
                    query.AppendFormat(" AND (t.[date] < '{0}') ",
                        DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1), false));
                else if (cToDate.Date.date.Year >= 2100)
                    query.AppendFormat(" AND (t.[date] >= '{0}') ",
                        DBPublicRepository.GetDateSting(cFromDate.Date.date, false));
                else
                    query.AppendFormat(" AND (t.[date] >= '{0}' and t.[date] < '{1}') ",
                        DBPublicRepository.GetDateSting(cFromDate.Date.date, false), 
                        DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1), false));
                // The product columns are always grouped. Each active split adds the columns its
                // select expression uses, so the GROUP BY stays valid for that expression.
                query.Append(" group by ti.personId, p.name, p.unit, p.bigunit, p.ConvertionRatio, p.code");
                if (bySubtype)
                    query.Append(",t.TransactionSubType");
                if (byperson)
                    query.Append(",per.company, per.firstName,per.lastName, t.personname");
                if (bystore)
                    query.Append(",a.Name");
                if (bydep)
                    query.Append(",d.Name");
                return query.ToString();
            }
        }
        public string Filter { get { return ""; } }
        public SqlParameter[] FilterParams { get { return null; } }
        public NSReportFormHelperPro Helper { get { return helper; } }

        /// <summary>
        /// Row 0 holds running quantity and row 1 running amount, indexed by position in the
        /// table's DefaultView. It is written by SetRunningTotal and read by the two grid handlers.
        /// </summary>
        decimal[,] runningTotal = null;
        /// <summary>
        /// The current worker, replaced whenever it is still busy at the next data-source change.
        /// </summary>
        BackgroundWorker bw = null;

        /// <summary>
        /// Shared constructor body. Setting cProductOrGroup to 0 fires its handler, which selects
        /// product mode. The sales-type list starts all unchecked, which SelectQuery treats as no
        /// filter. The default start date is seven days back.
        /// </summary>
        void fRepProductTotalSalesConst(bool isSingleton)
        {
            InitializeComponent();
            cProductOrGroup.SelectedIndex = 0;
            helper = new NSReportFormHelperPro(this, ReportId, this, gridControl1,
                null, cRefresh, cSearch, cClose, cApplyFilter, cProductPropertiesRep_Click,isSingleton);
            helper.OnRefresh = OnRefresh;
            cSalesTypes.Items.Clear();
            foreach (var it in Enum.GetValues(typeof(SalesType)))
                cSalesTypes.Items.Add(clEnumNames.Name((Enum)it), false);
            cProduct.SetValue(0, false);
            cStore.SetValue(0, false);
            cDepartment.SetValue(0, false);
            cFromDate.Date = new NSDate(DateTime.Today.AddDays(-7));
            cMarketer.SetValue(0, false);
            cPerson.SetValue(0, false);
            foreach (var it in Enum.GetValues(typeof(ProfitTypes)))
                cmbProfit.Items.Add(clEnumNames.Name((ProfitTypes)it));
        }

        /// <summary>
        /// Given a product id, the form is non-singleton, preset to that product, and uses sentinel
        /// dates so no date filter applies. Otherwise it uses the singleton defaults.
        /// </summary>
        public fRepProductTotalSalesPro(int? prodId, int ReportId)
        {
            this.ReportId = ReportId;
            if (prodId != null)
            {
                fRepProductTotalSalesConst(false);
                cProduct.SetValue((int)prodId, true);
                cFromDate.Date = new NSDate(new DateTime(2001, 03, 21));
                cToDate.Date = new NSDate(new DateTime(2121, 03, 22));
            }
            else fRepProductTotalSalesConst(true);
        }

        /// <summary>
        /// Wired as helper.OnRefresh. The count comes from the main view.
        /// </summary>
        private void OnRefresh(object sender, EventArgs e)
        {
            SetTitle();
            cRowCount.Text = gridControl1.MainView.RowCount.ToString();
        }

        /// <summary>
        /// Builds the header text: the year display name, the checked sales-type names (or the
        /// all-operations phrase when every box is checked), the selected entities and a date part.
        /// The date part mirrors SelectQuery's cases but shows the to-date itself, not the to-date
        /// plus one day.
        /// </summary>
        private void SetTitle()
        {
            StringBuilder title = new StringBuilder(cYear.SelectedDisplayName + "گزارش  ");
            if (cSalesTypes.CheckedIndices.Count < cSalesTypes.Items.Count)
            {
                for (int i = 0; i < cSalesTypes.CheckedIndices.Count; i++)
                {
                    if (i != 0) title.Append(",");
                    title.Append(cSalesTypes.Items[cSalesTypes.CheckedIndices[i]]);
                }
            }
            else
                title.Append("مجموع خرید و فروشها");
            // SelectedObject is cast to clProduct or clPrdGroup according to the same mode index
            // that SelectQuery uses.
            if (cProduct.SelectedValue > 0)
                title.AppendFormat(" {0} {1} ", cProductOrGroup.SelectedIndex == 0 ? "کالای" : "گروه",
                cProductOrGroup.SelectedIndex == 0 ? ((clProduct)cProduct.SelectedObject).Name : ((clPrdGroup)cProduct.SelectedObject).Name);
            if (cStore.SelectedValue > 0)
                title.AppendFormat(" انبار: {0} ", ((clAccStore)cStore.SelectedObject).Name);
            if (cDepartment.SelectedValue > 0)
                title.AppendFormat(" بخش: {0} ", ((clDepartment)cDepartment.SelectedObject).Name);
            if (cPerson.SelectedValue > 0)
                title.AppendFormat(" شخص: {0} ", ((clPerson)cPerson.SelectedObject).CompanyOrName);
            if (cMarketer.SelectedValue > 0)
                title.AppendFormat(" بازاریاب: {0} ", ((clPerson)cMarketer.SelectedObject).CompanyOrName);
            if (cFromDate.Date.date.Year <= 2001 && cToDate.Date.date.Year >= 2100) { }
            else if (cFromDate.Date.date.Year <= 2000)
                title.AppendFormat(" تا: {0} ", GlobalVars.ConvertShortDateReverse(cToDate.Date.date));
            else if (cToDate.Date.date.Year >= 2100)
                title.AppendFormat(" از: {0} ", GlobalVars.ConvertShortDateReverse(cFromDate.Date.date));
            else
                title.AppendFormat(" از: {0} تا: {1} ", GlobalVars.ConvertShortDateReverse(cFromDate.Date.date), GlobalVars.ConvertShortDateReverse(cToDate.Date.date));
            HeaderFilters = title.ToString();
        }

        /// <summary>
        /// The helper fills the grid first. SetTitle then refreshes HeaderFilters before the base
        /// class runs.
        /// </summary>
        protected override void FillForm()
        {
            helper.FillForm();
            SetTitle();
            base.FillForm();
        }

        /// <summary>
        /// Switches the selector's data type so the chosen id means a product or a group, matching
        /// the filter SelectQuery builds.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cProductOrGroup.SelectedIndex == 0)
                cProduct.SelectDataType = ccAccSelectTypes.Product;
            else
                cProduct.SelectDataType = ccAccSelectTypes.ProductGroup;
        }

        /// <summary>
        /// Runs on the worker thread and accumulates in DefaultView order, with DBNull treated as
        /// 0. Counts 2, 3, -1 give running values 2, 5, 4. Profit is only totalled, not accumulated
        /// per row.
        /// </summary>
        void SetRunningTotal(object sender, DoWorkEventArgs e)
        {
            decimal countSum = 0, valueSum = 0, profitSum = 0;
            var table = (e.Argument as System.Data.DataTable);
            var view = (e.Argument as System.Data.DataTable).DefaultView;
            int 
                countIndex = table.Columns.IndexOf("count"),
                amountIndex = table.Columns.IndexOf("amount"),
                profitIndex = table.Columns.IndexOf("profit");
            decimal countSumTemp = 0, valueSumTemp = 0;
            DataRow row;
            object tempData;
            for (int i = 0; i < view.Count; i++)
            {
                // Leaves e.Result unset when cancelled, and CallBack turns a missing result into
                // zeros.
                if ((sender as BackgroundWorker).CancellationPending)
                    return;
                row = view[i].Row;
                tempData = row[countIndex];
                decimal count = tempData is System.DBNull ? 0 : (decimal)tempData;
                countSumTemp += count;
                runningTotal[0, i] = countSumTemp;
                countSum += count;
                tempData = row[amountIndex];
                count = tempData is System.DBNull ? 0 : (decimal)tempData;
                valueSumTemp += count;
                runningTotal[1, i] = valueSumTemp;
                valueSum += count;

                tempData = row[profitIndex];
                profitSum += tempData is System.DBNull ? 0 : (decimal)tempData;
            }
            e.Result = new RunningTotalResult { valueSum = valueSum, countSum = countSum, profitSum = profitSum };
        }

        /// <summary>
        /// Carries the three totals from the worker back to CallBack.
        /// </summary>
        class RunningTotalResult
        {
            public decimal valueSum = 0, countSum = 0, profitSum = 0;
        }

        /// <summary>
        /// Runs on the UI thread after the worker ends. An error or missing result shows zeros.
        /// Invalidate repaints so the running-sum cells read the filled array.
        /// </summary>
        void CallBack(object sender, RunWorkerCompletedEventArgs e)
        {
            var result = e.Error == null ? e.Result as RunningTotalResult : null;
            if (result == null)
                result = new RunningTotalResult();
            cCountTotal.Text = result.countSum.ToString(GlobalVars.NumberFormat);
            cValueTotal.Text = result.valueSum.ToString(GlobalVars.MoneyFormat);
            cProfitTotal.Text = result.profitSum.ToString(GlobalVars.MoneyFormat);
            gridView1.Invalidate();
        }

        /// <summary>
        /// Cancels a busy worker and starts a new one instead of waiting; an idle worker is reused.
        /// The array only grows: Length/2 is its column count, so 100 rows followed by 40 keeps 100
        /// columns.
        /// </summary>
        private void dataGridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (bw != null && bw.IsBusy)
                bw.CancelAsync();
            if (bw == null || bw.IsBusy)
            {
                bw = new BackgroundWorker();
                bw.RunWorkerCompleted += CallBack;
                bw.WorkerSupportsCancellation = true;
                bw.DoWork += SetRunningTotal;
            }
            if (runningTotal == null || (runningTotal.Length / 2) < (gridControl1.DataSource as DataTable).Rows.Count)
                runningTotal = new decimal[2, (gridControl1.DataSource as DataTable).Rows.Count];
            bw.RunWorkerAsync(gridControl1.DataSource);
        }

        /// <summary>
        /// Opens the stock-by-property report for the filtered product. Without one, it uses the
        /// first selected row's itemid, which the query fills from ti.personid, the product id.
        /// With neither, it shows an error and refocuses the grid.
        /// </summary>
        private void cProductPropertiesRep_Click(object sender, EventArgs e)
        {
            int prodId = 0;
            if (cProductOrGroup.SelectedIndex == 0) prodId = this.cProduct.SelectedValue;
            var gv = (gridControl1.MainView as GridView);
            if (prodId <= 0 && gv.SelectedRowsCount<=0)
            {
                NSMessageBox.Show("ابتدا يك سطر را انتخاب كنيد!", "خطا", GlobalVars.Translator);
                gv.Focus();
                return;
            }
            if (prodId <= 0)
            {
                var val = (int)gv.GetRowCellValue(gv.GetSelectedRows()[0], "itemid");
                prodId = val;
            }
            fRepProductPropertiesPro f = new fRepProductPropertiesPro(prodId, Convert.ToInt32(ReportLayoutRepository.ReportType.تفکیکی_موجودی_کالا));
            f.Show(GlobalVars.MainForm);
        }

        /// <summary>
        /// Presets product or group, and store. It clears department, marketer and person, sets the
        /// last three months, then reloads.
        /// </summary>
        public void SetFilters(bool prodGroup, int prodId, int storeId)
        {
            cProductOrGroup.SelectedIndex = prodGroup ? 1 : 0;
            cProduct.SetValue(prodId, false);
            cStore.SetValue(storeId, false);
            cDepartment.SetValue(0, false);
            cMarketer.SetValue(0, false);
            cPerson.SetValue(0, false);
            cFromDate.Date = new NSDate(DateTime.Now.AddMonths(-3));
            cToDate.Date = new NSDate(DateTime.Now);
            FillForm();
        }

        /// <summary>
        /// Recomputes running totals by calling the data-source handler with null arguments.
        /// </summary>
        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            dataGridView1_DataSourceChanged(null, null);
        }

        /// <summary>
        /// Passes the tri-state box's state to MyConverter.CheckStateChange for the sales-type
        /// list.
        /// </summary>
        private void chbSelectItemTypes_CheckedChanged(object sender, EventArgs e)
        {
            MyConverter.CheckStateChange(cSalesTypes, (sender as CheckBox).CheckState);
        }

        /// <summary>
        /// Triggers the first load through the refresh task item.
        /// </summary>
        private void fRepProductTotalSales_Load(object sender, EventArgs e)
        {
            cRefresh.PerformClick();
        }

        /// <summary>
        /// Supplies the shown text per field. Rows are numbered from the list-source index plus
        /// one. Running sums come from runningTotal and show 0 past its size. countunit rebuilds
        /// quantity with units from the same data row. DisplayText filter mode makes grid filters
        /// match the shown text. Any exception keeps the default text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                var gv = (gridControl1.MainView as GridView);
                if (gv.RowCount <= 0 || e.ListSourceRowIndex < 0)
                    return;
                switch (e.Column.FieldName.ToLower().Trim())
                {
                    case "row":
                        e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
                        e.Column.FilterMode = ColumnFilterMode.DisplayText;
                        break;
                    case "count":
                    case "usedfrom":
                        decimal cnt = e.Value is System.DBNull ? 0 : (decimal)e.Value;
                        e.DisplayText = cnt.ToString(GlobalVars.NumberFormat);
                        break;
                    case "unitprice":
                    case "discount":
                    case "profit":
                    case "amount":
                    case "unitpriceafterdiscount":
                        decimal val = e.Value is System.DBNull ? 0 : (decimal)e.Value;
                        e.DisplayText = val.ToString(GlobalVars.MoneyFormat);
                        break;
                    case "countsum":
                        decimal runningCount = e.ListSourceRowIndex >= runningTotal.Length / 2 ? 0 :
                            runningTotal[0, e.ListSourceRowIndex];
                        e.DisplayText = runningCount.ToString(GlobalVars.NumberFormat);
                        e.Column.FilterMode = ColumnFilterMode.DisplayText;
                        break;
                    case "valuesum":
                        decimal runningValue = e.ListSourceRowIndex >= runningTotal.Length / 2 ? 0 :
                            runningTotal[1, e.ListSourceRowIndex];
                        e.DisplayText = runningValue.ToString(GlobalVars.MoneyFormat);
                        e.Column.FilterMode = ColumnFilterMode.DisplayText;
                        break;
                    case "date":
                        if (!(e.Value is string))
                            e.DisplayText = GlobalVars.ConvertShortDate((DateTime)e.Value);
                        break;
                    case "transactionsubtype":
                        if (!(e.Value is string))
                            e.DisplayText = clEnumNames.Name((TransactionSubTypes)e.Value);
                        e.Column.FilterMode = ColumnFilterMode.DisplayText;
                        break;
                    case "countunit":
                        var countt = (decimal)(gridControl1.DataSource as DataTable).Rows[e.ListSourceRowIndex]["count"];
                        var convRatiot = (decimal)(gridControl1.DataSource as DataTable).Rows[e.ListSourceRowIndex]["convertionratio"];
                        var unitt = (string)(gridControl1.DataSource as DataTable).Rows[e.ListSourceRowIndex]["unit"];
                        var bigUnitt = (string)(gridControl1.DataSource as DataTable).Rows[e.ListSourceRowIndex]["bigunit"];
                        e.DisplayText = clProduct.CountStringWithUnit(convRatiot, Math.Floor(countt) != countt, unitt, bigUnitt, countt);
                        e.Column.FilterMode = ColumnFilterMode.DisplayText;
                        break;
                }
            }
            catch { }
        }

        /// <summary>
        /// Colours the running-sum cells green when positive, red when negative and black at zero,
        /// reading the same array as the display handler.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                var gv = (gridControl1.MainView as GridView);
                if (e.RowHandle < 0 || gv.RowCount <= 0)
                    return;
                switch (e.Column.FieldName.ToLower().Trim())
                {
                    case "countsum":
                    case "valuesum":
                        decimal val = e.RowHandle >= runningTotal.Length / 2 ? 0 :
                            runningTotal[e.Column.FieldName == "countsum" ? 0 : 1, e.RowHandle];
                        if (val > 0)
                            e.Appearance.ForeColor = Color.Green;
                        else if (val < 0)
                            e.Appearance.ForeColor = Color.Red;
                        else
                            e.Appearance.ForeColor = Color.Black;
                        break;
                }
            }
            catch { }
        }
    }
}
