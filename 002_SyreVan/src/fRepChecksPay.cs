/*
 * Shows a report of paid checks: it joins each check to its checkbook's bank account and payee,
 * and lets the user narrow it with the filter controls in the side pane. The form is a single
 * shared instance. Presets in FilterMode fill the controls through setFilters. Filter and
 * FilterParams turn the control values into a WHERE clause and its SQL parameters. The constructor
 * hands the grid and pane items to an NSReportFormHelper and registers OnRefresh, which fills the
 * row count and amount total after each refresh.
 */
namespace SyreVan {
  using System;
  using System.Windows.Forms;
  using NSCommon;
  using System.Data.SqlClient;
  using System.Data;

  public partial class fRepChecksPay : clFormBase, INSReportForm {
    /// <summary>
    /// A new form is built when none exists yet or the previous one has been disposed, so callers
    /// never get a closed form.
    /// </summary>
    public static fRepChecksPay Instance { get { if(instance == null || instance.IsDisposed) instance = new fRepChecksPay(); return instance; } }
    private static fRepChecksPay instance;

    public bool HasPermission() { 
      // The permission check uses the currently selected from-date.
      return GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepCheckPay, cFromDate.Date.date); 
    }
    public string HeaderFilters {
      get { return null; }
      private set { }
    }
    /// <summary>
    /// Joins the row-count and total labels on two lines separated by CRLF.
    /// </summary>
    public string FooterLeftSummery {
      get {
        return label5.Text + " " + cRowCount.Text + "\r\n" + label6.Text + " " + cTotal.Text;
      }
    }
    public string FooterRightSummery {
      get {
        return "";
      }
    }


    #region - Report Vars -

    public enum FilterModes { AllChecks, Payable, Cashable, Returnable, ReceiveBackable, AllTodaysChecks };

    /// <summary>
    /// Same order and count as FieldsHeaders; each name matches a column alias in SelectQuery.
    /// </summary>
    public string[] Fields { get {
        return new string[] { "id", "toperson", "OrderOf" , "Amount" , "DueDate", "CheckNo", "bankname", "Status", "Returned", "Notes"};
      }}
    public string[] FieldsHeaders { get { return new string[] { "کد","پرداخت به", "در وجه" , "مبلغ" , "سررسید", "شماره چک", "بانک", "وضعیت", "برگشت خورده", "توضیحات"}; } }
    public int[] FieldsWidths { get {  return null; } }
    public Type DataType { get { return typeof(clCheckPay); } }
    /// <summary>
    /// The inner joins keep only checks whose checkbook and bank account rows exist, while the left
    /// join lets a check with no payee show an empty toperson.
    /// </summary>
    public string SelectQuery
    {
      get {
        return @"
  select dbcheckpay.id, dbcheckpay.OrderOf, dbcheckpay.Notes, dbcheckpay.Amount, dbcheckpay.DueDate, dbcheckpay.CheckNo, dbcheckpay.Status, dbcheckpay.Returned, a.name bankname,  lTrim(ISNULL(tp.company + ' ' + tp.firstName + ' ' + tp.lastName, '')) toperson
  from dbCheckPay   WITH (NOLOCK)
  inner join dbCheckBook cb  WITH (NOLOCK)
  on dbcheckpay.CheckbookId = cb.id
  inner join dbAccount a WITH (NOLOCK)
  on cb.BankId = a.id
  left join DBPerson tp  WITH (NOLOCK)
  on dbcheckpay.toperson = tp.id"; } }
    public string Filter { get {
        string s = string.Empty;
        if(cOrderOf.Text.Trim() != string.Empty)
          s = " AND OrderOf like @OrderOf";
        if(cPerson.SelectedValue > 0)
          s += " AND dbcheckpay.toperson = @PersonId";
        // A from-year of 2001 or earlier and a to-year of 2100 or later count as open bounds; with
        // both open no date clause is added. Checks whose due date equals DateNotSet always pass
        // the date clause.
        if(cFromDate.Date.date.Year > 2001 || cToDate.Date.date.Year < 2100) {
          if(cFromDate.Date.date.Year <= 2000)
            s += " AND ((DueDate < @ToDate) or dueDate = @DateNotSet) ";
          else if(cToDate.Date.date.Year >= 2100)
            s += " AND ((DueDate >= @FromDate) or dueDate = @DateNotSet) ";
          else
            s += " AND ((DueDate >= @FromDate AND DueDate < @ToDate) or dueDate = @DateNotSet) ";
        }
        if(cStatus.SelectedIndex != -1) {
          // Index 4 matches two statuses (0 or 3, bound in FilterParams); any other index is
          // itself the status value.
          if(cStatus.SelectedIndex == 4)
            s += " AND (Status = @Status or Status = @Status2) ";
          else
            s += " AND Status = @Status";
        }
        // Index 0 is the blank item meaning no filter; indices 1 and 2 become Returned values 0
        // and 1.
        if(cReturnStatus.SelectedIndex > 0)
          s += " AND dbcheckpay.Returned = @ReturnStatus ";

        if(s.StartsWith(" AND")) s = " WHERE " + s.Substring(4);
        return s;
      }
    }


    public SqlParameter[] FilterParams { get {
        if(Filter != "")
          return new SqlParameter[] {
                        new SqlParameter("OrderOf", string.Format("%{0}%", cOrderOf.Text)),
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

    #endregion

    /// <summary>
    /// Stays null until the constructor creates it; the FilterMode setter relies on that to skip
    /// FillForm during construction.
    /// </summary>
    private NSReportFormHelper helper = null;
    public NSReportFormHelper Helper { get { return helper; } }

    /// <summary>
    /// FilterMode is set before helper exists, so the preset fills the controls without loading
    /// data. The final status index 1 then overrides the -1 that setFilters left for
    /// AllTodaysChecks.
    /// </summary>
    private fRepChecksPay() {
      InitializeComponent();

      var allvals = Enum.GetValues(typeof(CheckPayStatus));
      foreach(var v in allvals) {
        cStatus.Items.Add(clEnumNames.Name((Enum)v));
      }
      cStatus.Items.Add("موجود");

      FilterMode = FilterModes.AllTodaysChecks;
      helper = new NSReportFormHelper(this, dataGridView1, cView, cRefresh, cSearch, cClose, cApplyFilter, contextMenuStrip1);
      helper.OnRefresh = new EventHandler(OnRefresh);
      cStatus.SelectedIndex = 1;
    }
    /// <summary>
    /// The total reruns an aggregate with the same Filter and parameters on the selected year's
    /// connection. A SUM over no rows returns DBNull, which is shown as zero.
    /// </summary>
    private void OnRefresh(object sender, EventArgs e) {
      cRowCount.Text = dataGridView1.Rows.Count.ToString();
      string query = "select abs(sum(dbcheckpay.Amount))"
        + "  from dbCheckPay   WITH (NOLOCK) ";
      var ds = NSCommon.NSCCommon.RunSqlQuery(cYear.SelectedConnectionString, query + Filter, FilterParams);
      
      var val = ds.Tables[0].Rows[0][0];
      if(val is DBNull) val = decimal.Zero;
      cTotal.Text = ((decimal)val).ToString(GlobalVars.MoneyFormat);
    }


    /// <summary>
    /// A leading FilterModes argument is applied before the base class handles the parameters.
    /// </summary>
    public override void SetParams(object[] p) {
      if(p.Length > 0 && p[0] is FilterModes)
        FilterMode = (FilterModes)p[0];
      base.SetParams(p);
    }

    #region - Layout -

    protected override void FillForm() {
      helper.FillForm();
      base.FillForm();
    }

    #endregion

    private void cClear_Click(object sender, EventArgs e) {
      // When the status combo is enabled, this resets to AllChecks. When a preset has locked it,
      // the current mode is reapplied instead, which still resets that mode's controls.
      FilterMode = cStatus.Enabled ? FilterModes.AllChecks : FilterMode;
    }

    private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
      var nm = dataGridView1.Columns[e.ColumnIndex].DataPropertyName.ToLower();
      // The row colour checks are in priority order: cashed gives green, then returned gives red,
      // then paid gives blue; any other row keeps its colour.
      if(nm == "status") {
        var status = (CheckPayStatus)e.Value;
        e.Value = clEnumNames.Name(status);
        var dr = dataGridView1.Rows[e.RowIndex].DataBoundItem as System.Data.DataRowView;

        if(status == CheckPayStatus.Cashed)
          dataGridView1.Rows[e.RowIndex].DefaultCellStyle.ForeColor = GlobalVars.Colors.Green;
        else if((bool)dr["Returned"])
          dataGridView1.Rows[e.RowIndex].DefaultCellStyle.ForeColor = GlobalVars.Colors.Red;
        else if(status == CheckPayStatus.Paid)
          dataGridView1.Rows[e.RowIndex].DefaultCellStyle.ForeColor = GlobalVars.Colors.Blue;
      }
      else if(nm == "duedate")
        e.Value = GlobalVars.ConvertShortDate(e.Value.ToString());
      else if(nm == "amount")
        e.Value = (-(decimal)e.Value).ToString(GlobalVars.MoneyFormat);
      else if(nm == "returned")
        e.Value = ((bool)e.Value) ? "*" : "";
    }

    private FilterModes filterMode = FilterModes.AllChecks;
    public FilterModes FilterMode {
      get { return filterMode; }
      // Every assignment, even of the same mode, resets the controls and reloads the grid once
      // helper exists.
      set {
        filterMode = value;

        setFilters();
        if(helper != null )
          FillForm();
      }
    }
    /// <summary>
    /// Shared resets run first, then the preset sets the dates. Under Filter's year tests,
    /// AllChecks (2001-03-21 to 2121-03-22) adds no date clause. Cashable uses both bounds, giving
    /// DueDate &gt;= 2001-03-21 and DueDate &lt; tomorrow.
    /// </summary>
    private void setFilters() {
      cToDate.Date.date = DateTime.Today;
      cOrderOf.Text = "";
      cOrderOf.Text = "";
      cStatus.SelectedIndex = -1;
      cPerson.SetValue(0);

      switch(FilterMode) {
        case FilterModes.AllChecks:
          cFromDate.Date = new CyneVex.NSDate(new DateTime(2001, 03, 21));
          cToDate.Date = new CyneVex.NSDate(new DateTime(2121, 3, 22));
          cStatus.Enabled = true;
          break;
        case FilterModes.AllTodaysChecks:
          cFromDate.Date = new CyneVex.NSDate(DateTime.Today);
          cToDate.Date = new CyneVex.NSDate(DateTime.Today);
          cStatus.Enabled = true;
          break;
        case FilterModes.Cashable:
          cFromDate.Date = new CyneVex.NSDate(new DateTime(2001, 03, 21));
          cToDate.Date = new CyneVex.NSDate(DateTime.Today);
          cStatus.SelectedIndex = 1;
          cStatus.Enabled = false;
          break;
        case FilterModes.Payable:
          cFromDate.Date = new CyneVex.NSDate(new DateTime(2001, 03, 21));
          cToDate.Date = new CyneVex.NSDate(new DateTime(2121, 3, 22));
          cStatus.SelectedIndex = 4;
          cStatus.Enabled = false;
          break;
        case FilterModes.Returnable:
          cFromDate.Date = new CyneVex.NSDate(new DateTime(2001, 03, 21));
          cToDate.Date = new CyneVex.NSDate(DateTime.Today);
          cStatus.SelectedIndex = 1;
          cStatus.Enabled = false;
          break;
        case FilterModes.ReceiveBackable:
          cFromDate.Date = new CyneVex.NSDate(new DateTime(2001, 03, 21));
          cToDate.Date = new CyneVex.NSDate(new DateTime(2121, 3, 22));
          cStatus.SelectedIndex = 1;
          cStatus.Enabled = false;
          break;
      }
    }
  }
}
