/*
 * Builds a grouped product sales report from the filter controls on the left pane and shows it in
 * the grid. SelectQuery turns the filters into one SQL aggregate, and the grid, task items, apply
 * button and context menu are handed to an NSReportFormHelper, whose refresh callback is
 * OnRefresh. Each time the grid's data source changes, a BackgroundWorker walks the rows to fill
 * the shared runningTotal array and sum count, amount and profit, and CallBack then writes those
 * sums into the info labels. CellFormatting reads runningTotal for the running columns and formats
 * counts, money, units and subtype names. SetTitle turns the same filters into HeaderFilters text.
 */
using CyneVex;
using SyreVan.Enums;
using SyreVan.PublicFunctions;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SyreVan.Repositories;
using System.Data;
using System.ComponentModel;

namespace SyreVan
{
    #region Public classes

    /// <summary>
    /// Implements INSReportForm: Fields, FieldsHeaders, SelectQuery and the footer properties
    /// describe this report to whatever consumes that interface.
    /// </summary>
    public class fRepProductTotalSales : clFormBase, INSReportForm
    {
        /// <summary>
        /// Cached form behind Instance; the private constructor is the only one that builds it.
        /// </summary>
        private static fRepProductTotalSales instance;

        #region Controls

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private XPExplorerBar.TaskPane systemTaskPane;
        private XPExplorerBar.Expando expando1;
        private System.Windows.Forms.Label cRowCount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label cCountTotal;
        private System.Windows.Forms.Label label8;
        private XPExplorerBar.Expando expando2;
        private System.Windows.Forms.Button cApplyFilter;
        private System.Windows.Forms.Label label2;
        private NSDatePicker cFromDate;
        private XPExplorerBar.Expando expando10;
        private XPExplorerBar.TaskItem cRefresh;
        private XPExplorerBar.TaskItem cSearch;
        private XPExplorerBar.TaskItem cClose;
        private System.Windows.Forms.Label label1;
        private ccACCSelect cStore;
        private ccACCSelect cProduct;
        private System.Windows.Forms.ComboBox cProductOrGroup;
        private System.Windows.Forms.CheckedListBox cSalesTypes;
        private System.Windows.Forms.Label label3;
        private NSDatePicker cToDate;
        private System.Windows.Forms.Label label4;
        private ccACCSelect cDepartment;
        private System.Windows.Forms.Label label6;
        private ccACCSelect cMarketer;
        private System.Windows.Forms.Label cValueTotal;
        private System.Windows.Forms.Label label9;
        private XPExplorerBar.TaskItem cProductPropertiesRep;
        private System.Windows.Forms.Label cProfitTotal;
        private System.Windows.Forms.Label label10;
        private ccACCSelect cPerson;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolStripMenuItem detailsToolStripMenuItem;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox cProperty;
        private System.Windows.Forms.Label label12;
        internal ccYearSelect cYear;
        private System.Windows.Forms.CheckBox cSubtypeGranular;
        private System.Windows.Forms.CheckBox cStoreGranular;
        private System.Windows.Forms.CheckBox cDepGranular;
        private System.Windows.Forms.CheckBox cPersonGranular;
        private System.Windows.Forms.CheckBox chbSelectItemTypes;
        private NSCommon.NSComboBox cmbProfit;
        private System.Windows.Forms.Label label13;

        #endregion

        #region Properties

        /// <summary>
        /// Returns the cached form, or builds a new one when none exists or the last one was
        /// disposed, so a reopened report starts with default filters again.
        /// </summary>
        public static fRepProductTotalSales Instance { get { if (instance == null || instance.IsDisposed) instance = new fRepProductTotalSales(); return instance; } }

        public bool HasPermission()
        {
            // Sales report permission is checked for the from date, whether no department is
            // selected, and the selected department id.
            return GlobalVars.ActiveUser.HasPermision(
                PermissionTypes.RepSales,
                cFromDate.Date.date,
                cDepartment.SelectedIndex == -1, true, true, false, 0,
                cDepartment.SelectedValue);
        }

        /// <summary>
        /// Written only by SetTitle, so it reflects the filters as of the last refresh or FillForm.
        /// </summary>
        public string HeaderFilters { get; private set; }

        /// <summary>
        /// Joins each caption label with its value label, two lines split by CRLF; the values are
        /// current only after CallBack has run for the latest data.
        /// </summary>
        public string FooterLeftSummery { get { return label9.Text + " " + cValueTotal.Text + "\r\n" + label10.Text + " " + cProfitTotal.Text; } }

        public string FooterRightSummery { get { return label5.Text + " " + cRowCount.Text + "\r\n" + label8.Text + " " + cCountTotal.Text; } }

        public string[] Fields
        {
            get
            {
                // Index for index with FieldsHeaders, 17 entries each; names match the column
                // aliases selected in SelectQuery, with countunit, countSum and valueSum filled in
                // client side by CellFormatting.
                return new string[] { "itemID", "Row", "TransactionSubType", "personName", "productName", "code", "count", "countunit", "UnitPrice", "Discount", "unitPriceAfterDiscount", "amount", "profit", "countSum", "valueSum", "storename", "departmentname" };
            }
        }

        public string[] FieldsHeaders
        {
            get
            {
                return new string[] { "کد کالا", "سریال ردیف", "عملیات", "نام", "کالا", "کد",
                    "مقدار", "مقدار - واحد", 
                    "ق واحد", "تخفیف", "ق واحد پس از تخفیف", "مبلغ کل", "سود",  "جمع مقدار", "جمع مبلغ",  "انبار", "بخش" };
            }
        }

        /// <summary>
        /// No fixed widths are supplied.
        /// </summary>
        public int[] FieldsWidths { get { return null; } }

        /// <summary>
        /// Rows are described as clProduct for the consumer of this interface.
        /// </summary>
        public Type DataType { get { return typeof(clProduct); } }

        public string SelectQuery
        {
            get
            {
                // A chosen profit method needs income report permission as well; without it the
                // combo falls back to index 0, so profit is neither calculated nor shown. Note the
                // department test here is SelectedValue <= 0, not SelectedIndex == -1 as in
                // HasPermission.
                if (cmbProfit.SelectedIndex > 0 && !GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepIncome, cFromDate.Date.date, cDepartment.SelectedValue <= 0, true, true, false, 0, cDepartment.SelectedValue))
                    cmbProfit.SelectedIndex = 0;
                if (cmbProfit.SelectedIndex > 0)
                    clProduct.CalculateSalesProfit((ProfitTypes)cmbProfit.SelectedIndex);
                // Requires a grid column named profit; it is hidden whenever the query sums the
                // literal 0.0 instead.
                dataGridView1.Columns["profit"].Visible = cmbProfit.SelectedIndex > 0;

                // Each grouping flag adds a column to both the select list and the group by. When
                // a flag is off, a constant label is selected instead, so that column stays out of
                // the group by. Person, store and department are only split when no single one is
                // filtered.
                bool bySubtype = cSubtypeGranular.Checked;
                bool byPerson = cPerson.SelectedValue <= 0 && cPersonGranular.Checked;
                bool byStore = cStoreGranular.Checked && !(cStore.SelectedValue > 0);
                bool byDep = cDepGranular.Checked && cDepartment.SelectedValue <= 0;

                System.Text.StringBuilder str = new System.Text.StringBuilder();

                #region Header
                // Two format slots: {0} adds the product group join only in group mode with a
                // group chosen, so pg.GroupID exists for the product filter; {1} is what sum()
                // adds up as profit, the profit column or 0.0. Being a format string, any literal
                // brace added here must be doubled. unitPriceAfterDiscount spreads the discount
                // over the absolute count: price 100, discount 30 on count 3 gives 90.
                str.AppendFormat(@"
select ti.personid itemId, 0 row, " +
                ((bySubtype ? " t.TransactionSubType " : " N'همه عملیاتها'")) + @"transactionsubtype , "
                + ((byPerson ? " ltrim(ISNULL(per.company + ' ' + per.firstName + ' ' + per.lastName, t.personname))" : " N'همه افراد' ")) + @" personName, p.Name productName, sum(sp.Count) [count], avg(sp.UnitPrice) unitprice, avg(sp.Discount) discount ,cast(round(avg(sp.UnitPrice - sp.Discount /abs(sp.Count)), 1) as decimal(18,4))  unitPriceAfterDiscount, sum(ti.Amount) amount, "
                + ((byStore ? " a.Name " : " N'همه انبارها' ")) + @" storeName, " +
                ((byDep ? " d.Name" : " N'همه بخشها' ")) + @" departmentname, 0 countSum, 0 valueSum, sum({1}) profit, '' countunit, p.unit, p.bigunit, p.ConvertionRatio, p.code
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
where 1=1 ",
            cProductOrGroup.SelectedIndex == 1 && cProduct.SelectedValue > 0 ? "inner join DBProductGroup pg  WITH (NOLOCK) on pg.ProductID = p.id" : "",
            cmbProfit.SelectedIndex > 0 ? "profit" : "0.0");
                #endregion

                #region Filter
                // The checked list was filled from the same enum in the same order, so a checked
                // index maps to an enum value by position.
                Array list = Enum.GetValues(typeof(SalesType));
                // No filter when all types are checked; with none checked the loop runs zero
                // times, so that also yields every type.
                if (cSalesTypes.CheckedIndices.Count != cSalesTypes.Items.Count)
                    for (int i = 0; i < cSalesTypes.CheckedIndices.Count; i++)
                    {
                        // Builds one IN list: checked indices 0 and 2 become " and
                        // t.TransactionSubType in (v0,v2) ", where v0 and v2 are the integer enum
                        // values.
                        if (i == 0)
                            str.Append(" and t.TransactionSubType in (");
                        else
                            str.Append(",");
                        str.Append((int)list.GetValue(cSalesTypes.CheckedIndices[i]));
                        // The closing parenthesis is written only after the last checked index.
                        if (i == cSalesTypes.CheckedIndices.Count - 1)
                            str.Append(") ");
                    }
                //Product filter
                if (cProduct.SelectedValue > 0)
                    str.AppendFormat(" and {0} = {1} ", cProductOrGroup.SelectedIndex == 0 ? "p.id" : "pg.GroupID", cProduct.SelectedValue);
                //store filter
                if (cStore.SelectedValue > 0)
                    str.AppendFormat(" and a.id = {0} ", cStore.SelectedValue);
                //dep filter
                if (cDepartment.SelectedValue > 0)
                    str.AppendFormat(" and d.id = {0} ", cDepartment.SelectedValue);
                //marketer filter
                if (cMarketer.SelectedValue > 0)
                    str.AppendFormat(" and mar.id = {0} ", cMarketer.SelectedValue);
                //person filter
                if (cPerson.SelectedValue > 0)
                    str.AppendFormat(" and per.id = {0} ", cPerson.SelectedValue);
                //property filter
                if (cProperty.Text.Trim() != "")
                    str.AppendFormat(" and (sp.prop1 like N'%{0}%' or sp.prop2  like N'%{0}%' or sp.prop3  like N'%{0}%' or sp.prop4  like N'%{0}%' or sp.prop5  like N'%{0}%' or sp.prop6  like N'%{0}%' or sp.prop7  like N'%{0}%' or sp.prop8  like N'%{0}%' or sp.prop9  like N'%{0}%' or sp.prop10  like N'%{0}%' ) ", cProperty.Text.Trim().Replace("'", "''"));
                //date filter
                if (cFromDate.Date.date.Year <= 2001 && cToDate.Date.date.Year >= 2100)
                {
                }
                else if (cFromDate.Date.date.Year <= 2000)//to date
                    str.AppendFormat(" AND (t.[date] < '{0}') ", DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1), false));
                else if (cToDate.Date.date.Year >= 2100)//from date
                    str.AppendFormat(" AND (t.[date] >= '{0}') ", DBPublicRepository.GetDateSting(cFromDate.Date.date, false));
                else // both
                    str.AppendFormat(" AND (t.[date] >= '{0}' and t.[date] < '{1}') ", DBPublicRepository.GetDateSting(cFromDate.Date.date, false), DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1), false));
                #endregion

                #region Footer
                // Product key and unit columns are always grouped because countunit formatting
                // needs unit, bigunit and ConvertionRatio per row. Each optional column below must
                // use exactly the same flag as its select-list entry, since SQL Server rejects a
                // selected column that is neither aggregated nor grouped.
                str.Append(" group by ti.personId, p.name, p.unit, p.bigunit, p.ConvertionRatio, p.code");
                if (bySubtype) str.Append(",t.TransactionSubType");
                // Groups by the four source columns of the person name expression rather than by
                // the expression itself.
                if (byPerson) str.Append(",per.company, per.firstName,per.lastName, t.personname");
                if (byStore) str.Append(",a.Name");
                if (byDep) str.Append(",d.Name");
                #endregion

                return str.ToString();
            }
        }

        /// <summary>
        /// All filtering lives inside SelectQuery, so no separate filter text or parameters are
        /// given.
        /// </summary>
        public string Filter { get { return ""; } }

        public System.Data.SqlClient.SqlParameter[] FilterParams { get { return null; } }

        public NSReportFormHelper Helper { get { return helper; } }
        #endregion

        #region Fields

        /// <summary>
        /// Created in the constructor and exposed through Helper.
        /// </summary>
        private NSReportFormHelper helper = null;

        /// <summary>
        /// Worker for running totals; replaced by a new one whenever the current one is still busy.
        /// </summary>
        private BackgroundWorker bw = null;

        /// <summary>
        /// Row i keeps the cumulative count in [0,i] and the cumulative amount in [1,i], in view
        /// order. It only grows, so Length / 2 is its capacity, not the current row count.
        /// </summary>
        private decimal[,] runningTotal = null;

        #endregion

        #region Constructors

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Used only through Instance, so the helper runs in singleton mode.
        /// </summary>
        private fRepProductTotalSales()
        {
            fRepProductTotalSalesConst(true);
        }
        
        /// <summary>
        /// Shared setup for both constructors; it must run before any control is touched, since
        /// InitializeComponent creates them.
        /// </summary>
        private void fRepProductTotalSalesConst(bool isSingleton)
        {
            InitializeComponent();
            // Also raises comboBox1_SelectedIndexChanged, which is wired in InitializeComponent,
            // so the picker is set to products.
            cProductOrGroup.SelectedIndex = 0;

            // The properties report click is passed in as a handler, and isSingleton tells the
            // helper which construction path is in use.
            helper = new NSReportFormHelper(this, dataGridView1, null, cRefresh, cSearch, cClose, cApplyFilter, contextMenuStrip1, new EventHandler(cProductPropertiesRep_Click), isSingleton);

            // Runs after each helper refresh to rebuild the title and row count.
            helper.OnRefresh = new EventHandler(OnRefresh);

            // Items are added unchecked in enum order; SelectQuery depends on that order, and no
            // checks means no type filter.
            cSalesTypes.Items.Clear();
            foreach (SalesType type in Enum.GetValues(typeof(SalesType)))
                cSalesTypes.Items.Add(clEnumNames.Name(type), false);

            cProduct.SetValue(0, false);
            cStore.SetValue(0, false);
            cDepartment.SetValue(0, false);
            // From date defaults to one week back; the to date keeps its designer value.
            cFromDate.Date = new NSDate(DateTime.Today.AddDays(-7));
            cMarketer.SetValue(0, false);
            cPerson.SetValue(0, false);
            
            // Added in enum order so SelectedIndex casts to the matching ProfitTypes. Nothing is
            // selected at first, and an index of -1 fails the > 0 tests, so profit starts off.
            foreach (ProfitTypes type in Enum.GetValues(typeof(ProfitTypes)))
                cmbProfit.Items.Add(clEnumNames.Name(type));
        }

        /// <summary>
        /// Report for one product, not cached in Instance. The dates 2001-03-21 and 2121-03-22 meet
        /// the year &lt;= 2001 and &gt;= 2100 test, so neither the query nor the title gets a date
        /// bound.
        /// </summary>
        public fRepProductTotalSales(int prodId)
        {
            fRepProductTotalSalesConst(false);
            cProduct.SetValue(prodId, true);
            cFromDate.Date = new NSDate(new DateTime(2001, 3, 21));
            cToDate.Date = new NSDate(new DateTime(2121, 3, 22));
        }

        #endregion

        #region Functions

        /// <summary>
        /// Called back by the helper after data is reloaded.
        /// </summary>
        void OnRefresh(object sender, EventArgs e)
        {
            SetTitle();
            cRowCount.Text = dataGridView1.Rows.Count.ToString();
        }

        void SetTitle()
        {
            // Starts with the fiscal year's display name.
            System.Text.StringBuilder str = new System.Text.StringBuilder(cYear.SelectedDisplayName + "گزارش  ");
            // Lists the checked type names, or a fixed phrase when all are checked; with none
            // checked, nothing is added for types.
            if (cSalesTypes.CheckedIndices.Count < cSalesTypes.Items.Count)
                for (int i = 0; i < cSalesTypes.CheckedIndices.Count; i++)
                {
                    if (i != 0)
                        str.Append(",");
                    str.Append((string)(cSalesTypes.Items[cSalesTypes.CheckedIndices[i]]));
                }
            else
                str.Append("مجموع خرید و فروشها");

            // The cast depends on the mode: clProduct at index 0, clPrdGroup otherwise, so the
            // mode and cProduct's SelectDataType must agree, which comboBox1_SelectedIndexChanged
            // keeps in step.
            if (cProduct.SelectedValue > 0)
                str.AppendFormat(" {0} {1} ", cProductOrGroup.SelectedIndex == 0 ? "کالای" : "گروه", cProductOrGroup.SelectedIndex == 0 ? ((clProduct)cProduct.SelectedObject).Name : ((clPrdGroup)cProduct.SelectedObject).Name);

            if (cStore.SelectedValue > 0)
                str.AppendFormat(" انبار: {0} ", ((clAccStore)cStore.SelectedObject).Name);
            if (cDepartment.SelectedValue > 0)
                str.AppendFormat(" بخش: {0} ", ((clDepartment)cDepartment.SelectedObject).Name);
            if (cPerson.SelectedValue > 0)
                str.AppendFormat(" شخص: {0} ", ((clPerson)cPerson.SelectedObject).CompanyOrName);
            if (cMarketer.SelectedValue > 0)
                str.AppendFormat(" بازاریاب: {0} ", ((clPerson)cMarketer.SelectedObject).CompanyOrName);

            // Same date rule as the query: from year <= 2001 with to year >= 2100 means no bounds;
            // otherwise from year <= 2000 means only an upper bound and to year >= 2100 means only
            // a lower one. The query's upper bound is the next day, exclusive, so a to date of 10
            // March keeps all of 10 March, while the title shows 10 March.
            if (cFromDate.Date.date.Year <= 2001 && cToDate.Date.date.Year >= 2100)
            {
            }
            else if (cFromDate.Date.date.Year <= 2000)//to date
                str.AppendFormat(" تا: {0} ", GlobalVars.ConvertShortDateReverse(cToDate.Date.date));
            else if (cToDate.Date.date.Year >= 2100)//from date
                str.AppendFormat(" از: {0} ", GlobalVars.ConvertShortDateReverse(cFromDate.Date.date));
            else // both
                str.AppendFormat(" از: {0} تا: {1} ", GlobalVars.ConvertShortDateReverse(cFromDate.Date.date), GlobalVars.ConvertShortDateReverse(cToDate.Date.date));

            HeaderFilters = str.ToString();
        }

        /// <summary>
        /// The helper fills first, then the title is rebuilt from the filters, then the base form
        /// runs.
        /// </summary>
        protected override void FillForm()
        {
            helper.FillForm();
            SetTitle();
            base.FillForm();
        }

        /// <summary>
        /// Dispatches on the lower-cased DataPropertyName, so SQL alias casing does not matter.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            string col = dataGridView1.Columns[e.ColumnIndex].DataPropertyName.ToLower();
            // The SQL sends 0 for row; the shown value is the 1-based grid position, so the third
            // row shows 3.
            if (col == "row")
                e.Value = (e.RowIndex + 1).ToString();
            else if (col == "count" || col == "usedfrom")
            {
                // DBNull counts as 0; any other value is cast straight to decimal.
                decimal value = e.Value is DBNull ? 0 : (decimal)e.Value;
                // The whole row turns green for a zero or positive count and red for a negative
                // one.
                if (col == "count")
                    dataGridView1.Rows[e.RowIndex].DefaultCellStyle.ForeColor = (value >= 0 ? GlobalVars.Colors.Green : GlobalVars.Colors.Red);
                e.Value = value.ToString(GlobalVars.NumberFormat);
            }
            else if (col == "unitprice" || col == "discount" || col == "profit" || col == "amount" || col == "unitpriceafterdiscount")
            {
                decimal value = e.Value is DBNull ? 0 : (decimal)e.Value;
                e.Value = value.ToString(GlobalVars.MoneyFormat);
            }
            else if (col == "countsum" || col == "valuesum")
            {
                // Values come from runningTotal at this row index, and rows past its capacity show
                // 0. Cells painted before the worker reaches a row show whatever that slot holds
                // at the time.
                e.Value = e.RowIndex < runningTotal.Length / 2 ? runningTotal[col == "countsum" ? 0 : 1, e.RowIndex] : 0;
                // Only this cell is colored, by the sign of the running value.
                if ((decimal)e.Value > 0)
                    dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = System.Drawing.Color.Green;
                else if ((decimal)e.Value < 0)
                    dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = System.Drawing.Color.Red;
                else
                    dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = System.Drawing.Color.Black;
                if (col == "countsum")
                    e.Value = ((decimal)e.Value).ToString(GlobalVars.NumberFormat);
                else
                    e.Value = ((decimal)e.Value).ToString(GlobalVars.MoneyFormat);
            }
            else if (col == "date")
            {
                // Strings are left as they are; other values are taken to be DateTime.
                if (e.Value is string)
                {
                }
                else
                    e.Value = GlobalVars.ConvertShortDate((DateTime)e.Value);
            }
            else if (col == "transactionsubtype")
            {
                // With subtype grouping off, the SQL sends a text label, kept as is; with it on,
                // the numeric subtype is turned into its name.
                if (e.Value is string)
                {
                    //do nothing
                }
                else
                    e.Value = clEnumNames.Name((TransactionSubTypes)e.Value);
            }
            else if (col == "countunit")
            {
                // Count, ratio and unit names are read from the bound row. The fraction flag is
                // true when count has a decimal part: 2.5 gives true, 3 gives false.
                var row = (dataGridView1.Rows[e.RowIndex].DataBoundItem as DataRowView);
                decimal cCount = (decimal)row["count"];
                decimal cRatio = (decimal)row["ConvertionRatio"];
                e.Value = clProduct.CountStringWithUnit(cRatio, Math.Floor(cCount) != cCount, row["unit"].ToString(), row["bigunit"].ToString(), cCount);
            }
        }

        /// <summary>
        /// Keeps the picker's data type matched to the product or group mode.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cProductOrGroup.SelectedIndex == 0)
                cProduct.SelectDataType = ccAccSelectTypes.Product;
            else
                cProduct.SelectDataType = ccAccSelectTypes.ProductGroup;
        }

        /// <summary>
        /// Runs on the worker thread. It walks the table's DefaultView, so running totals follow
        /// the current sort order rather than the raw row order.
        /// </summary>
        private void SetRunningTotal(object sender, DoWorkEventArgs e)
        {
            decimal countSum = 0;
            decimal valueSum = 0;
            decimal profitSum = 0;

            System.Data.DataTable dataTable = e.Argument as System.Data.DataTable;
            DataView dataSource = (e.Argument as System.Data.DataTable).DefaultView;
            // Column positions are looked up once by name, so the query must keep the aliases
            // count, amount and profit.
            int countColumnIndex = dataTable.Columns.IndexOf("count");
            int valueColumnIndex = dataTable.Columns.IndexOf("amount");
            int profitColumnIndex = dataTable.Columns.IndexOf("profit");

            decimal cumCount = 0;
            decimal cumValue = 0;
            DataRow row;
            object value;
            for (int i = 0; i < dataSource.Count; ++i)
            {
                // Stops early when cancelled and leaves e.Result unset, and CallBack then leaves
                // the totals to the worker that replaced it.
                if ((sender as BackgroundWorker).CancellationPending) { e.Cancel = true; return; }
                row = dataSource[i].Row;
                value = row[countColumnIndex];
                decimal count = value is DBNull ? 0 : (decimal)value;
                cumCount += count;
                // Counts 5, -2 and 3 give running values 5, 3 and 6.
                runningTotal[0, i] = cumCount;
                countSum += count;

                value = row[valueColumnIndex];
                decimal amount = value is DBNull ? 0 : (decimal)value;
                cumValue += amount;
                runningTotal[1, i] = cumValue;
                valueSum += amount;

                value = row[profitColumnIndex];
                // Profit is only summed; no running column is kept for it.
                profitSum += value is DBNull ? 0 : (decimal)value;
            }
            e.Result = new RunningTotalResult
            {
                valueSum = valueSum,
                countSum = countSum,
                profitSum = profitSum
            };
        }

        /// <summary>
        /// Carries the three grand totals from the worker to CallBack.
        /// </summary>
        private class RunningTotalResult
        {
            public decimal valueSum = 0;
            public decimal countSum = 0;
            public decimal profitSum = 0;
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that started it, so the labels can be set
        /// directly here.
        /// </summary>
        private void CallBack(object sender, RunWorkerCompletedEventArgs e)
        {
            // A cancelled run leaves the labels to the worker that replaced it.
            if (e.Cancelled) return;
            RunningTotalResult result = e.Error == null ? e.Result as RunningTotalResult : null;
            // A run that gives no result shows 0 in all three totals.
            if (result == null)
                result = new RunningTotalResult();
            cCountTotal.Text = result.countSum.ToString(GlobalVars.NumberFormat);
            cValueTotal.Text = result.valueSum.ToString(GlobalVars.MoneyFormat);
            cProfitTotal.Text = result.profitSum.ToString(GlobalVars.MoneyFormat);
        }

        /// <summary>
        /// Rerun for each new data source and after each header click.
        /// </summary>
        private void dataGridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // A busy worker is cancelled and a new one is built, because RunWorkerAsync throws on
            // a worker that is still busy; an idle worker is reused.
            if (bw != null && bw.IsBusy)
                bw.CancelAsync();
            if (bw == null || bw.IsBusy)
            {
                bw = new BackgroundWorker();
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(CallBack);
                bw.WorkerSupportsCancellation = true;
                bw.DoWork += new DoWorkEventHandler(SetRunningTotal);
            }
            // Assumes the data source is a DataTable. Capacity only grows: 100 slots and a 150-row
            // table give a new 2 by 150 array, while a later 80-row table keeps the 150.
            if (runningTotal == null || runningTotal.Length / 2 < (dataGridView1.DataSource as System.Data.DataTable).Rows.Count)
                runningTotal = new decimal[2, (dataGridView1.DataSource as System.Data.DataTable).Rows.Count];
            // The table goes in as the argument, and SetRunningTotal reads its DefaultView.
            bw.RunWorkerAsync(dataGridView1.DataSource);
        }

        /// <summary>
        /// Opens the product properties report. A product chosen in product mode wins; otherwise,
        /// including group mode, the first selected grid row is used.
        /// </summary>
        private void cProductPropertiesRep_Click(object sender, EventArgs e)
        {
            int productId = 0;
            if (cProductOrGroup.SelectedIndex == 0)
                productId = cProduct.SelectedValue;
            if (productId <= 0 && dataGridView1.SelectedRows.Count == 0)
            {
                NSMessageBox.Show("ابتدا يك سطر را انتخاب كنيد!", "خطا", GlobalVars.Translator);
                dataGridView1.Select();
            }
            else
            {
                if (productId <= 0)
                {
                    var row = dataGridView1.SelectedRows[0];
                    // Reads cell 0 as an int, so the first grid column must hold the itemId.
                    int value = (int)row.Cells[0].Value;
                    productId = value;
                }
                fRepProductProperties frmRepProdProp = new fRepProductProperties(productId);
                frmRepProdProp.Show(GlobalVars.MainForm);
            }
        }

        /// <summary>
        /// Entry point for other forms: sets mode, product and store, clears department, marketer
        /// and person, uses the last three months, then refills. Sales types and grouping
        /// checkboxes keep their current state.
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

        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Reruns the running totals so they follow the new row order after sorting.
            dataGridView1_DataSourceChanged(null, null);
        }

        private void chbSelectItemTypes_CheckedChanged(object sender, EventArgs e)
        {
            // Checks or unchecks the sales type list according to this box's state.
            MyConverter.CheckStateChange(cSalesTypes, (sender as CheckBox).CheckState);
        }

        private void fRepProductTotalSales_Load(object sender, EventArgs e)
        {
            // Loads data as soon as the form opens, through the same path as the refresh task
            // item.
            cRefresh.PerformClick();
        }

        #endregion

        #region Generated

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit dispose, then lets
            // the base form clean up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fRepProductTotalSales));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            CyneVex.NSDate nsDate1 = new CyneVex.NSDate();
            CyneVex.NSDate nsDate2 = new CyneVex.NSDate();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.expando10 = new XPExplorerBar.Expando();
            this.cProductPropertiesRep = new XPExplorerBar.TaskItem();
            this.cRefresh = new XPExplorerBar.TaskItem();
            this.cSearch = new XPExplorerBar.TaskItem();
            this.cClose = new XPExplorerBar.TaskItem();
            this.expando2 = new XPExplorerBar.Expando();
            this.cApplyFilter = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cFromDate = new CyneVex.NSDatePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.cStore = new SyreVan.ccACCSelect();
            this.cProduct = new SyreVan.ccACCSelect();
            this.cProductOrGroup = new System.Windows.Forms.ComboBox();
            this.cSalesTypes = new System.Windows.Forms.CheckedListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cToDate = new CyneVex.NSDatePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.cDepartment = new SyreVan.ccACCSelect();
            this.label6 = new System.Windows.Forms.Label();
            this.cMarketer = new SyreVan.ccACCSelect();
            this.cPerson = new SyreVan.ccACCSelect();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cProperty = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cYear = new SyreVan.ccYearSelect();
            this.cSubtypeGranular = new System.Windows.Forms.CheckBox();
            this.cStoreGranular = new System.Windows.Forms.CheckBox();
            this.cDepGranular = new System.Windows.Forms.CheckBox();
            this.cPersonGranular = new System.Windows.Forms.CheckBox();
            this.chbSelectItemTypes = new System.Windows.Forms.CheckBox();
            this.expando1 = new XPExplorerBar.Expando();
            this.cRowCount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cCountTotal = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cValueTotal = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cProfitTotal = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbProfit = new NSCommon.NSComboBox();
            this.label13 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).BeginInit();
            this.systemTaskPane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando10)).BeginInit();
            this.expando10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando2)).BeginInit();
            this.expando2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando1)).BeginInit();
            this.expando1.SuspendLayout();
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
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.detailsToolStripMenuItem,
            this.toolStripMenuItem2,
            this.refreshToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(136, 54);
            this.contextMenuStrip1.Text = "-";
            // 
            // detailsToolStripMenuItem
            // 
            this.detailsToolStripMenuItem.Image = global::SyreVan.Img16.info;
            this.detailsToolStripMenuItem.Name = "detailsToolStripMenuItem";
            this.detailsToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.detailsToolStripMenuItem.Text = "نمایش";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(132, 6);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = global::SyreVan.Img16.refresh;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.refreshToolStripMenuItem.Text = "بازخوانی";
            // 
            // dataGridView1
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(243)))), ((int)(((byte)(198)))));
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Location = new System.Drawing.Point(274, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(227)))), ((int)(((byte)(179)))));
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.ShowCellErrors = false;
            this.dataGridView1.ShowCellToolTips = false;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.ShowRowErrors = false;
            this.dataGridView1.Size = new System.Drawing.Size(511, 517);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.DataSourceChanged += new System.EventHandler(this.dataGridView1_DataSourceChanged);
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_ColumnHeaderMouseClick);
            // 
            // systemTaskPane
            // 
            this.systemTaskPane.AutoScroll = true;
            this.systemTaskPane.AutoScrollMargin = new System.Drawing.Size(12, 12);
            this.systemTaskPane.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.systemTaskPane.CustomSettings.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.systemTaskPane.CustomSettings.Watermark = global::SyreVan.Img.SelectBackground;
            this.systemTaskPane.CustomSettings.WatermarkAlignment = System.Drawing.ContentAlignment.TopRight;
            this.systemTaskPane.Dock = System.Windows.Forms.DockStyle.Left;
            this.systemTaskPane.Expandos.AddRange(new XPExplorerBar.Expando[] {
            this.expando10,
            this.expando2,
            this.expando1});
            this.systemTaskPane.Location = new System.Drawing.Point(0, 0);
            this.systemTaskPane.Name = "systemTaskPane";
            this.systemTaskPane.Size = new System.Drawing.Size(279, 517);
            this.systemTaskPane.TabIndex = 1;
            // 
            // expando10
            // 
            this.expando10.Animate = true;
            this.expando10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.expando10.AutoLayout = true;
            this.expando10.CanCollapse = false;
            this.expando10.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.expando10.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.expando10.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.expando10.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.expando10.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(165)))), ((int)(((byte)(6)))));
            this.expando10.CustomHeaderSettings.SpecialTitleColor = System.Drawing.Color.Navy;
            this.expando10.CustomHeaderSettings.TitleGradient = true;
            this.expando10.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(234)))), ((int)(((byte)(186)))));
            this.expando10.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(225)))));
            this.expando10.ExpandedHeight = 129;
            this.expando10.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cProductPropertiesRep,
            this.cRefresh,
            this.cSearch,
            this.cClose});
            this.expando10.Location = new System.Drawing.Point(12, 12);
            this.expando10.Name = "expando10";
            this.expando10.SpecialGroup = true;
            this.expando10.Size = new System.Drawing.Size(238, 129);
            this.expando10.TabIndex = 0;
            this.expando10.Text = "گزارش مجموع خرید و فروشها";
            this.expando10.TitleImage = global::SyreVan.Img24.sales_report_icon32;
            this.expando10.Font = Properties.Settings.Default.AccFont;
            // 
            // cProductPropertiesRep
            // 
            this.cProductPropertiesRep.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cProductPropertiesRep.BackColor = System.Drawing.Color.Transparent;
            this.cProductPropertiesRep.Image = global::SyreVan.Img16.application;
            this.cProductPropertiesRep.Location = new System.Drawing.Point(12, 42);
            this.cProductPropertiesRep.Name = "cProductPropertiesRep";
            this.cProductPropertiesRep.Size = new System.Drawing.Size(212, 16);
            this.cProductPropertiesRep.TabIndex = 1;
            this.cProductPropertiesRep.Text = "گزارش تفکیکی موجودی کالا";
            this.cProductPropertiesRep.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cProductPropertiesRep.UseVisualStyleBackColor = false;
            this.cProductPropertiesRep.Click += new System.EventHandler(this.cProductPropertiesRep_Click);
            // 
            // cRefresh
            // 
            this.cRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cRefresh.BackColor = System.Drawing.Color.Transparent;
            this.cRefresh.Image = ((System.Drawing.Image)(resources.GetObject("cRefresh.Image")));
            this.cRefresh.Location = new System.Drawing.Point(12, 62);
            this.cRefresh.Name = "cRefresh";
            this.cRefresh.Size = new System.Drawing.Size(212, 16);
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
            this.cSearch.Image = global::SyreVan.Img16.search;
            this.cSearch.Location = new System.Drawing.Point(12, 82);
            this.cSearch.Name = "cSearch";
            this.cSearch.Size = new System.Drawing.Size(212, 16);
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
            this.cClose.Image = global::SyreVan.Img16.delete;
            this.cClose.Location = new System.Drawing.Point(12, 102);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(212, 16);
            this.cClose.TabIndex = 4;
            this.cClose.Text = "بستن (Esc)";
            this.cClose.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cClose.UseVisualStyleBackColor = false;
            // 
            // expando2
            // 
            this.expando2.Animate = true;
            this.expando2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.expando2.CanCollapse = false;
            this.expando2.CustomHeaderSettings.NormalBorder = new XPExplorerBar.Border(15, 0, 0, 0);
            this.expando2.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.expando2.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.expando2.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.expando2.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.expando2.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(165)))), ((int)(((byte)(6)))));
            this.expando2.CustomHeaderSettings.TitleGradient = true;
            this.expando2.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(234)))), ((int)(((byte)(186)))));
            this.expando2.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(234)))), ((int)(((byte)(186)))));
            this.expando2.ExpandedHeight = 720;
            this.expando2.Items.AddRange(new System.Windows.Forms.Control[] {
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
            this.cSubtypeGranular,
            this.cStoreGranular,
            this.cDepGranular,
            this.cPersonGranular,
            this.chbSelectItemTypes,
            this.cmbProfit,
            this.label13});
            this.expando2.Location = new System.Drawing.Point(12, 153);
            this.expando2.Name = "expando2";
            this.expando2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.expando2.Size = new System.Drawing.Size(238, 720);
            this.expando2.TabIndex = 1;
            this.expando2.Text = "گزینه ها";
            this.expando2.TitleImage = global::SyreVan.Img24.process_accept;
            this.expando2.Font = Properties.Settings.Default.AccFont;
            // 
            // cApplyFilter
            // 
            this.cApplyFilter.Image = global::SyreVan.Img16.refresh;
            this.cApplyFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cApplyFilter.Location = new System.Drawing.Point(65, 683);
            this.cApplyFilter.Name = "cApplyFilter";
            this.cApplyFilter.Size = new System.Drawing.Size(92, 23);
            this.cApplyFilter.TabIndex = 10;
            this.cApplyFilter.Text = "بازخوانی";
            this.cApplyFilter.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(169, 574);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 14);
            this.label2.TabIndex = 12;
            this.label2.Text = "از:";
            // 
            // cFromDate
            // 
            this.cFromDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cFromDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cFromDate.Date = nsDate1;
            this.cFromDate.DefaultMinYear = 2000;
            this.cFromDate.FirstDayOfWeek = CyneVex.WeekDay.Sunday;
            this.cFromDate.Format = ((CyneVex.CyneVexFormat)(((CyneVex.CyneVexFormat.NSNoDropDown | CyneVex.CyneVexFormat.NSShortDateTimeFormat)
                        | CyneVex.CyneVexFormat.LeftAlignment)));
            this.cFromDate.Location = new System.Drawing.Point(25, 595);
            this.cFromDate.Name = "cFromDate";
            this.cFromDate.PrimaryDateType = CyneVex.NSDateType.Shamsi;
            this.cFromDate.SecondaryDateType = CyneVex.NSDateType.Miladi;
            this.cFromDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cFromDate.ShortDayNames = false;
            this.cFromDate.ShortMonthNames = false;
            this.cFromDate.ShortYear = false;
            this.cFromDate.ShowCalendarSelector = true;
            this.cFromDate.Size = new System.Drawing.Size(195, 24);
            this.cFromDate.TabIndex = 8;
            this.cFromDate.UseGlobalSettings = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(186, 336);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 14);
            this.label1.TabIndex = 69;
            this.label1.Text = "انبار:";
            // 
            // cStore
            // 
            this.cStore.AllowCreate = false;
            this.cStore.AllowMisc = false;
            this.cStore.Location = new System.Drawing.Point(15, 328);
            this.cStore.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cStore.MultiSelect = false;
            this.cStore.Name = "cStore";
            this.cStore.ParentAccount = 0;
            this.cStore.SelectDataType = SyreVan.ccAccSelectTypes.AccStore;
            this.cStore.Size = new System.Drawing.Size(161, 22);
            this.cStore.TabIndex = 4;
            // 
            // cProduct
            // 
            this.cProduct.AllowCreate = false;
            this.cProduct.AllowMisc = false;
            this.cProduct.Location = new System.Drawing.Point(15, 295);
            this.cProduct.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cProduct.MultiSelect = false;
            this.cProduct.Name = "cProduct";
            this.cProduct.ParentAccount = 0;
            this.cProduct.SelectDataType = SyreVan.ccAccSelectTypes.Product;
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
            this.cProductOrGroup.Location = new System.Drawing.Point(15, 266);
            this.cProductOrGroup.Name = "cProductOrGroup";
            this.cProductOrGroup.Size = new System.Drawing.Size(195, 22);
            this.cProductOrGroup.TabIndex = 2;
            this.cProductOrGroup.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // cSalesTypes
            // 
            this.cSalesTypes.CheckOnClick = true;
            this.cSalesTypes.FormattingEnabled = true;
            this.cSalesTypes.Location = new System.Drawing.Point(15, 127);
            this.cSalesTypes.Name = "cSalesTypes";
            this.cSalesTypes.Size = new System.Drawing.Size(195, 106);
            this.cSalesTypes.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(169, 623);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 14);
            this.label3.TabIndex = 77;
            this.label3.Text = "تا:";
            // 
            // cToDate
            // 
            this.cToDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cToDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cToDate.Date = nsDate2;
            this.cToDate.DefaultMinYear = 2000;
            this.cToDate.FirstDayOfWeek = CyneVex.WeekDay.Sunday;
            this.cToDate.Format = ((CyneVex.CyneVexFormat)(((CyneVex.CyneVexFormat.NSNoDropDown | CyneVex.CyneVexFormat.NSShortDateTimeFormat)
                        | CyneVex.CyneVexFormat.LeftAlignment)));
            this.cToDate.Location = new System.Drawing.Point(26, 645);
            this.cToDate.Name = "cToDate";
            this.cToDate.PrimaryDateType = CyneVex.NSDateType.Shamsi;
            this.cToDate.SecondaryDateType = CyneVex.NSDateType.Miladi;
            this.cToDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cToDate.ShortDayNames = false;
            this.cToDate.ShortMonthNames = false;
            this.cToDate.ShortYear = false;
            this.cToDate.ShowCalendarSelector = true;
            this.cToDate.Size = new System.Drawing.Size(195, 24);
            this.cToDate.TabIndex = 9;
            this.cToDate.UseGlobalSettings = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(182, 522);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 14);
            this.label4.TabIndex = 79;
            this.label4.Text = "بازاریاب:";
            // 
            // cDepartment
            // 
            this.cDepartment.AllowCreate = false;
            this.cDepartment.AllowMisc = false;
            this.cDepartment.Location = new System.Drawing.Point(15, 387);
            this.cDepartment.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cDepartment.MultiSelect = false;
            this.cDepartment.Name = "cDepartment";
            this.cDepartment.ParentAccount = 0;
            this.cDepartment.SelectDataType = SyreVan.ccAccSelectTypes.Department;
            this.cDepartment.Size = new System.Drawing.Size(161, 22);
            this.cDepartment.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(184, 395);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 14);
            this.label6.TabIndex = 81;
            this.label6.Text = "بخش:";
            // 
            // cMarketer
            // 
            this.cMarketer.AllowCreate = false;
            this.cMarketer.AllowMisc = false;
            this.cMarketer.Location = new System.Drawing.Point(15, 514);
            this.cMarketer.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cMarketer.MultiSelect = false;
            this.cMarketer.Name = "cMarketer";
            this.cMarketer.ParentAccount = 0;
            this.cMarketer.SelectDataType = SyreVan.ccAccSelectTypes.Marketer;
            this.cMarketer.Size = new System.Drawing.Size(161, 22);
            this.cMarketer.TabIndex = 7;
            // 
            // cPerson
            // 
            this.cPerson.AllowCreate = false;
            this.cPerson.AllowMisc = false;
            this.cPerson.Location = new System.Drawing.Point(15, 445);
            this.cPerson.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cPerson.MultiSelect = false;
            this.cPerson.Name = "cPerson";
            this.cPerson.ParentAccount = 0;
            this.cPerson.SelectDataType = SyreVan.ccAccSelectTypes.Person;
            this.cPerson.Size = new System.Drawing.Size(161, 22);
            this.cPerson.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(182, 453);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 14);
            this.label7.TabIndex = 83;
            this.label7.Text = "شخص:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(176, 556);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(57, 14);
            this.label11.TabIndex = 84;
            this.label11.Text = "خصوصیت:";
            // 
            // cProperty
            // 
            this.cProperty.Location = new System.Drawing.Point(18, 556);
            this.cProperty.Name = "cProperty";
            this.cProperty.Size = new System.Drawing.Size(158, 22);
            this.cProperty.TabIndex = 7;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(140, 30);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(81, 19);
            this.label12.TabIndex = 87;
            this.label12.Text = "سال مالی:";
            // 
            // cYear
            // 
            this.cYear.Location = new System.Drawing.Point(15, 27);
            this.cYear.Name = "cYear";
            this.cYear.Size = new System.Drawing.Size(120, 22);
            this.cYear.TabIndex = 0;
            // 
            // cSubtypeGranular
            // 
            this.cSubtypeGranular.AutoSize = true;
            this.cSubtypeGranular.Location = new System.Drawing.Point(99, 239);
            this.cSubtypeGranular.Name = "cSubtypeGranular";
            this.cSubtypeGranular.Size = new System.Drawing.Size(111, 18);
            this.cSubtypeGranular.TabIndex = 88;
            this.cSubtypeGranular.Text = "به تفکیک عملیات";
            this.cSubtypeGranular.UseVisualStyleBackColor = true;
            // 
            // cStoreGranular
            // 
            this.cStoreGranular.AutoSize = true;
            this.cStoreGranular.Location = new System.Drawing.Point(119, 362);
            this.cStoreGranular.Name = "cStoreGranular";
            this.cStoreGranular.Size = new System.Drawing.Size(93, 18);
            this.cStoreGranular.TabIndex = 89;
            this.cStoreGranular.Text = "به تفکیک انبار";
            this.cStoreGranular.UseVisualStyleBackColor = true;
            // 
            // cDepGranular
            // 
            this.cDepGranular.AutoSize = true;
            this.cDepGranular.Location = new System.Drawing.Point(116, 417);
            this.cDepGranular.Name = "cDepGranular";
            this.cDepGranular.Size = new System.Drawing.Size(102, 18);
            this.cDepGranular.TabIndex = 90;
            this.cDepGranular.Text = "به تفکیک بخش";
            this.cDepGranular.UseVisualStyleBackColor = true;
            // 
            // cPersonGranular
            // 
            this.cPersonGranular.AutoSize = true;
            this.cPersonGranular.Location = new System.Drawing.Point(109, 481);
            this.cPersonGranular.Name = "cPersonGranular";
            this.cPersonGranular.Size = new System.Drawing.Size(109, 18);
            this.cPersonGranular.TabIndex = 91;
            this.cPersonGranular.Text = "به تفکیک شخص";
            this.cPersonGranular.UseVisualStyleBackColor = true;
            // 
            // chbSelectItemTypes
            // 
            this.chbSelectItemTypes.AutoSize = true;
            this.chbSelectItemTypes.Location = new System.Drawing.Point(123, 108);
            this.chbSelectItemTypes.Name = "chbSelectItemTypes";
            this.chbSelectItemTypes.Size = new System.Drawing.Size(85, 18);
            this.chbSelectItemTypes.TabIndex = 90;
            this.chbSelectItemTypes.Text = "نوع عملیات:";
            this.chbSelectItemTypes.UseVisualStyleBackColor = true;
            this.chbSelectItemTypes.CheckedChanged += new System.EventHandler(this.chbSelectItemTypes_CheckedChanged);
            // 
            // expando1
            // 
            this.expando1.Animate = true;
            this.expando1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.expando1.CustomHeaderSettings.NormalBorder = new XPExplorerBar.Border(15, 0, 0, 0);
            this.expando1.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.expando1.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.expando1.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.expando1.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.expando1.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(165)))), ((int)(((byte)(6)))));
            this.expando1.CustomHeaderSettings.TitleGradient = true;
            this.expando1.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(234)))), ((int)(((byte)(186)))));
            this.expando1.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(234)))), ((int)(((byte)(186)))));
            this.expando1.ExpandedHeight = 150;
            this.expando1.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cRowCount,
            this.label5,
            this.cCountTotal,
            this.label8,
            this.cValueTotal,
            this.label9,
            this.cProfitTotal,
            this.label10});
            this.expando1.Location = new System.Drawing.Point(12, 885);
            this.expando1.Name = "expando1";
            this.expando1.Size = new System.Drawing.Size(238, 150);
            this.expando1.TabIndex = 2;
            this.expando1.Text = "اطلاعات";
            this.expando1.TitleImage = global::SyreVan.Img24.info;
            this.expando1.Font = Properties.Settings.Default.AccFont;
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
            this.label5.Location = new System.Drawing.Point(136, 32);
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
            this.label8.Location = new System.Drawing.Point(137, 55);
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
            this.label9.Location = new System.Drawing.Point(137, 82);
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
            this.label10.Location = new System.Drawing.Point(136, 105);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(104, 23);
            this.label10.TabIndex = 10;
            this.label10.Text = "جمع سود:";
            // 
            // cmbProfit
            // 
            this.cmbProfit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProfit.FormattingEnabled = true;
            this.cmbProfit.Location = new System.Drawing.Point(16, 79);
            this.cmbProfit.Name = "cmbProfit";
            this.cmbProfit.Size = new System.Drawing.Size(199, 22);
            this.cmbProfit.TabIndex = 102;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(72, 57);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(137, 19);
            this.label13.TabIndex = 101;
            this.label13.Text = "روش محاسبه سود:";
            // 
            // fRepProductTotalSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(785, 517);
            this.Controls.Add(this.systemTaskPane);
            this.Controls.Add(this.dataGridView1);
            this.Font = Properties.Settings.Default.AccFont;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(656, 329);
            this.Name = "fRepProductTotalSales";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "گزارش مچموع خرید و فروشها";
            this.Load += new System.EventHandler(this.fRepProductTotalSales_Load);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.translator, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
            this.systemTaskPane.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expando10)).EndInit();
            this.expando10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expando2)).EndInit();
            this.expando2.ResumeLayout(false);
            this.expando2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando1)).EndInit();
            this.expando1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }

    #endregion
}
