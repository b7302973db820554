/*
 * A report form that lists warranty records joined to their person's name and filters them by
 * person, warranty kind, pay or receive direction and date range. SelectQuery turns the filter
 * controls into SQL text, and SetTitle turns the same controls into the header text. An
 * NSReportFormHelperPro is built in the constructor with the grid and the refresh, search, close
 * and apply-filter controls; its OnRefresh callback updates the title and the row count. Each time
 * the grid's data source changes, a BackgroundWorker sums the price column off the UI thread and
 * CallBack writes the total into the summary label.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SyreVan.Controls;
using SyreVan.PublicFunctions;
using MyEnum = SyreVan.PublicFunctions.MyEnum;
using System.Text;
using System.Data.SqlClient;
using SyreVan.Repositories;
using CyneVex;

namespace SyreVan.UI
{
    public partial class FrmRepWarrantyPro : clFormBase, INSReportFormPro, IReportFormPro
    {
        /// <summary>
        /// Backing field for Instance: null until first access, and replaced once the form it holds
        /// has been disposed.
        /// </summary>
        static FrmRepWarrantyPro instance = null;
        public int ReportId { get; set; }
        public static FrmRepWarrantyPro Instance
        {
            get
            {
                // A closed form is disposed, so this check gives a reopened report a new window
                // instead of a dead one.
                if (instance == null || instance.IsDisposed)
                    instance = new FrmRepWarrantyPro(Convert.ToInt32(ReportLayoutRepository.ReportType.اسناد_ضمانتی));
                return instance;
            }
        }
        public bool HasPermission()
        {
            return true;
        }

        public string HeaderFilters { get; private set; }
        /// <summary>
        /// Each footer joins a caption label to its value label with one space.
        /// </summary>
        public string FooterLeftSummery { get { return label9.Text + " " + cValueTotal.Text; } }
        public string FooterRightSummery { get { return label5.Text + " " + cRowCount.Text; } }
        /// <summary>
        /// Fields and FieldsHeaders are parallel ten-item arrays, so a header at index i names the
        /// field at index i; keep their order and length in step.
        /// </summary>
        public string[] Fields
        {
            get { return new string[] { "row", "id", "warrantydate", "ispay", "idperson", "personname", "warrantyname", "price", "comment", "kindcomment" }; }
        }

        public string[] FieldsHeaders
        {
            get { return new string[] { "ردیف", "شماره", "تاریخ", "عملیات", "کد طرف حساب", "طرف حساب", "نوع ضمانت", "ارزش ریالی", "توضیحات عملیات", "توضیحات ضمانت" }; }
        }

        public int[] FieldsWidths { get { return null; } }

        public Type DataType { get { return typeof(clTransaction); } }

        public string SelectQuery
        {
            get
            {
                StringBuilder bld = new StringBuilder();
                // "where 1=1" lets every later filter be appended as " and ..." without tracking
                // the first condition. The query gives row as an empty string; its number is
                // filled in by gridView1_CustomColumnDisplayText. ISNULL falls back to nickName
                // when company, firstName or lastName is NULL, and ltrim drops the leading space
                // left by an empty company.
                bld.Append(@"
SELECT '' row, warranty.[id] as id
      ,[idKind] as idkind
      ,[idPerson] as idperson
      ,[IsPay] as ispay
      ,[WarrantyName] as warrantyname
      ,[WarrantyDate] as warrantydate
      ,[Price] as price
      ,warranty.[Comment] as comment
      ,[KindComment] as kindcomment, ltrim(ISNULL(person.company + ' ' + person.firstName + ' ' + person.lastName, person.nickName)) as personname
  FROM [dbo].[DBWarranty] warranty JOIN dbo.DBPerson person ON person.id = warranty.idPerson
where 1=1 ");

                // Only a positive person id adds a condition, so with no selection every person is
                // listed.
                if (cPerson.SelectedValue > 0)
                    bld.AppendFormat(string.Format(" and idPerson = {0} ", cPerson.SelectedValue));
                // cmbType is filled with WarrantyKind values in FrmRepWarrantyConst; any other
                // selected item would filter on idKind = 0.
                if (cmbType.SelectedItem != null)
                    bld.AppendFormat(string.Format(" and idKind = {0} ", cmbType.SelectedItem is MyEnum.WarrantyKind ? (int)((MyEnum.WarrantyKind)cmbType.SelectedItem) : 0));
                // Index 0 is the "all" entry and adds no IsPay condition.
                if (cmbPayRec.SelectedIndex == 1)
                    bld.AppendFormat(" and IsPay = 1");
                if (cmbPayRec.SelectedIndex == 2)
                    bld.AppendFormat(" and IsPay = 0");

                // A from-date year of 2000 or earlier, or a to-date year of 2100 or later, counts
                // as an open bound. The upper bound is the day after cToDate with "<", so the
                // whole last day is included: a to-date of 5 March gives WarrantyDate < 6 March.
                if (cFromDate.Date.date.Year > 2001 || cToDate.Date.date.Year < 2100)
                {
                    if (cFromDate.Date.date.Year <= 2000)
                        bld.AppendFormat(" AND (WarrantyDate < '{0}') ", DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1), false));
                    else if (cToDate.Date.date.Year >= 2100)
                        bld.AppendFormat(" AND (WarrantyDate >= '{0}') ", DBPublicRepository.GetDateSting(cFromDate.Date.date, false));
                    else
                        bld.AppendFormat(" AND (WarrantyDate >= '{0}' and WarrantyDate < '{1}') ", DBPublicRepository.GetDateSting(cFromDate.Date.date, false), DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1), false));
                }

                return bld.ToString();
            }
        }
        public string Filter { get { return ""; } }
        public SqlParameter[] FilterParams { get { return null; } }
        private NSReportFormHelperPro helper = null;
        public NSReportFormHelperPro Helper { get { return helper; } }

        /// <summary>
        /// ReportId must be set before FrmRepWarrantyConst, because the helper is built from it.
        /// </summary>
        public FrmRepWarrantyPro(int ReportId)
        {
            this.ReportId = ReportId;
            FrmRepWarrantyConst(true);
        }

        /// <summary>
        /// InitializeComponent has to run first, since the combo and the helper use the designer's
        /// controls. The from date is set to a week before today. Clearing the kind and person
        /// selections and choosing pay/receive index 0 makes the first query filter only on dates.
        /// </summary>
        private void FrmRepWarrantyConst(bool isSingleton)
        {
            InitializeComponent();
            foreach (Enum item in Enum.GetValues(typeof(MyEnum.WarrantyKind)))
                cmbType.Items.Add(item);
            helper = new NSReportFormHelperPro(this, ReportId, this, gridControl1, null, cRefresh, cSearch, cClose, cApplyFilter, null, isSingleton);
            helper.OnRefresh = new EventHandler(OnRefresh);
            cFromDate.Date = new NSDate(DateTime.Today.AddDays(-7));
            cmbType.SelectedIndex = -1;
            cPerson.SelectedIndex = -1;
            cmbPayRec.SelectedIndex = 0;
        }
        /// <summary>
        /// Called after the helper refreshes; the row count is read from the grid's main view.
        /// </summary>
        private void OnRefresh(object sender, EventArgs e)
        {
            SetTitle();
            cRowCount.Text = gridControl1.MainView.RowCount.ToString();
        }
        /// <summary>
        /// The branches repeat the filter tests in SelectQuery so the header describes the rows
        /// shown; change both together. cmbPayRec.Text supplies the first phrase, so index 0 puts
        /// the "all" caption in the title.
        /// </summary>
        private void SetTitle()
        {
            StringBuilder bld = new StringBuilder(" گزارش " + cmbPayRec.Text);
            if (cPerson.SelectedValue > 0)
                bld.AppendFormat(" طرف حساب: " + cPerson.Text + " ");
            if (cmbType.SelectedItem != null)
                bld.AppendFormat(" نوع ضمانت: " + cmbType.Text + " ");
            if (cFromDate.Date.date.Year > 2001 || cToDate.Date.date.Year < 2100)
            {
                if (cFromDate.Date.date.Year <= 2000)
                    bld.AppendFormat(" تا: {0} ", GlobalVars.ConvertShortDateReverse(cToDate.Date.date));
                else if (cToDate.Date.date.Year >= 2100)
                    bld.AppendFormat(" از: {0} ", GlobalVars.ConvertShortDateReverse(cFromDate.Date.date));
                else
                    bld.AppendFormat(" از: {0} تا: {1} ", GlobalVars.ConvertShortDateReverse(cFromDate.Date.date), GlobalVars.ConvertShortDateReverse(cToDate.Date.date));
            }
            HeaderFilters = bld.ToString();
        }
        /// <summary>
        /// The helper fills the grid first, then the title is built, then the base form's FillForm
        /// runs.
        /// </summary>
        protected override void FillForm()
        {
            helper.FillForm();
            SetTitle();
            base.FillForm();
        }
        #region برای محاسبه جمع تجمعی بصورت رفع تداخل
        /// <summary>
        /// runningTotal holds the cumulative price at each position of the table's default view.
        /// </summary>
        BackgroundWorker bw = null;
        decimal[] runningTotal = null;

        /// <summary>
        /// Runs on the worker thread over the DataTable's DefaultView, so that view's sort and row
        /// filter decide the order. Prices 100, null, 50 give running totals 100, 100, 150 and
        /// valueSum 150. A pending cancellation returns before a result is set.
        /// </summary>
        void SetRunningTotal(object sender, DoWorkEventArgs e)
        {
            decimal sumTotal = 0;
            DataTable table = e.Argument as DataTable;
            DataView dataView = (e.Argument as DataTable).DefaultView;
            int valueIndex = table.Columns.IndexOf("price");
            decimal value;
            decimal valSum = 0;
            for (int i = 0; i < dataView.Count; i++)
            {

                if ((sender as BackgroundWorker).CancellationPending)
                    return;
                DataRow row = dataView[i].Row;

                value = row[valueIndex] is DBNull ? 0 : (decimal)row[valueIndex];
                valSum += value;

                runningTotal[i] = valSum;

                sumTotal += value;
            }

            e.Result = new RunningTotalResult() { valueSum = sumTotal };
        }

        /// <summary>
        /// When the worker failed or stopped early, no result is available and the label shows
        /// zero.
        /// </summary>
        private void CallBack(object sender, RunWorkerCompletedEventArgs e)
        {
            RunningTotalResult result = e.Error == null ? e.Result as RunningTotalResult : null;
            if (result == null)
                result = new RunningTotalResult();
            cValueTotal.Text = result.valueSum.ToString(GlobalVars.MoneyFormat);
        }
        private class RunningTotalResult
        {
            public decimal valueSum = 0;
        }

        #endregion
        /// <summary>
        /// A busy worker is asked to cancel and a new one is created, because a running
        /// BackgroundWorker cannot be started again. The array is kept only while the row count is
        /// at most half its length: with length 10, up to 5 rows reuse it, and 6 rows get a new
        /// array of length 6.
        /// </summary>
        private void dataGridView1_DataSourceChanged(object sender, EventArgs e)
        {

            if (bw != null && bw.IsBusy)
                bw.CancelAsync();
            if (bw == null || bw.IsBusy)
            {
                bw = new BackgroundWorker();
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(CallBack);
                bw.WorkerSupportsCancellation = true;
                bw.DoWork += new DoWorkEventHandler(SetRunningTotal);
            }
            if (runningTotal == null || runningTotal.Length / 2 < (gridControl1.DataSource as DataTable).Rows.Count)
            {
                runningTotal = new decimal[(gridControl1.DataSource as DataTable).Rows.Count];
            }
            bw.RunWorkerAsync(gridControl1.DataSource);
        }

        /// <summary>
        /// Display text is chosen by the lowercased field name. The row column shows the 1-based
        /// list index, so index 0 reads "1". DisplayText filter mode makes column filters match the
        /// text shown. Any exception is swallowed and the default text stays.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                GridView currentView = gridControl1.MainView as GridView;
                if (currentView.RowCount <= 0 || e.ListSourceRowIndex < 0)
                    return;
                switch (e.Column.FieldName.Trim().ToLower())
                {
                    case "row":
                        e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    case "price":
                        decimal amount = e.Value is DBNull ? 0 : (decimal)e.Value;
                        e.DisplayText = amount.ToString(GlobalVars.MoneyFormat);
                        break;
                    case "warrantydate":
                        e.DisplayText = GlobalVars.ConvertShortDate((DateTime)e.Value);
                        break;
                    case "ispay":
                        e.DisplayText = (bool)e.Value == true ? "پرداخت ضمانت" : "دریافت ضمانت";
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    default:
                        break;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// A price of zero or more colors the row green and a negative price colors it red; a NULL
        /// price fails the cast, and the exception is caught so the row keeps its default color.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                GridView currentView = gridControl1.MainView as GridView;
                if (e.RowHandle < 0 || currentView.RowCount <= 0)
                    return;
                decimal amount = (decimal)gridView1.GetDataRow(e.RowHandle)["price"];
                e.Appearance.ForeColor = amount >= 0 ? GlobalVars.Colors.Green : GlobalVars.Colors.Red;
            }
            catch
            {

            }
        }
    }
}
