/*
 * Lists paid checks from dbCheckPay, joined to their checkbook, bank account and payee, in a grid
 * driven by a report helper. The helper is built from this form and given the grid and the
 * task-pane buttons; the form exposes the query, the dynamic WHERE clause and its parameters
 * through the report interfaces. OnRefresh then reruns the same Filter and FilterParams as a sum
 * query against the selected year's connection to fill the row-count and total labels. Assigning
 * FilterMode resets the filter controls through setFilters and, once the helper exists, refills
 * the form. Grid events color each row by status and reformat the status, due date and amount
 * cells.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;
using XPExplorerBar;
using System.Drawing.Imaging;
using CyneVex;
using DevExpress.XtraPrinting;
using SyreVan.Controls;

namespace SyreVan
{
    /// <summary>
    /// نمایش چکهای پرداخت شده
    /// </summary>
    public partial class fRepChecksPayPro : clFormBase, INSReportFormPro, IReportFormPro
    {
        #region Public Members
        public int ReportId { get; set; }

        /// <summary>
        /// The permission check is passed the from-date currently in the filter.
        /// </summary>
        public bool HasPermission() { return GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepCheckPay, cFromDate.Date.date); }

        public string HeaderFilters { get;private set; }
        public string FooterLeftSummery
        {
            get
            {
                // Produces two lines, each a caption and its value, e.g. a row count of 12 and a
                // total of 1,000 become "caption 12" and "caption 1,000".
                return label5.Text + " " + cRowCount.Text +
                    "\r\n" + label6.Text + " " + cTotal.Text ;
            }
        }
        public string FooterRightSummery
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Fields and FieldsHeaders match by position, so header i captions field i. Each name must
        /// equal an alias in SelectQuery, and adding a column means editing both arrays.
        /// </summary>
        public string[] Fields
        {
            get { return new string[] { "id", "toperson", "orderof", "amount", "duedate", "checkno", "bankname", "status", "returned", "notes" }; }
        }

        public string[] FieldsHeaders
        {
            get { return new string[] { "کد", "پرداخت به", "در وجه", "مبلغ", "سررسید", "شماره چک", "بانک", "وضعیت", "برگشت خورده", "توضیحات" }; }
        }

        public int[] FieldsWidths
        {
            get { return null; }
        }

        public Type DataType
        {
            get { return typeof(clCheckPay); }
        }

        public string SelectQuery
        {
            get
            {
                // The person join is a left join, so checks with no payee still appear.
                // Concatenating a null name part gives null, which ISNULL turns into ''. The inner
                // joins drop any check whose checkbook or bank account row is missing.
                return @"
  select dbcheckpay.id, dbcheckpay.OrderOf as orderof, dbcheckpay.Notes as notes, dbcheckpay.Amount as amount, dbcheckpay.DueDate as duedate, dbcheckpay.CheckNo as checkno, dbcheckpay.Status as status, dbcheckpay.Returned as returned, a.name bankname,  lTrim(ISNULL(tp.company + ' ' + tp.firstName + ' ' + tp.lastName, '')) toperson
  from dbCheckPay   WITH (NOLOCK)
  inner join dbCheckBook cb  WITH (NOLOCK)
  on dbcheckpay.CheckbookId = cb.id
  inner join dbAccount a WITH (NOLOCK)
  on cb.BankId = a.id
  left join DBPerson tp  WITH (NOLOCK)
  on dbcheckpay.toperson = tp.id";
            }
        }

        public string Filter
        {
            get
            {
                string s = string.Empty;

                if (cOrderOf.Text.Trim() != string.Empty)
                    s = " AND OrderOf like @OrderOf";

                if (cPerson.SelectedValue > 0)
                    s += " AND dbcheckpay.toperson = @PersonId";

                // A from-year of 2000 or earlier means no lower bound, and a to-year of 2100 or
                // later means no upper bound. The preset 2001-03-21 to 2121-03-22 adds no date
                // clause at all. Rows whose DueDate equals DateNotSet always pass.
                if (cFromDate.Date.date.Year > 2001 || cToDate.Date.date.Year < 2100)
                {
                    if (cFromDate.Date.date.Year <= 2000)
                        s += " AND ((DueDate < @ToDate) or dueDate = @DateNotSet) ";
                    else if (cToDate.Date.date.Year >= 2100)
                        s += " AND ((DueDate >= @FromDate) or dueDate = @DateNotSet) ";
                    else
                        s += " AND ((DueDate >= @FromDate AND DueDate < @ToDate) or dueDate = @DateNotSet) ";
                }
                if (cStatus.SelectedIndex != -1)
                {
                    // Index 4 is the extra item appended after the enum names. It matches status 0
                    // or status 3. Every other index is sent as the stored status value, which
                    // relies on list positions matching enum values.
                    if (cStatus.SelectedIndex == 4)
                        s += " AND (Status = @Status or Status = @Status2) ";
                    else
                        s += " AND Status = @Status";
                }

                // Item 0 is the blank choice and adds no filter. Items 1 and 2 become parameter
                // values 0 and 1 through SelectedIndex - 1.
                if (cReturnStatus.SelectedIndex > 0)
                    s += " AND dbcheckpay.Returned = @ReturnStatus ";

                if (s.StartsWith(" AND"))
                    s = " WHERE " + s.Substring(4);

                return s;
            }
        }

        public SqlParameter[] FilterParams
        {
            get
            {
                // Recomputes Filter, then supplies all eight parameters whenever any clause
                // exists, including unused ones. ToDate is moved one day later so the "< @ToDate"
                // test includes the whole last day; from = to = today covers today only.
                if (Filter != "")
                    return new SqlParameter[]{
                        new SqlParameter("OrderOf", String.Format("%{0}%", cOrderOf.Text)),
                        new SqlParameter("Status", cStatus.SelectedIndex != 4 ? cStatus.SelectedIndex : 0),
                        new SqlParameter("Status2", 3),
                        new SqlParameter("FromDate", cFromDate.Date.date),
                        new SqlParameter("ToDate", cToDate.Date.date.AddDays(1)),
                        new SqlParameter("DateNotSet", GlobalVars.DateNotSet),
                        new SqlParameter("PersonId", cPerson.SelectedValue),
                        new SqlParameter("ReturnStatus", cReturnStatus.SelectedIndex - 1)
                };
                else
                    return null;
            }
        }

        /// <summary>
        /// Stays null until the constructor creates it, which lets the FilterMode setter skip
        /// refilling during construction.
        /// </summary>
        NSReportFormHelperPro helper = null;
        public NSReportFormHelperPro Helper { get { return helper; } }

        #endregion
        #region Properties
        /// <summary>
        /// Backing field for FilterMode. Writing the field directly neither resets the controls nor
        /// refills the form.
        /// </summary>
        FilterModes filterMode = FilterModes.AllChecks;
        #endregion
        #region Constructors
        /// <summary>
        /// InitializeComponent must run before cStatus is filled. FilterMode is set while helper is
        /// still null, so its setter only resets the controls. SelectedIndex = 1 at the end
        /// overrides the -1 that setFilters leaves.
        /// </summary>
        public fRepChecksPayPro(int ReportId)
        {
            this.ReportId = ReportId;
            
            InitializeComponent();
            Array values = Enum.GetValues(typeof(CheckPayStatus));
            foreach (Enum value in values)
            {
                cStatus.Items.Add(clEnumNames.Name(value));
            }
            cStatus.Items.Add("موجود");

            FilterMode = FilterModes.AllTodaysChecks;
            helper = new NSReportFormHelperPro(this, ReportId, this, gridControl1, cView, cRefresh,
                cSearch, cClose, cApplyFilter, null, true);

            helper.OnRefresh = new EventHandler(OnRefresh);
            cStatus.SelectedIndex = 1;
        }
        #endregion

        private void OnRefresh(object sender, EventArgs e)
        {
            // The row count comes from the grid, but the total comes from a separate database
            // query.
            cRowCount.Text = gridControl1.MainView.RowCount.ToString();
            // abs turns the stored negative amounts positive; for example -500 and -300 sum to
            // -800 and show as 800. An empty result sums to DBNull, which is shown as 0.
            string query =
            "select abs(sum(dbcheckpay.Amount))  from dbCheckPay   WITH (NOLOCK) ";
            DataSet Res = NSCommon.NSCCommon.RunSqlQuery(cYear.SelectedConnectionString, query + Filter, FilterParams);
            object sum = Res.Tables[0].Rows[0][0];
            if (sum is DBNull) sum = 0m;
            cTotal.Text = ((decimal)sum).ToString(GlobalVars.MoneyFormat);
        }

        public override void SetParams(object[] p)
        {
            // A leading FilterModes argument switches mode before the base handling, which resets
            // the controls and refills the form.
            if (p.Length > 0 && p[0] is FilterModes)
                FilterMode = ((FilterModes)p[0]);

            base.SetParams(p);
        }

        protected override void FillForm()
        {
            helper.FillForm();
            base.FillForm();
        }

        private void cClear_Click(object sender, EventArgs e)
        {
            // If the current mode locks status, the same mode is reassigned. That still reruns
            // setFilters and the refill, clearing person and order-of text while keeping the
            // locked status.
            FilterMode = cStatus.Enabled ? FilterModes.AllChecks : FilterMode;
        }

        public FilterModes FilterMode
        {
            get { return filterMode; }
            // Every assignment, even of the same value, resets the filter controls and, once the
            // helper exists, refills the grid.
            set
            {
                filterMode = value;

                setFilters();
                if (helper != null)
                    FillForm();

            }
        }

        /// <summary>
        /// Clears to-date, order-of text, status and person, but leaves cReturnStatus and cYear as
        /// they are. Each mode then sets the dates, and some modes fix the status before disabling
        /// the list. In Cashable and Returnable the from-year is 2001, which is not 2000 or
        /// earlier, so Filter uses both date bounds.
        /// </summary>
        void setFilters()
        {
            cToDate.Date.date = DateTime.Today;
            cOrderOf.Text = "";
            cOrderOf.Text = "";
            cStatus.SelectedIndex = -1;
            cPerson.SetValue(0, false);
            switch (FilterMode)
            {
                case FilterModes.AllChecks:
                    cFromDate.Date = new NSDate(new DateTime(2001, 3, 21));
                    cToDate.Date = new NSDate(new DateTime(2121,3,22));
                    cStatus.Enabled = true;
                    break;

                case FilterModes.AllTodaysChecks:
                    cFromDate.Date = new NSDate(DateTime.Today);
                    cToDate.Date = new NSDate(DateTime.Today);
                    cStatus.Enabled = true;
                    break;
                case FilterModes.Cashable:
                    cFromDate.Date = new NSDate(new DateTime(2001, 3, 21));
                    cToDate.Date = new NSDate(DateTime.Today);
                    cStatus.SelectedIndex = 1;
                    cStatus.Enabled = false;
                    break;

                case FilterModes.Payable:
                    cFromDate.Date = new NSDate(new DateTime(2001, 3, 21));
                    cToDate.Date = new NSDate(new DateTime(2121, 3, 22));
                    cStatus.SelectedIndex = 4;
                    cStatus.Enabled = false;
                    break;
                case FilterModes.Returnable:
                    cFromDate.Date = new NSDate(new DateTime(2001, 3, 21));
                    cToDate.Date = new NSDate(DateTime.Today);
                    cStatus.SelectedIndex = 1;
                    cStatus.Enabled = false;
                    break;
                case FilterModes.ReceiveBackable:
                    cFromDate.Date = new NSDate(new DateTime(2001, 3, 21));
                    cToDate.Date = new NSDate(new DateTime(2121, 3, 22));
                    cStatus.SelectedIndex = 1;
                    cStatus.Enabled = false;
                    break;

            }
        }

        private void fRepChecksPay_Load(object sender, EventArgs e)
        {
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Cashed gives green, ahead of returned in red, ahead of Paid in blue; any other status
        /// keeps the default color. Any exception, such as a missing or null column, is swallowed
        /// and leaves the row uncolored.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                GridView view = gridControl1.MainView as GridView;
                if (e.RowHandle < 0 || view.RowCount <= 0)
                    return;
                CheckPayStatus status = (CheckPayStatus)(int)gridView1.GetDataRow(e.RowHandle)["status"];
                string gridStatus = clEnumNames.Name(status);
                bool returned = (bool)gridView1.GetDataRow(e.RowHandle)["returned"];
                if (status == CheckPayStatus.Cashed)
                {
                    e.Appearance.ForeColor = GlobalVars.Colors.Green;
                }
                else if(Convert.ToBoolean(returned))
                    e.Appearance.ForeColor = GlobalVars.Colors.Red;
                else if (status == CheckPayStatus.Paid)
                {
                    e.Appearance.ForeColor = GlobalVars.Colors.Blue;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// A status cell shows its enum name, and its column is set to filter by display text so
        /// filter lists show names. A due date is shown through ConvertShortDate. An amount is
        /// negated before formatting, so a stored -1500 shows as 1500, and null shows as 0. Errors
        /// leave the default text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                GridView view = gridControl1.MainView as GridView;
                if (view.RowCount <= 0 || e.ListSourceRowIndex < 0)
                    return;

                switch (e.Column.FieldName.Trim().ToLower())
                {
                    case "status":
                        if (e.Value != null)
                        {
                            CheckPayStatus status = (CheckPayStatus)e.Value;
                            e.DisplayText = clEnumNames.Name(status);
                            e.Column.FilterMode = ColumnFilterMode.DisplayText;
                        }
                        break;
                    case "duedate":
                        if (e.Value != null)
                        {
                            if(!string.IsNullOrWhiteSpace(e.Value.ToString()))
                                e.DisplayText = GlobalVars.ConvertShortDate(e.Value.ToString());
                        }
                        break;
                    case "amount":
                        string converted = e.Value != null ? e.Value.ToString() : "0";
                        converted = (-Convert.ToDecimal(converted)).ToString(GlobalVars.MoneyFormat);
                        e.DisplayText = converted;
                        break;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Preset filter modes, each handled in setFilters; SetParams accepts them as its first
        /// argument.
        /// </summary>
        public enum FilterModes
        {
            AllChecks,
            Payable,
            Cashable,
            Returnable,
            ReceiveBackable,
            AllTodaysChecks

        }
    }
}
