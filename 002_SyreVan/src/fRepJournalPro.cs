/*
 * Shows a journal report of accounting transaction items in a grid, filtered by a from/to date
 * range against the database picked by the fiscal-year selector. The select query, the date filter
 * and its parameters are exposed as properties that NSReportFormHelperPro reads when it fills the
 * grid; after each refresh, OnRefresh counts rows and documents and sums the positive and negative
 * amounts with the same filter. Each item's single amount is loaded into both the credit and debit
 * columns, and the grid handlers show it in only one of them by sign. Reading Filter or
 * FilterNoOrder also rebuilds HeaderFilters, so those run before the header text is used.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using NSCommon;

namespace SyreVan
{
    public partial class fRepJournalPro : clFormBase, INSReportFormPro, SyreVan.Controls.IReportFormPro
    {
        #region Props
        public int ReportId { get; set; }
        public bool HasPermission()
        {
            // The permission check is dated by the from-date, so moving the range start can change
            // the result.
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepFinancial, cFromDate.Date.date, false, true, true, false, 0L);
        }

        /// <summary>
        /// Only FilterNoOrder sets this, so it is current only after Filter, FilterNoOrder or
        /// FilterParams has been read.
        /// </summary>
        public string HeaderFilters { get; private set; }

        public string FooterLeftSummery
        {
            get
            {
                // Pairs each caption label with its total label, the two totals on separate lines.
                return label8.Text + " " + cCreditTotal.Text + "\r\n" +
                label9.Text + " " + cDebitTotal.Text;
            }

        }
        public string FooterRightSummery
        {
            get
            {
                return label5.Text + " " + cRowCount.Text + "\r\n" +
                               label6.Text + " " + cDocCount.Text;
            }

        }
        public string[] Fields
        {
            get
            {
                // Parallel to FieldsHeaders by index; both hold 12 entries, so adding a field
                // means adding its header at the same position.
                return new string[] { "id", "row", "number", "date", "account", "credit", "debit", "type", "transactiontype", "comment","by", "username" };
            }
        }
        public string[] FieldsHeaders
        {
            get
            {
                return new string[] { "شماره", "ردیف", "سند", "تاریخ", "حساب", "بدهکار", "بستانکار", "نوع", "عملیات", "توضیحات","توسط", "کاربر" };
            }
        }
        public int[] FieldsWidths { get { return null; } }
        public Type DataType { get { return typeof(clTransaction); } }
        public string SelectQuery
        {
            get
            {
                // گزارش مبنا حسابداری است
                return @"
                        select trans.id as id, 0 row, trans.number as number, trans.date as date, isnull(isnull( nullif(person.firstname + ' ' + person.lastname, ' '),null), account.[name]) +'('+account.numberpre + account.number+ isnull(CAST(person.id as varchar),'')+')' account , items.Amount credit,items.Amount debit, items.[type] as type, trans.comment, isnull(byPerson.firstname + ' ' + byPerson.lastname , trans.SecPersonName) [by], username as username, transactiontype as transactiontype from dbtransactionitems items  WITH (NOLOCK)
                        inner join dbtransactions trans  WITH (NOLOCK)
                        on items.transid = trans.id
                        inner join dbaccount account  WITH (NOLOCK)
                        on items.accid = account.id
                        inner join dbusers  WITH (NOLOCK)
                        on trans.userid = dbusers.personid 
						LEFT JOIN dbperson person  WITH (NOLOCK)
						on trans.personid = person.id
						LEFT JOIN dbperson byperson  WITH (NOLOCK)
						on trans.secPersonId = byperson.id";
            }
        }
        public string Filter
        {
            get
            {
                // Appends the sort after the where clause, so the result is never an empty string.
                return FilterNoOrder + " order by [date]";

            }
        }
        string FilterNoOrder
        {
            get
            {
                string Filter = string.Empty;
                // From-year up to 2001 with to-year 2100 or later counts as no filter; cClear sets
                // dates that land here. A from-year up to 2000 alone drops the lower bound, and a
                // to-year from 2100 alone drops the upper bound.
                if (cFromDate.Date.date.Year <= 2001 && cToDate.Date.date.Year >= 2100)
                { // Without Any Filter
                    HeaderFilters = string.Empty;
                }
                else if (cFromDate.Date.date.Year <= 2000)
                {
                    HeaderFilters = " تا تاریخ:" + GlobalVars.ConvertShortDateReverse(cToDate.Date.date);
                    Filter += " AND ([date] < @ToDate) ";
                }
                else if (cToDate.Date.date.Year >= 2100)
                {
                    HeaderFilters = " از تاریخ:" + GlobalVars.ConvertShortDateReverse(cFromDate.Date.date);
                    Filter += " AND ([date] >= @FromDate) ";
                }
                else
                {
                    HeaderFilters = " از تاریخ:" + GlobalVars.ConvertShortDateReverse(cFromDate.Date.date) + " تا: " + GlobalVars.ConvertShortDateReverse(cToDate.Date.date);
                    Filter += " AND ([date] >= @FromDate AND [date] < @ToDate)  ";
                }
                HeaderFilters = cYear.SelectedDisplayName + HeaderFilters;
                // Each branch starts its clause with " AND", which becomes " WHERE " once the
                // first four characters are cut.
                if (Filter.StartsWith(" AND")) Filter = " WHERE " + Filter.Substring(4);
                return Filter;
            }
        }
        public SqlParameter[] FilterParams
        {
            get
            {
                // ToDate is the chosen end day plus one, so "< @ToDate" keeps every time on the
                // end day: an end date of day D gives midnight of D+1.
                if (Filter != "")
                  return new SqlParameter[] { new SqlParameter("FromDate", cFromDate.Date.date),
                                            new SqlParameter("ToDate", cToDate.Date.date.AddDays(1)) };
                else
                    return null;
            }

        }

        NSReportFormHelperPro helper = null;
        public NSReportFormHelperPro Helper
        {
            get { return helper; }
        }
        #endregion

        #region Methods
        public fRepJournalPro(int ReportId)
        {
            this.ReportId = ReportId;
            InitializeComponent();
            // Runs after InitializeComponent because it takes the grid and task controls, and it
            // gets this form both as report source and owner.
            helper = new NSReportFormHelperPro(this, ReportId, this, this.gridControl1, cDetails, cRefresh, cSearch, cClose, cApplyFilter, null, true);
            helper.OnRefresh = OnRefresh;
            // The default range covers the last seven days up to today.
            cFromDate.Date = new CyneVex.NSDate(DateTime.Today.AddDays(-7));
            cToDate.Date = new CyneVex.NSDate(DateTime.Today);
        }

        private void OnRefresh(object sender, EventArgs e)
        {

            // Row count is read from the grid, so it follows what the helper has already loaded.
            cRowCount.Text = (this.gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView).RowCount.ToString();

            // Removes the WHERE keyword so the clause can be put after each query's own "where";
            // with no date filter, " 1 = 1" keeps the query valid.
            var where = FilterNoOrder.ToLower().Replace("where", "");
            if (where.Trim() == "") where = " 1 = 1";

            // CountDocuments
            string sql = @"   select count(id) from dbtransactions WITH (NOLOCK) where {0}";
            // Counts transactions, not items, so one document with several items counts once.
            var result = NSCCommon.RunSqlQuery(cYear.SelectedConnectionString, string.Format(sql, where), this.FilterParams);
            cDocCount.Text = result.Tables[0].Rows[0][0].ToString();


            //سرجمع بدهکار
            sql = "select sum(items.Amount) from dbtransactionitems items  WITH (NOLOCK)inner join dbtransactions trans WITH (NOLOCK) on items.transid = trans.id where items.amount > 0 and {0}";
            result = NSCCommon.RunSqlQuery(cYear.SelectedConnectionString, string.Format(sql, where), this.FilterParams);
            // Positive amounts are summed for this label; an empty table or a NULL sum (no
            // matching rows) shows 0 in money format.
            cDebitTotal.Text = ((result.Tables[0].Rows.Count != 0 && !(result.Tables[0].Rows[0][0] is System.DBNull))? (decimal)result.Tables[0].Rows[0][0] : 0.0M ).ToString(GlobalVars.MoneyFormat);


            // سرجمع بستانکار
            sql = "select sum(items.Amount) from dbtransactionitems items  WITH (NOLOCK) inner join dbtransactions trans WITH (NOLOCK) on items.transid = trans.id where items.amount < 0 and {0};";
            result = NSCCommon.RunSqlQuery(cYear.SelectedConnectionString, string.Format(sql, where), this.FilterParams);
            // Negative amounts are summed here, so this total keeps its minus sign.
            cCreditTotal.Text = ((result.Tables[0].Rows.Count != 0 && !(result.Tables[0].Rows[0][0] is System.DBNull)) ? (decimal)result.Tables[0].Rows[0][0] : 0.0M).ToString(GlobalVars.MoneyFormat);
        }
        protected override void FillForm()
        {
            // The helper fills the grid first, then the base form fills its own part.
            helper.FillForm();
            base.FillForm();
        }

        #endregion Methods

        #region EventHandlers
        private void cClear_Click(object sender, EventArgs e)
        {
            // A from-year of 2001 and a to-year of 2121 select the unfiltered branch of
            // FilterNoOrder before the reload.
            cFromDate.Date = new CyneVex.NSDate(new DateTime(2001, 3, 21));
            cToDate.Date = new CyneVex.NSDate(new DateTime(2121, 3, 22));
            FillForm();
        }
        #endregion Events

        private void fRepJournalPro_Load(object sender, EventArgs e)
        {

        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                var view = this.gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                // Skips header, group and empty-grid calls where no data-source row exists.
                if (view.RowCount <= 0 || e.ListSourceRowIndex < 0) return;
                switch (e.Column.FieldName.ToLower().Trim())
                {
                    case "date":
                        e.DisplayText = GlobalVars.ConvertDateTime(e.Value.ToString());
                        break;
                    case "row":
                        // Numbers rows from the data-source index plus one, and filtering uses
                        // this shown text instead of the 0 stored in the column.
                        e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    case "credit":
                        decimal credit = decimal.Parse(e.Value.ToString());
                        // An amount of 1500 shows here as 1500, while -1500 leaves this cell
                        // blank.
                        if (credit < 0) e.DisplayText = "";
                        else
                            e.DisplayText = credit.ToString(GlobalVars.MoneyFormat);
                        break;
                    case "debit":
                        decimal debit = decimal.Parse(e.Value.ToString());
                        // The negative case shows its magnitude: -1500 shows as 1500 here, while
                        // non-negative amounts leave it blank.
                        if (debit >= 0) e.DisplayText = "";
                        else
                            e.DisplayText = (-debit).ToString(GlobalVars.MoneyFormat);
                        break;
                    case "type":
                        // Reads the row's amount from the DataTable by data-source index so the
                        // item type name can vary with its sign.
                        decimal value = (decimal)(this.gridControl1.DataSource as System.Data.DataTable).Rows[e.ListSourceRowIndex]["debit"];
                        e.DisplayText = clEnumNames.Name((TransactionItemTypes)(int)e.Value , value);
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    case "transactiontype":
                        // Negative transaction types have no name and show blank.
                        if ((int)e.Value >= 0)
                        {
                            e.DisplayText = clEnumNames.Name((TransactionTypes)e.Value);
                        }
                        else
                        {
                            e.DisplayText = "";
                        }
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                }
            }
            catch
            {
            }
        }

        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                var view = this.gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (e.RowHandle < 0 || view.RowCount <= 0) return;
                int dataRow = view.GetDataSourceRowIndex(e.RowHandle);
                // Credit and debit carry the same amount from the query, so only one colour
                // applies: maroon for zero or positive, dark green for negative.
                decimal credit = (decimal)(this.gridControl1.DataSource as System.Data.DataTable).Rows[dataRow]["credit"];
                if (credit >= 0) e.Appearance.ForeColor = Color.Maroon;
                decimal debit = (decimal)(this.gridControl1.DataSource as System.Data.DataTable).Rows[dataRow]["debit"];
                if (debit < 0) e.Appearance.ForeColor = Color.DarkGreen;
            }
            catch
            {
            }
        }

        private void fRepJournalPro_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
