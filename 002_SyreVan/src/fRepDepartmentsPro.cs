/*
 * Builds a per-department profit report for a chosen date range. The query combines sale rows that
 * carry a recorded profit with department expense items, which count as negative profit, and
 * groups them by department. The shared report helper runs the query with the date parameters and
 * the ordering filter. Reading SelectQuery first recalculates sales profit for the chosen profit
 * type, so the stored profits are current before the query runs. After each refresh the rows are
 * totalled into the side panel, and showing a row opens that department's detail report over the
 * same dates.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CyneVex;
using NSCommon;
using SyreVan.Enums;
using SyreVan.Repositories;

namespace SyreVan
{
    /// <summary>
    /// گزارش سود بخشها: سود هر بخش در بازه (ردیفهای فروش با سود ثبت شده، منهای هزینه های بخش)؛
    /// نمایش یک سطر گزارش تفصیلی همان بخش را باز می کند.
    /// </summary>
    public partial class fRepDepartmentsPro : clFormBase, INSReportFormPro, SyreVan.Controls.IReportFormPro
    {
        /// <summary>
        /// همان دو بخش گزارش تفصیلی سود بخشها، جمع شده بر بخش؛ پارامترها @FromDate و @ToDate (روز
        /// بعد از پایان بازه).
        /// </summary>
        public const string Query = @"
select x.departmentid as id, 0 row, d.name department, sum(x.sale) sale, sum(x.profit) profit, count(distinct x.transid) doccount
from (
select s.departmentId departmentid, t.id transid, -s.[Count] * s.UnitPrice sale, s.Profit profit
from dbTransactions t WITH (NOLOCK)
inner join dbTransactionItems ti WITH (NOLOCK) on ti.transId = t.id
inner join dbSaleProp s WITH (NOLOCK) on ti.DetailsType = 6 and ti.detailsId = s.id
where t.TransactionSubType in (6, 8) and s.departmentId > 0 and t.[date] >= @FromDate and t.[date] < @ToDate
union all
select ti.departmentid, t.id, 0, -ti.Amount
from dbTransactions t WITH (NOLOCK)
inner join dbTransactionItems ti WITH (NOLOCK) on ti.transId = t.id
where ti.Type in (60, 70, 140) and ti.departmentid > 0 and t.[date] >= @FromDate and t.[date] < @ToDate
) x inner join dbDepartment d WITH (NOLOCK) on d.id = x.departmentid
group by x.departmentid, d.name";

        public int ReportId { get; set; }
        public bool HasPermission()
        {
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepIncome, cFromDate.Date.date, true, true, true, false, 0L);
        }
        public string HeaderFilters { get { return cYear.SelectedDisplayName + " از تاریخ:" + GlobalVars.ConvertShortDateReverse(cFromDate.Date.date) + " تا: " + GlobalVars.ConvertShortDateReverse(cToDate.Date.date); } }
        /// <summary>
        /// cDebitTotal holds the summed sale and cCreditTotal the summed profit, both filled by
        /// OnRefresh.
        /// </summary>
        public string FooterLeftSummery { get { return label8.Text + " " + cDebitTotal.Text + "\r\n" + label9.Text + " " + cCreditTotal.Text; } }
        public string FooterRightSummery { get { return label5.Text + " " + cRowCount.Text + "\r\n" + label6.Text + " " + cDocCount.Text; } }
        /// <summary>
        /// These names must match the query's column aliases, and FieldsHeaders is matched to them
        /// by position.
        /// </summary>
        public string[] Fields { get { return new[] { "id", "row", "department", "doccount", "sale", "profit" }; } }
        public string[] FieldsHeaders { get { return new[] { "کد بخش", "ردیف", "بخش", "تعداد سند", "فروش", "سود" }; } }
        public int[] FieldsWidths { get { return null; } }
        public Type DataType { get { return null; } }
        public string SelectQuery
        {
            get
            {
                // This getter has a side effect: it recomputes stored sale profits before
                // returning the query. The combo index is cast straight to ProfitTypes, which
                // lines up with the items the constructor adds in Enum.GetValues order.
                clProduct.CalculateSalesProfit((ProfitTypes)cmbProfit.SelectedIndex);
                return Query;
            }
        }
        public string Filter { get { return " order by profit desc"; } }
        public SqlParameter[] FilterParams
        {
            // The upper bound is the day after the end date because the query uses "<". For
            // example, an end date of the 10th becomes the 11th at 00:00, so every time on the
            // 10th is included. Taking .Date drops any time part from both bounds.
            get { return new[] { new SqlParameter("@FromDate", cFromDate.Date.date.Date), new SqlParameter("@ToDate", cToDate.Date.date.Date.AddDays(1)) }; }
        }

        NSReportFormHelperPro helper;
        public NSReportFormHelperPro Helper { get { return helper; } }

        private static fRepDepartmentsPro instance;
        public static fRepDepartmentsPro Instance
        {
            get
            {
                // A closed form is disposed, so a new one is built on the next request.
                if (instance == null || instance.IsDisposed)
                    instance = new fRepDepartmentsPro((int)ReportLayoutRepository.ReportType.سود_بخشها);
                return instance;
            }
        }

        public fRepDepartmentsPro(int ReportId)
        {
            this.ReportId = ReportId;
            InitializeComponent();
            foreach (var s in Enum.GetValues(typeof(ProfitTypes)))
                cmbProfit.Items.Add(clEnumNames.Name((ProfitTypes)s));
            // Selecting an item here means SelectQuery always has a valid index to cast.
            cmbProfit.SelectedIndex = 0;
            // OpenDetails is handed over as the show action for the grid and the details button.
            helper = new NSReportFormHelperPro(this, ReportId, this, gridControl1, cDetails, cRefresh, cSearch, cClose, cApplyFilter, OpenDetails, true);
            helper.OnRefresh = OnRefresh;
            cFromDate.Date = new NSDate(DateTime.Today.AddDays(-30));
            cToDate.Date = new NSDate(DateTime.Today);
        }

        private void OpenDetails(object sender, EventArgs e)
        {
            var view = gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            DataRow row = view.GetDataRow(view.FocusedRowHandle);
            // If no row is focused, nothing is opened.
            if (row == null) return;
            new fRepDepartmentDetailsPro((int)row["id"], 0, cFromDate.Date, cToDate.Date).Show(GlobalVars.MainForm);
        }

        private void OnRefresh(object sender, EventArgs e)
        {
            decimal sale = 0, profit = 0;
            int docs = 0;
            // If the grid is not bound, all totals stay zero.
            DataTable t = gridControl1.DataSource as DataTable;
            if (t != null)
                foreach (DataRow r in t.Rows)
                {
                    sale += (decimal)r["sale"];
                    profit += (decimal)r["profit"];
                    docs += (int)r["doccount"];
                }
            // The row count comes from the view and reflects any grid filtering, while the sums
            // cover every row of the DataTable.
            cRowCount.Text = gridControl1.MainView.RowCount.ToString();
            cDocCount.Text = docs.ToString();
            cDebitTotal.Text = sale.ToString(GlobalVars.MoneyFormat);
            cCreditTotal.Text = profit.ToString(GlobalVars.MoneyFormat);
        }

        protected override void FillForm()
        {
            // The helper loads the grid before the base form fill runs.
            helper.FillForm();
            base.FillForm();
        }

        private void cClear_Click(object sender, EventArgs e)
        {
            // Clearing widens the range to very distant dates so that all records are included,
            // then reloads the report.
            cFromDate.Date = new NSDate(new DateTime(2001, 3, 21));
            cToDate.Date = new NSDate(new DateTime(2121, 3, 22));
            FillForm();
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Negative indexes are not data rows, so they are left as they are.
            if (e.ListSourceRowIndex < 0) return;
            switch (e.Column.FieldName.ToLower())
            {
                case "row":
                    // The query always returns 0 for "row", so the shown number is the 1-based
                    // position in the list.
                    e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
                    break;
                case "sale":
                case "profit":
                    e.DisplayText = ((decimal)e.Value).ToString(GlobalVars.MoneyFormat);
                    break;
            }
        }
    }
}
