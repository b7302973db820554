/*
 * Estimates what to reorder. For each product sold in the chosen date range, the query returns the
 * quantity sold in that range, the current stock and a reorder quantity: the shortfall of stock
 * against that range's sales. It prices the reorder at the UnitPrice of the product's latest
 * subtype-5 transaction. The form hands its query, parameters, ordering clause and column lists to
 * NSReportFormHelperPro, along with the grid and buttons. The helper then calls OnRefresh back so
 * the loaded rows can be totalled into the footer labels.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CyneVex;
using SyreVan.Repositories;

namespace SyreVan
{
    /// <summary>
    /// تخمین سفارش: برای هر کالا فروش بازه، موجودی فعلی و مقدار سفارش (فروش بازه منهای موجودی،
    /// تا دوره ای به همان طول پوشش داده شود) با مبلغ تخمینی به آخرین قیمت خرید.
    /// </summary>
    public partial class fRepOrderEstimatePro : clFormBase, INSReportFormPro, SyreVan.Controls.IReportFormPro
    {
        /// <summary>پارامترها @FromDate و @ToDate (روز بعد از پایان بازه)؛ تنها کالاهای با فروش در بازه</summary>
        public const string Query = @"
select p.id as id, 0 row, p.Name name, x.sold sold, x.stock stock,
case when x.sold > x.stock then x.sold - x.stock else 0 end ordercount,
(case when x.sold > x.stock then x.sold - x.stock else 0 end) * isnull((select top 1 s2.UnitPrice from dbSaleProp s2 WITH (NOLOCK)
  inner join dbTransactionItems ti2 WITH (NOLOCK) on ti2.DetailsType = 6 and ti2.detailsId = s2.id
  inner join dbTransactions t2 WITH (NOLOCK) on t2.id = ti2.transId
  where ti2.PersonId = p.id and t2.TransactionSubType = 5 order by t2.[date] desc, ti2.id desc), 0) amount
from (
select ti.PersonId productid,
sum(case when t.TransactionSubType = 6 and t.[date] >= @FromDate and t.[date] < @ToDate then -s.[Count] else 0 end) sold,
sum(s.[Count]) stock
from dbSaleProp s WITH (NOLOCK)
inner join dbTransactionItems ti WITH (NOLOCK) on ti.DetailsType = 6 and ti.detailsId = s.id
inner join dbTransactions t WITH (NOLOCK) on t.id = ti.transId
group by ti.PersonId
) x inner join DBProduct p WITH (NOLOCK) on p.id = x.productid
where x.sold > 0";

        public int ReportId { get; set; }
        public bool HasPermission()
        {
            // The permission check is tied to the range's start date, so it can depend on which
            // date is chosen.
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepFinancial, cFromDate.Date.date, false, true, true, false, 0L);
        }
        public string HeaderFilters { get { return cYear.SelectedDisplayName + " از تاریخ:" + GlobalVars.ConvertShortDateReverse(cFromDate.Date.date) + " تا: " + GlobalVars.ConvertShortDateReverse(cToDate.Date.date); } }
        /// <summary>
        /// cDebitTotal and cCreditTotal are reused here to hold the total reorder quantity and its
        /// total estimated amount, which OnRefresh writes.
        /// </summary>
        public string FooterLeftSummery { get { return label8.Text + " " + cDebitTotal.Text + "\r\n" + label9.Text + " " + cCreditTotal.Text; } }
        public string FooterRightSummery { get { return label5.Text + " " + cRowCount.Text + "\r\n" + label6.Text + " " + cDocCount.Text; } }
        /// <summary>
        /// Matched by position with FieldsHeaders. The names must equal the query's column aliases.
        /// </summary>
        public string[] Fields { get { return new[] { "id", "row", "name", "sold", "stock", "ordercount", "amount" }; } }
        public string[] FieldsHeaders { get { return new[] { "کد کالا", "ردیف", "کالا", "فروش بازه", "موجودی", "سفارش", "مبلغ تخمینی" }; } }
        public int[] FieldsWidths { get { return null; } }
        public Type DataType { get { return typeof(clProduct); } }
        public string SelectQuery { get { return Query; } }
        /// <summary>
        /// Sorts the largest shortfalls first.
        /// </summary>
        public string Filter { get { return " order by ordercount desc"; } }
        public SqlParameter[] FilterParams
        {
            // @ToDate is the day after cToDate because the query uses t.[date] < @ToDate. For
            // example, To = the 10th gives @ToDate = the 11th at 00:00, so a sale at 18:00 on the
            // 10th still counts.
            get { return new[] { new SqlParameter("@FromDate", cFromDate.Date.date.Date), new SqlParameter("@ToDate", cToDate.Date.date.Date.AddDays(1)) }; }
        }

        NSReportFormHelperPro helper;
        public NSReportFormHelperPro Helper { get { return helper; } }

        private static fRepOrderEstimatePro instance;
        public static fRepOrderEstimatePro Instance
        {
            get
            {
                // A closed, disposed form is replaced, so reopening the report always gets a
                // usable window.
                if (instance == null || instance.IsDisposed)
                    instance = new fRepOrderEstimatePro((int)ReportLayoutRepository.ReportType.تخمین_سفارش);
                return instance;
            }
        }

        public fRepOrderEstimatePro(int ReportId)
        {
            this.ReportId = ReportId;
            InitializeComponent();
            helper = new NSReportFormHelperPro(this, ReportId, this, gridControl1, cDetails, cRefresh, cSearch, cClose, cApplyFilter, null, true);
            helper.OnRefresh = OnRefresh;
            // The default range is the last 30 days. cClear_Click repeats it.
            cFromDate.Date = new NSDate(DateTime.Today.AddDays(-30));
            cToDate.Date = new NSDate(DateTime.Today);
        }

        private void OnRefresh(object sender, EventArgs e)
        {
            // The casts assume the query returns decimal columns. Products whose stock covers
            // their sales have ordercount 0. They still appear in the grid but are not counted in
            // shortItems.
            decimal count = 0, amount = 0;
            int shortItems = 0;
            DataTable t = gridControl1.DataSource as DataTable;
            if (t != null)
                foreach (DataRow r in t.Rows)
                {
                    // Totals come from every row of the bound table, whatever the grid view shows.
                    // For example, rows (5, 100) and (0, 0) give count 5, amount 100 and
                    // shortItems 1.
                    count += (decimal)r["ordercount"];
                    amount += (decimal)r["amount"];
                    if ((decimal)r["ordercount"] > 0) shortItems++;
                }
            // The row count comes from the grid view, while the totals above come from the whole
            // table.
            cRowCount.Text = gridControl1.MainView.RowCount.ToString();
            cDocCount.Text = shortItems.ToString();
            cDebitTotal.Text = count.ToString(GlobalVars.NumberFormat);
            cCreditTotal.Text = amount.ToString(GlobalVars.MoneyFormat);
        }

        protected override void FillForm()
        {
            helper.FillForm();
            base.FillForm();
        }

        private void cClear_Click(object sender, EventArgs e)
        {
            cFromDate.Date = new NSDate(DateTime.Today.AddDays(-30));
            cToDate.Date = new NSDate(DateTime.Today);
            // Reloading applies the reset dates straight away.
            FillForm();
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Rows that have no data-source index get no custom text.
            if (e.ListSourceRowIndex < 0) return;
            switch (e.Column.FieldName.ToLower())
            {
                case "row":
                    // The number shown is the row's index in the source table plus one. It follows
                    // the query's ordering, not any re-sorting done in the grid.
                    e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
                    break;
                case "amount":
                    // Amounts use the money format; quantities use the number format.
                    e.DisplayText = ((decimal)e.Value).ToString(GlobalVars.MoneyFormat);
                    break;
                case "sold":
                case "stock":
                case "ordercount":
                    e.DisplayText = ((decimal)e.Value).ToString(GlobalVars.NumberFormat);
                    break;
            }
        }
    }
}
