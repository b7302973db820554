/*
 * Builds the user activity report: the form exposes a SQL query filtered by user, action type and
 * date range, plus field names, headers and header/footer text, through its report interface, and
 * hands the grid and its task items to a report helper. The constructor fills the two combo boxes,
 * creates the helper and registers OnRefresh. After each refresh, OnRefresh rebuilds the header
 * text and the row count. SelectQuery and SetTitle test the date pickers with the same year rules,
 * so the query and the printed header describe the same filter. Row numbers, dates and action
 * names are formatted per cell at display time.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using SyreVan.Model;
using SyreVan.PublicFunctions;
using MyEnum = SyreVan.PublicFunctions.MyEnum;
using DevExpress.XtraGrid.Views.Base;
using System.Text;
using System.Data.SqlClient;
using SyreVan.Controls;
using SyreVan.Repositories;

namespace SyreVan.UI
{
    /// <summary>
    /// گزارش گزارش تاریخچه فعالیت کاربران
    /// </summary>
    public partial class FrmRepUserLogPro : clFormBase, INSReportFormPro
    {

        public int ReportId { get; set; }

        /// <summary>
        /// زمانیکه این متد فراخوانی میشود تمام کنترلها قفل میشوند
        /// از اینجا میتوانید دسترسی به فرم را بررسی و درصورت عدم
        /// تایید مجوز لازم، کلیه کنترلهای موجود در فرم را به صورت جداگانه
        /// و بر اساس دسترسیهای موجود فعال نمائید
        /// </summary>
        public bool HasPermission()
        {
            // Always grants access, so no control is locked by permission checks.
            return true;
        }


        #region StimuldoeReport implementation
        /// <summary>
        /// توضیحات هدر که در بالای گزارش چاپی نشون داده میشه
        /// </summary>
        public string HeaderFilters { get; private set; }

        /// <summary>
        /// توضیحات پایین سمت چپ صفحه که در گزارش چاپ میشه اضافه میشه
        /// </summary>
        public string FooterLeftSummery
        {
            get { return ""; }
        }

        /// <summary>
        /// توضیحات پایین سمت راست صفحه که در گزارش چاپ میشه اضافه میشه
        /// </summary>
        public string FooterRightSummery
        {
            // Pairs the label with the current count, e.g. a refresh that showed 42 rows prints
            // "تعداد ردیفها: 42".
            get { return label5.Text + " " + cRowCount.Text; }
        }

        /// <summary>
        /// نام فیلدهایی که گزارش خروجی رو نشون میده
        /// </summary>
        public string[] Fields
        {
            get
            {
                // Index i here matches index i in FieldsHeaders; "row" comes back from the query
                // as an empty string and gets its number in gridView1_CustomColumnDisplayText.
                return new[]
                         {
                             "row", "id", "activitydate","activitytime", "actiontypeid" ,
                             "userid", "username", "fullname", "comment", "systemname"
                         };
            }
        }

        /// <summary>
        /// سرعنوانهای ستونها
        /// </summary>
        public string[] FieldsHeaders
        {
            get
            {
                return new[]
                         {
                             "ردیف", "شماره","تاریخ","زمان","عملیات",
                             "کد کاربر", "کاربر", "نام و نام خانوادگی", "شرح", "نام سیستم"
                         };
            }
        }

        public int[] FieldsWidths
        {
            get { return null; }
        }

        public Type DataType
        {
            get { return typeof(clTransaction); }
        }

        /// <summary>
        /// کوئری اصلی گزارش
        /// </summary>
        public string SelectQuery
        {
            get
            {
                StringBuilder sqlquery = new StringBuilder();

                // WHERE 1=1 lets each optional filter below be appended as " and ..." whether or
                // not an earlier one was added.
                sqlquery.Append(@"
SELECT '' row, 
dbo.DBLog.[id] as id
      ,[UserId] as userid
      ,[RecordId] as recordid
      ,[ActionTypeId] as actiontypeid
      ,[TableId] as tableid
      ,dbo.DBLog.[Comment] as comment
      ,[ActivityDate] as activitydate
      ,[SystemName] as systemname
	  ,[Username] as username
	  ,p.firstName + ' ' + p.lastName fullname,
CAST(ActivityDate AS time(0)) activitytime
  FROM [dbo].[DBLog]
  JOIN dbo.DBUsers u ON u.PersonId = DBLog.UserId
  JOIN dbo.DBPerson p ON p.id = u.PersonId
where 1=1 ");
                // cmbUser's value is DBUser.PersonId, which matches the join u.PersonId =
                // DBLog.UserId; with SelectedIndex -1 the value does not convert to int and no
                // user filter is added.
                if (MyConverter._GetInt(cmbUser.SelectedValue).HasValue)
                    sqlquery.AppendFormat(@" and UserId = " + cmbUser.SelectedValue?.ToString() + " ");

                // The combo holds only boxed MyEnum.ActionType values, so a selection yields its
                // integer code; 2 is used only for an item of any other type.
                if (cmbType.SelectedItem != null)
                    sqlquery.AppendFormat($" and ActionTypeId = {(cmbType.SelectedItem is MyEnum.ActionType ? (int)(MyEnum.ActionType)cmbType.SelectedItem : 2)} ");
                // Year limits act as "open" markers: a from-year of 2001 or earlier together with
                // a to-year of 2100 or later adds no date filter. Example: from 2001 and to 2050
                // skips this branch and the next two, so the else branch applies both bounds.
                if (cFromDate.Date.date.Year <= 2001 && cToDate.Date.date.Year >= 2100)
                {
                    //همه مشخص نشده
                }
                else if (cFromDate.Date.date.Year <= 2000)
                {

                    // The upper bound is the start of the following day, exclusive, so the whole
                    // to-day is kept: a to-date of 10 March gives ActivityDate < 11 March.
                    sqlquery.AppendFormat(" AND (ActivityDate < '{0}') ", DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1), false));
                }
                else if (cToDate.Date.date.Year >= 2100)
                {

                    sqlquery.AppendFormat(" AND (ActivityDate >= '{0}') ", DBPublicRepository.GetDateSting(cFromDate.Date.date, false));
                }
                else
                {
                    sqlquery.AppendFormat(" AND (ActivityDate >= '{0}' and ActivityDate < '{1}') ", DBPublicRepository.GetDateSting(cFromDate.Date.date, false), DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1), false));
                }
                return sqlquery.ToString();
            }
        }

        /// <summary>
        /// گزینه هایی که لازم است در قالب کلاس جمع بندی شود
        /// </summary>
        public string Filter
        {
            get
            {
                return "";
            }
        }

        public SqlParameter[] FilterParams
        {
            get { return null; }
        }

        private class RunningTotalResult
        {
            public decimal valueSum = 0;
        }
        #endregion

        public NSReportFormHelperPro Helper { get { return helper; } }
        /// <summary>
        /// Created in the constructor; the overridden FillForm calls it.
        /// </summary>
        private NSReportFormHelperPro helper = null;
        private BackgroundWorker bw = null;
        /// <summary>
        /// Sized in dataGridView1_DataSourceChanged from the bound table's row count.
        /// </summary>
        private decimal[] runningTotal = null;


        public FrmRepUserLogPro(int ReportId)
        {
            this.ReportId = ReportId;
            // Passes true as the isSingleton argument, which is forwarded to the helper.
            FrmRepUserLogConst(true);
        }

        private void FrmRepUserLogConst(bool isSingleton)
        {
            InitializeComponent();
            // Adds every ActionType value, so SelectedItem is the enum itself and SelectQuery can
            // cast it.
            foreach (var item in Enum.GetValues(typeof(MyEnum.ActionType)))
                cmbType.Items.Add(item);

            cmbUser.DataSource = Repositories.Repository.SelectAll<DBUser>();
            cmbUser.DisplayMember = nameof(DBUser.Username);
            cmbUser.ValueMember = nameof(DBUser.PersonId);


            // The helper is built after InitializeComponent because it receives the grid and the
            // buttons created there.
            helper = new NSReportFormHelperPro(this, ReportId, this, gridControl1, null,
                                               cRefresh, cSearch, cClose, cApplyFilter, null, isSingleton);

            helper.OnRefresh = OnRefresh;

            // The from-date defaults to a week before today; the to-date keeps the value set in
            // the designer.
            cFromDate.Date = new CyneVex.NSDate(DateTime.Today.AddDays(-7));
            // Binding a DataSource selects the first row, so both combos are cleared here to start
            // with no user or type filter.
            cmbType.SelectedIndex = -1;
            cmbUser.SelectedIndex = -1;

        }

        void OnRefresh(object sender, EventArgs e)
        {
            SetTitle();
            // Uses the view's RowCount, which counts the rows the grid view currently has.
            cRowCount.Text = gridControl1.MainView.RowCount.ToString();
        }


        void SetTitle()
        {

            // Follows the same branches as SelectQuery, but writes the dates with
            // GlobalVars.ConvertShortDateReverse.
            StringBuilder sb = new StringBuilder(" گزارش " + this.Text);
            if (MyConverter._GetInt(cmbUser.SelectedValue).HasValue)
                sb.AppendFormat($" کاربر: {cmbUser.Text} ");

            if (cmbType.SelectedItem != null)
                sb.AppendFormat($" نوع عملیات: {cmbType.Text} ");
            if (cFromDate.Date.date.Year <= 2001 && cToDate.Date.date.Year >= 2100)
            {
                //همه مشخص نشده
            }
            else if (cFromDate.Date.date.Year <= 2000)
            {
                sb.AppendFormat(" تا: {0} ", GlobalVars.ConvertShortDateReverse(cToDate.Date.date));
            }
            else if (cToDate.Date.date.Year >= 2100)
            {
                sb.AppendFormat(" از: {0} ", GlobalVars.ConvertShortDateReverse(cFromDate.Date.date));
            }
            else
            {
                sb.AppendFormat(" از: {0} تا: {1} ", GlobalVars.ConvertShortDateReverse(cFromDate.Date.date),
                                GlobalVars.ConvertShortDateReverse(cToDate.Date.date));
            }
            // Read through the report interface as the text printed above the report.
            HeaderFilters = sb.ToString();
        }

        protected override void FillForm()
        {
            // Helper fill runs first, then the header is rebuilt from the current filter controls,
            // then the base form's fill.
            helper.FillForm();
            SetTitle();
            base.FillForm();
        }

        private void SetRunningTotal(object sender, DoWorkEventArgs e)
        {
        }

        private void CallBack(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void dataGridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Cancellation is only requested, so a worker that was busy is still busy on the next
            // check and gets replaced by a new one.
            if (bw != null && bw.IsBusy) bw.CancelAsync();

            if (bw == null || bw.IsBusy)
            {
                bw = new BackgroundWorker();
                bw.RunWorkerCompleted += CallBack;
                bw.WorkerSupportsCancellation = true;
                bw.DoWork += SetRunningTotal;
            }
            // Example: with a 100-slot array and 60 rows, 100/2 = 50 < 60, so a new 60-slot array
            // is made; with 40 rows the old array is kept.
            if (runningTotal == null || runningTotal.Length / 2 < (gridControl1.DataSource as DataTable).Rows.Count)
            {
                runningTotal = new decimal[(gridControl1.DataSource as DataTable).Rows.Count];
            }

            // Hands the bound data source to SetRunningTotal as the DoWork argument.
            bw.RunWorkerAsync(gridControl1.DataSource);
        }

        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Any exception while formatting leaves the grid's default text for that cell.
            try
            {

                GridView view = gridControl1.MainView as GridView;

                // Cells with a negative source index and grids with no rows keep their default
                // text.
                if (view.RowCount > 0 && e.ListSourceRowIndex >= 0)
                {
                    switch (e.Column.FieldName.ToLower().Trim())
                    {
                        case "row":
                            // Numbers follow the data source index, so row 0 shows "1" no matter
                            // how the view is sorted; DisplayText filter mode makes filters match
                            // these numbers.
                            e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
                            e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                            break;
                        case "activitydate":
                            e.DisplayText = GlobalVars.ConvertShortDate((DateTime)e.Value);
                            break;
                        case "actiontypeid":
                        case "":
                            // The stored value is read as a byte, cast to ActionType and shown as
                            // that enum's name; a column with an empty field name gets the same
                            // treatment.
                            e.DisplayText = clEnumNames.Name((MyEnum.ActionType)MyConverter.GetByte(e.Value));
                            e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                            break;

                    }
                }
            }
            catch { }
        }

    }
}
