/*
 * Shows received checks in a grid, read from dbcheckrec with the sending and receiving persons
 * joined in. The filter controls build the WHERE clause and a matching parameter array.
 * NSReportFormHelperPro runs the query, uses the form's view, refresh, search, close and
 * apply-filter buttons, and calls OnRefresh after each load. OnRefresh runs the same filter again
 * to fill the row count and the total amount. FilterMode presets the date range and status
 * controls and then refills the form, but only once the helper exists. Only one open instance is
 * kept, reached through Instance.
 */
using DevExpress.XtraGrid.Views.Base;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SyreVan
{
    /// <summary>
    /// فرم گزارش چکهای دریافتی
    /// </summary>
    public partial class fRepChecksRecPro : SyreVan.clFormBase, INSReportFormPro, SyreVan.Controls.IReportFormPro
    {
        //ساخت نمونه تکی از فرم
        private static fRepChecksRecPro instance;
        public static fRepChecksRecPro Instance
        {
            get
            {
                // A new form is built when none exists or the previous one was closed and
                // disposed, so closing the report and reopening it gives fresh controls.
                if(instance == null || instance.IsDisposed)
                    instance = new fRepChecksRecPro(Convert.ToInt32(Repositories.ReportLayoutRepository.ReportType.چک_های_دریافتی));
                return instance;
            }
        }

        public int ReportId { get; set; }

        /// <summary>
        /// The check uses the From date control, so the permission result depends on the currently
        /// selected start date.
        /// </summary>
        public bool HasPermission()
        {
            return GlobalVars.ActiveUser.HasPermision(
                    PermissionTypes.RepCheckRec,
                    cFromDate.Date.date,
                    false, true, true, false
                );
        }

        // INSReportFormPro
		
		//helper
		private NSReportFormHelperPro helper = null;
		
        /// <summary>
        /// آدرس متن بالای جدول گزارش
        /// </summary>
        public string HeaderFilters { get; private set; }
        /// <summary>
        /// آدرس متن انتهای گزارش که معمولا حاوی جمع میباشد
        /// </summary>
        public string FooterLeftSummery
        {
            // Two lines of text: the row-count caption and value, then the total caption and
            // value. Both come from the labels that OnRefresh fills.
            get { return label6.Text + " " + cRowCount.Text + "\r\n" + label7.Text + " " + cTotal.Text; }
        }
        public string FooterRightSummery { get { return ""; } }
        /// <summary>
        /// آدرس فیلدهای جدول در بانک اطلاعاتی
        /// </summary>
        public string[] Fields
        {
            // This array and FieldsHeaders run in parallel, 13 entries each in the same order.
            // Every name matches a column alias in SelectQuery, so renaming an alias there means
            // renaming it here too.
            get { return new string[] { "id", "fromperson", "nameonaccount", 
            "amount", "duedate", "bankname", "checkno", 
            "status", "returned", "inbank", "toperson", "deliverytoperson",
			 "notes" }; }
        }
        /// <summary>
        /// عناوین فیلدهای جدول
        /// </summary>
        public string[] FieldsHeaders
        {
            get { return new string[] { "کد", "دریافت از", "صاحب حساب", "مبلغ",
            "سررسید", "بانک", "شماره چک", "وضعیت", "برگشت خورده", "به حساب گذاشته شده",
            "خرج به", "تحویل به طرف حساب", "توضیحات" }; }
        }
        /// <summary>
        /// پهنای سلولهای جدول
        /// </summary>
        public int[] FieldsWidths { get { return null; } }
        /// <summary>
        /// نوع کلاسی که سطرهای جدول را نگهداری می کند
        /// </summary>
        public Type DataType { get { return typeof(clCheckRec); } }
        /// <summary>
        /// عبارت کوئری جدول از بانک اطلاعاتی
        /// </summary>
        public string SelectQuery
        {
            get
            {
                // The left joins keep checks that have no from or to person. If company, first or
                // last name is NULL, the concatenation is NULL and ISNULL turns it into an empty
                // string. lTrim drops the leading space when company is empty. NOLOCK reads
                // without shared locks, so uncommitted rows can appear.
                return @"
  select dbcheckrec.id as id, dbcheckrec.Notes as notes, dbcheckrec.nameonaccount as nameonaccount, dbcheckrec.Amount as amount, dbcheckrec.DueDate as duedate, dbcheckrec.BankName as bankname, dbcheckrec.CheckNo as checkno, dbcheckrec.Status as status, dbcheckrec.Returned as returned, dbcheckrec.InBank as inbank, lTrim(ISNULL(fp.company + ' ' + fp.firstName + ' ' + fp.lastName, '')) fromperson , lTrim(ISNULL(tp.company + ' ' + tp.firstName + ' ' + tp.lastName, '')) toperson, dbcheckrec.DeliveryToPerson as deliverytoperson from dbcheckrec dbcheckrec WITH (NOLOCK)
  left join DBPerson fp  WITH (NOLOCK)
  on dbcheckrec.fromperson = fp.id
  left join DBPerson tp  WITH (NOLOCK)
  on dbcheckrec.toperson = tp.id
  ";
            }
        }
        /// <summary>
        /// شرط فیلتر گزارش
        /// </summary>
        public string Filter
        {
            get
            {
                // Every clause is added with a leading " AND", and the prefix is rewritten into
                // WHERE at the end. The first clause uses plain assignment, which is fine because
                // x is still empty at that point.
                string x = string.Empty;
                if (cOrderOf.Text.Trim() != string.Empty) x = " AND OrderOf like @OrderOf";
                if (cPerson.SelectedValue > 0) x += " AND dbcheckrec.fromperson = @PersonId";
                // No date clause is added when the range spans 2001 or earlier through 2100 or
                // later, which is the AllChecks preset. Otherwise an open start (year 2000 or
                // earlier) or an open end (year 2100 or later) drops that bound. Each branch also
                // keeps checks whose due date equals DateNotSet. The else-if chain belongs to this
                // outer if.
                if (!(cFromDate.Date.date.Year <= 2001 && cToDate.Date.date.Year >= 2100))
                        if (cFromDate.Date.date.Year <= 2000)
                            x += " AND ((DueDate < @ToDate) or dueDate = @DateNotSet) ";
                        else if (cToDate.Date.date.Year >= 2100)
                            x += " AND ((DueDate >= @FromDate) or dueDate = @DateNotSet) ";
                        else
                            x += " AND ((DueDate >= @FromDate AND DueDate < @ToDate) or dueDate = @DateNotSet) ";
                // Only -1 means no status filter. The constructor sets index 0, so the first
                // status is filtered until the user picks another or a mode reset clears it.
                if (cStatus.SelectedIndex != -1)
                {
                    x += " AND Status = @Status";
                }
                if (cBankName.Text != string.Empty)
                {
                    x += " AND BankName like @BankName";
                }
                // Index 0 is the blank item, so only index 1 or 2 adds the returned condition.
                if (cReturnStatus.SelectedIndex > 0) x += " AND dbcheckrec.Returned = @ReturnStatus ";
                // Example: " AND Status = @Status" becomes " WHERE  Status = @Status", because
                // Substring(4) removes the word AND.
                if (x.StartsWith(" AND")) x = " WHERE " + x.Substring(4);
                return x;
            }
        }
        /// <summary>
        /// پارامترهای فیلتر گزارش
        /// </summary>
        public System.Data.SqlClient.SqlParameter[] FilterParams
        {
            get
            {
                // Every parameter is supplied whenever any clause exists, even if the clause does
                // not use it. When the filter is empty, null is returned and the query runs with
                // no parameters.
                if (Filter != "")
                    return new System.Data.SqlClient.SqlParameter[]{new System.Data.SqlClient.SqlParameter("OrderOf", 
                            string.Format("%{0}%",cOrderOf.Text)),
                    new System.Data.SqlClient.SqlParameter("Status",cStatus.SelectedIndex),
                    new System.Data.SqlClient.SqlParameter("FromDate", cFromDate.Date.date),
                    new System.Data.SqlClient.SqlParameter("ToDate", cToDate.Date.date.AddDays( 1 )),
                    new System.Data.SqlClient.SqlParameter("BankName", string.Format("%{0}%", cBankName.Text)),
                    new System.Data.SqlClient.SqlParameter("DateNotSet", GlobalVars.DateNotSet),
                    new System.Data.SqlClient.SqlParameter("PersonId", cPerson.SelectedValue),
                    new System.Data.SqlClient.SqlParameter("ReturnStatus", cReturnStatus.SelectedIndex - 1),
                    };
                else return null;
            }
        }

        /// <summary>
        /// کمک کننده فرم گزارش
        /// </summary>
        public NSReportFormHelperPro Helper { get { return helper; } }
		/// <summary>
		/// Each mode is a preset that setFilters applies to the date range and the status combo.
		/// </summary>
		public enum FilterModes{ AllChecks, Payable, Cashable, Returnable }

        private FilterModes filterMode = FilterModes.AllChecks;

        /// <summary>
        /// Holds designer components that need disposal; Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// سازنده کلاس
        /// </summary>
        /// <param name="ReportId">کد گزارش</param>
        private fRepChecksRecPro(int ReportId)
        {
            this.ReportId = ReportId;
            // The controls must exist before the status items are added and before FilterMode
            // touches them.
            InitializeComponent();
            Array values = Enum.GetValues(typeof(CheckRecStatus));
            foreach (Enum v in values) cStatus.Items.Add(clEnumNames.Name(v));
            // At this point the helper is still null, so the FilterMode setter only applies the
            // presets and skips FillForm.
            FilterMode = FilterModes.AllChecks;
			
            // The helper is created after the presets, so its first load sees them. OnRefresh is
            // wired right after so the totals follow every reload.
            helper = new NSReportFormHelperPro( this, ReportId, this, gridControl1, cView, cRefresh, cSearch, cClose, cApplyFilter );
            helper.OnRefresh = new EventHandler(OnRefresh);
            cStatus.SelectedIndex = 0;
        }

        void OnRefresh(object sender, EventArgs e)
        {
            // The count is read from the loaded grid. The total below comes from a separate query
            // on the database chosen by cYear.
            cRowCount.Text = gridControl1.MainView.RowCount.ToString();
            // abs makes the total positive even if the stored amounts are negative. The same
            // Filter and FilterParams keep the total consistent with the grid rows.
            string query = "select abs(sum(dbcheckrec.Amount)) from dbcheckrec dbcheckrec  WITH (NOLOCK) ";
            System.Data.DataSet ds = NSCommon.NSCCommon.RunSqlQuery(cYear.SelectedConnectionString, query + Filter, FilterParams);
            object tmp = ds.Tables[0].Rows[0][0];
            // An aggregate query always returns one row, but SUM over no rows gives NULL, so an
            // empty result is shown as zero.
            if (tmp is DBNull) tmp = decimal.Zero;
            cTotal.Text = ((decimal)tmp).ToString(GlobalVars.MoneyFormat);
        }
        /// <summary>
        /// تنظیم کنترلهای فعال فرم و نمایش مجدد داده های فرم
        /// </summary>
        /// <param name="p">آرایه پارامترها</param>
        public override void SetParams(object[] p)
        {
            // A FilterModes value as the first parameter switches the preset, and that refills the
            // form, before the base class handles the parameters.
            if (p.Length > 0 && p[0] is FilterModes)
                FilterMode = (FilterModes)p[0];
            base.SetParams(p);
        }

        protected override void FillForm()
        {
            // The helper reloads the grid, which triggers OnRefresh, before the base fill runs.
            helper.FillForm();
            base.FillForm();
        }

        private void cClear_Click( object sender, EventArgs e )
        {
            // Status is enabled only in AllChecks mode. So clear resets to AllChecks there, and
            // otherwise reapplies the current locked mode. The person and return-status selections
            // are not reset by setFilters.
            FilterMode = cStatus.Enabled ? FilterModes.AllChecks : FilterMode;
        }

        public int PersonId
        {
            get { return cPerson.SelectedValue; }
            set { cPerson.SetValue( value, false ); }
        }

        public FilterModes FilterMode
        {
            get
            {
                return this.filterMode;
            }
            set
            {
                // The field is set before setFilters runs, because setFilters switches on
                // FilterMode.
                this.filterMode = value;

                this.setFilters();

                // The helper is null during construction, so this guard avoids loading data before
                // the form is built.
                if (helper != null)
                    this.FillForm();
            }
        }

        private void setFilters()
        {
            // These resets run first. The cases below then override the dates, and for the locked
            // modes also the status.
            cToDate.Date.date = DateTime.Today;
            cOrderOf.Text = "";
            cBankName.Text = "";
            cStatus.SelectedIndex = -1;
            switch ( FilterMode )
            {
                case FilterModes.AllChecks:
                    // Starting from 2001 and ending in 2121 falls within the range that Filter
                    // treats as unbounded, so AllChecks adds no date clause.
                    cFromDate.Date = new CyneVex.NSDate(new DateTime(2001 , 3, 21));
                    cToDate.Date = new CyneVex.NSDate(new DateTime(2121, 03 , 22));
                    cStatus.Enabled = true;
                    break;

                case FilterModes.Cashable:
                    cFromDate.Date = new CyneVex.NSDate(new DateTime(2001, 3, 21));
                    // Ending today while starting in 2001 gives a date clause with both bounds,
                    // limited to checks due up to today.
                    cToDate.Date = new CyneVex.NSDate( DateTime.Today );
                    cStatus.SelectedIndex = 0;
                    // Status is locked in this and the other non-AllChecks modes so the user
                    // cannot change the preset. cClear_Click also uses the locked state to tell
                    // the modes apart.
                    cStatus.Enabled = false;
                    break;

                case FilterModes.Payable:
                    cFromDate.Date = new CyneVex.NSDate(new DateTime(2001, 3, 21));
                    cToDate.Date = new CyneVex.NSDate(new DateTime(2121, 03, 22));
                    cStatus.SelectedIndex = 0;
                    cStatus.Enabled = false;
                    break;

                case FilterModes.Returnable:
                    cFromDate.Date = new CyneVex.NSDate(new DateTime(2001, 3, 21));
                    cToDate.Date = new CyneVex.NSDate( DateTime.Today );
                    cStatus.SelectedIndex = 1;
                    cStatus.Enabled = false;
                    break;
            }
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                var gv = gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                // Empty views and invalid source rows are skipped; any exception in the handler
                // leaves the default text.
                if (gv.RowCount <= 0 || e.ListSourceRowIndex < 0) return;
                switch (e.Column.FieldName.Trim().ToLower())
                {
                    case "status":
                        CheckRecStatus st = (CheckRecStatus)e.Value;
                        e.DisplayText = clEnumNames.Name(st);
                        // Value filter mode makes the column filter compare raw stored values, not
                        // the formatted text shown here.
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.Value;
                        break;
                    case "duedate":
                        e.DisplayText = GlobalVars.ConvertShortDate(e.Value.ToString());
                        break;
                    case "amount":
                        e.DisplayText = ((decimal)e.Value).ToString(GlobalVars.MoneyFormat);
                        break;
                    case "returned":
                        // Boolean columns display a star when true and nothing when false.
                        e.DisplayText = ((bool)e.Value) ? "*" : "";
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.Value;
                        break;
                    case "inbank":
                        e.DisplayText = ((bool)e.Value) ? "*" : "";
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.Value;
                        break;
                    case "deliverytoperson":
                        e.DisplayText = ((bool)e.Value) ? "*" : "";
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.Value;
                        break;
                }
            }
            catch { }
        }

        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                var gv = gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                // Negative row handles are not data rows, so they are skipped.
                if (e.RowHandle < 0 || gv.RowCount <= 0) return;
                if (gv.GetDataRow(e.RowHandle)["status"] == null) return;
                CheckRecStatus st = (CheckRecStatus)(int)gv.GetRowCellValue(e.RowHandle, "status");
                bool returned = (bool)gv.GetRowCellValue(e.RowHandle, "returned");
                // The order sets priority. A cashed check is green even if it was returned, a
                // returned check is red, a paid one is blue, and any other row keeps the default
                // color.
                if (st == CheckRecStatus.Cashed)
                    e.Appearance.ForeColor = GlobalVars.Colors.Green;
                else if (returned)
                    e.Appearance.ForeColor = GlobalVars.Colors.Red;
                else if (st == CheckRecStatus.Paid)
                    e.Appearance.ForeColor = GlobalVars.Colors.Blue;
            }
            catch { }
        }

        #region GUI

        /// <summary>
        /// رهاسازی منابع تخصیص یافته در زمان اجرا
        /// </summary>
        /// <param name="disposing">صحیح در صورتی که نمونه های مدیریت شده رها شوند غلط در غیر اینصورت</param>
        protected override void Dispose( bool disposing )
        {
            // Only designer components are disposed here; everything else is left to the base
            // class.
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// متد مورد نیاز برای پشتیبانی از طراح - محتویاتش با ویرایشگر کد تغییر نداده شوند
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container( );
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof(fRepChecksRecPro) );
			CyneVex.NSDate date_cFromDate = new CyneVex.NSDate();
			CyneVex.NSDate date_cToDate = new CyneVex.NSDate();

			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip( this.components );
			this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem( );
			this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem( );
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator( );
			this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem( );
			this.systemTaskPane = new XPExplorerBar.TaskPane( );
			this.pictureTasksExpando = new XPExplorerBar.Expando( );
			this.cView = new XPExplorerBar.TaskItem( );
			this.cRefresh = new XPExplorerBar.TaskItem( );
			this.cSearch = new XPExplorerBar.TaskItem( );
			this.cClose = new XPExplorerBar.TaskItem( );
			this.expando1 = new XPExplorerBar.Expando( );
			this.cRowCount = new System.Windows.Forms.Label( );
			this.label6 = new System.Windows.Forms.Label( );
			this.label7 = new System.Windows.Forms.Label( );
			this.cTotal = new System.Windows.Forms.Label( );
			this.fileAndFolderTasksExpando = new XPExplorerBar.Expando( );
			this.label4 = new System.Windows.Forms.Label( );
			this.cOrderOf = new XPExplorerBar.XPTextBox( );
			this.cApplyFilter = new System.Windows.Forms.Button( );
			this.cClear = new System.Windows.Forms.Button( );
			this.label2 = new System.Windows.Forms.Label( );
			this.cStatus = new System.Windows.Forms.ComboBox( );
			this.label3 = new System.Windows.Forms.Label( );
			this.cBankName = new XPExplorerBar.XPTextBox( );
			this.label1 = new System.Windows.Forms.Label( );
			this.cFromDate = new CyneVex.NSDatePicker( );
			this.label5 = new System.Windows.Forms.Label( );
			this.cToDate = new CyneVex.NSDatePicker( );
			this.label8 = new System.Windows.Forms.Label( );
			this.cPerson = new SyreVan.ccACCSelect( );
			this.cReturnStatus = new System.Windows.Forms.ComboBox( );
			this.label9 = new System.Windows.Forms.Label( );
			this.cYear = new SyreVan.ccYearSelect( );
			this.gridControl1 = new DevExpress.XtraGrid.GridControl( );
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView( );
			( (System.ComponentModel.ISupportInitialize)( this.errorProvider ) ).BeginInit( );
			this.contextMenuStrip1.SuspendLayout( );
			( (System.ComponentModel.ISupportInitialize)( this.systemTaskPane ) ).BeginInit( );
			this.systemTaskPane.SuspendLayout( );
			( (System.ComponentModel.ISupportInitialize)( this.pictureTasksExpando ) ).BeginInit( );
			this.pictureTasksExpando.SuspendLayout( );
			( (System.ComponentModel.ISupportInitialize)( this.expando1 ) ).BeginInit( );
			this.expando1.SuspendLayout( );
			( (System.ComponentModel.ISupportInitialize)( this.fileAndFolderTasksExpando ) ).BeginInit( );
			this.fileAndFolderTasksExpando.SuspendLayout( );
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			this.SuspendLayout( );
			// 
			// listviewTypeImageList
			// 
			this.listviewTypeImageList.ImageStream = ( (System.Windows.Forms.ImageListStreamer)( resources.GetObject( "listviewTypeImageList.ImageStream" ) ) );
			this.listviewTypeImageList.Images.SetKeyName( 0, "sortaz2.bmp" );
			this.listviewTypeImageList.Images.SetKeyName( 1, "sortza2.bmp" );
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.viewToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.toolStripMenuItem2,
            this.refreshToolStripMenuItem} );
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.contextMenuStrip1.Size = new System.Drawing.Size( 136, 76 );
			this.contextMenuStrip1.Text = "-";
			// 
			// viewToolStripMenuItem
			// 
			this.viewToolStripMenuItem.Image = global::SyreVan.Img16.info;
			this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
			this.viewToolStripMenuItem.Size = new System.Drawing.Size( 135, 22 );
			this.viewToolStripMenuItem.Text = "نمایش";
			// 
			// optionsToolStripMenuItem
			// 
			this.optionsToolStripMenuItem.Image = global::SyreVan.Img16.process11;
			this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
			this.optionsToolStripMenuItem.Size = new System.Drawing.Size( 135, 22 );
			this.optionsToolStripMenuItem.Text = "گزینه ها";
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size( 132, 6 );
			// 
			// refreshToolStripMenuItem
			// 
			this.refreshToolStripMenuItem.Image = global::SyreVan.Img16.refresh;
			this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
			this.refreshToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
			this.refreshToolStripMenuItem.Size = new System.Drawing.Size( 135, 22 );
			this.refreshToolStripMenuItem.Text = "بازخوانی";
			// 
			// systemTaskPane
			// 
			this.systemTaskPane.AutoScroll = true;
			this.systemTaskPane.AutoScrollMargin = new System.Drawing.Size( 12, 12 );
			this.systemTaskPane.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.systemTaskPane.CustomSettings.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
			this.systemTaskPane.CustomSettings.Watermark = ((System.Drawing.Image)( Img.SelectBackground ));
			this.systemTaskPane.CustomSettings.WatermarkAlignment = System.Drawing.ContentAlignment.TopRight;
			this.systemTaskPane.Dock = System.Windows.Forms.DockStyle.Left;
			this.systemTaskPane.Expandos.AddRange( new XPExplorerBar.Expando[] {
            this.pictureTasksExpando,
            this.expando1,
            this.fileAndFolderTasksExpando} );
			this.systemTaskPane.Location = new System.Drawing.Point( 0, 0 );
			this.systemTaskPane.Name = "systemTaskPane";
			this.systemTaskPane.Size = new System.Drawing.Size( 283, 594 );
			this.systemTaskPane.TabIndex = 2;
			// 
			// pictureTasksExpando
			// 
			this.pictureTasksExpando.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) 
            | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.pictureTasksExpando.Animate = true;
			this.pictureTasksExpando.AutoLayout = true;
			this.pictureTasksExpando.CanCollapse = false;
			this.pictureTasksExpando.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 247 ) ) ) ), ( (int)( ( (byte)( 203 ) ) ) ), ( (int)( ( (byte)( 51 ) ) ) ) );
			this.pictureTasksExpando.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
			this.pictureTasksExpando.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
			this.pictureTasksExpando.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 247 ) ) ) ), ( (int)( ( (byte)( 203 ) ) ) ), ( (int)( ( (byte)( 51 ) ) ) ) );
			this.pictureTasksExpando.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 211 ) ) ) ), ( (int)( ( (byte)( 165 ) ) ) ), ( (int)( ( (byte)( 6 ) ) ) ) );
			this.pictureTasksExpando.CustomHeaderSettings.SpecialTitleColor = System.Drawing.Color.Navy;
			this.pictureTasksExpando.CustomHeaderSettings.TitleGradient = true;
			this.pictureTasksExpando.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 249 ) ) ) ), ( (int)( ( (byte)( 234 ) ) ) ), ( (int)( ( (byte)( 186 ) ) ) ) );
			this.pictureTasksExpando.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 247 ) ) ) ), ( (int)( ( (byte)( 243 ) ) ) ), ( (int)( ( (byte)( 225 ) ) ) ) );
			this.pictureTasksExpando.ExpandedHeight = 129;
			this.pictureTasksExpando.Font = SyreVan.Properties.Settings.Default.AccFont;
			this.pictureTasksExpando.Items.AddRange( new System.Windows.Forms.Control[] {
            this.cView,
            this.cRefresh,
            this.cSearch,
            this.cClose} );
			this.pictureTasksExpando.Location = new System.Drawing.Point( 12, 12 );
			this.pictureTasksExpando.Name = "pictureTasksExpando";
			this.pictureTasksExpando.Size = new System.Drawing.Size( 242, 129 );
			this.pictureTasksExpando.SpecialGroup = true;
			this.pictureTasksExpando.TabIndex = 1;
			this.pictureTasksExpando.Text = "چکهای دریافتی";
			this.pictureTasksExpando.TitleImage = ( (System.Drawing.Image)( resources.GetObject( "pictureTasksExpando.TitleImage" ) ) );
			// 
			// cView
			// 
			this.cView.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) 
            | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.cView.BackColor = System.Drawing.Color.Transparent;
			this.cView.Image = global::SyreVan.Img16.info;
			this.cView.Location = new System.Drawing.Point( 12, 42 );
			this.cView.Name = "cView";
			this.cView.Size = new System.Drawing.Size( 216, 16 );
			this.cView.TabIndex = 1;
			this.cView.Text = "نمایش";
			this.cView.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.cView.UseVisualStyleBackColor = false;
			// 
			// cRefresh
			// 
			this.cRefresh.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) 
            | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.cRefresh.BackColor = System.Drawing.Color.Transparent;
			this.cRefresh.Image = ( (System.Drawing.Image)( resources.GetObject( "cRefresh.Image" ) ) );
			this.cRefresh.Location = new System.Drawing.Point( 12, 62 );
			this.cRefresh.Name = "cRefresh";
			this.cRefresh.Size = new System.Drawing.Size( 216, 16 );
			this.cRefresh.TabIndex = 4;
			this.cRefresh.Text = "بازخوانی (F5)";
			this.cRefresh.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.cRefresh.UseVisualStyleBackColor = false;
			// 
			// cSearch
			// 
			this.cSearch.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) 
            | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.cSearch.BackColor = System.Drawing.Color.Transparent;
			this.cSearch.Image = global::SyreVan.Img16.search;
			this.cSearch.Location = new System.Drawing.Point( 12, 82 );
			this.cSearch.Name = "cSearch";
			this.cSearch.Size = new System.Drawing.Size( 216, 16 );
			this.cSearch.TabIndex = 6;
			this.cSearch.Text = "جستجو (F3)";
			this.cSearch.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.cSearch.UseVisualStyleBackColor = false;
			// 
			// cClose
			// 
			this.cClose.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) 
            | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.cClose.BackColor = System.Drawing.Color.Transparent;
			this.cClose.Image = global::SyreVan.Img16.delete;
			this.cClose.Location = new System.Drawing.Point( 12, 102 );
			this.cClose.Name = "cClose";
			this.cClose.Size = new System.Drawing.Size( 216, 16 );
			this.cClose.TabIndex = 5;
			this.cClose.Text = "بستن (Esc)";
			this.cClose.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.cClose.UseVisualStyleBackColor = false;
			// 
			// expando1
			// 
			this.expando1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) 
            | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.expando1.Animate = true;
			this.expando1.CustomHeaderSettings.NormalBorder = new XPExplorerBar.Border( 15, 0, 0, 0 );
			this.expando1.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 247 ) ) ) ), ( (int)( ( (byte)( 203 ) ) ) ), ( (int)( ( (byte)( 51 ) ) ) ) );
			this.expando1.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
			this.expando1.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
			this.expando1.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 247 ) ) ) ), ( (int)( ( (byte)( 203 ) ) ) ), ( (int)( ( (byte)( 51 ) ) ) ) );
			this.expando1.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 211 ) ) ) ), ( (int)( ( (byte)( 165 ) ) ) ), ( (int)( ( (byte)( 6 ) ) ) ) );
			this.expando1.CustomHeaderSettings.TitleGradient = true;
			this.expando1.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 249 ) ) ) ), ( (int)( ( (byte)( 234 ) ) ) ), ( (int)( ( (byte)( 186 ) ) ) ) );
			this.expando1.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 249 ) ) ) ), ( (int)( ( (byte)( 234 ) ) ) ), ( (int)( ( (byte)( 186 ) ) ) ) );
			this.expando1.ExpandedHeight = 90;
			this.expando1.Font = SyreVan.Properties.Settings.Default.AccFont;
			this.expando1.Items.AddRange( new System.Windows.Forms.Control[] {
            this.cRowCount,
            this.label6,
            this.label7,
            this.cTotal} );
			this.expando1.Location = new System.Drawing.Point( 12, 153 );
			this.expando1.Name = "expando1";
			this.expando1.Size = new System.Drawing.Size( 242, 90 );
			this.expando1.TabIndex = 3;
			this.expando1.Text = "اطلاعات";
			this.expando1.TitleImage = global::SyreVan.Img24.info;
			// 
			// cRowCount
			// 
			this.cRowCount.Font = SyreVan.Properties.Settings.Default.AccFont;
			this.cRowCount.Location = new System.Drawing.Point( 12, 32 );
			this.cRowCount.Name = "cRowCount";
			this.cRowCount.Size = new System.Drawing.Size( 100, 23 );
			this.cRowCount.TabIndex = 3;
			this.cRowCount.Text = "0";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point( 110, 32 );
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size( 104, 23 );
			this.label6.TabIndex = 0;
			this.label6.Text = "تعداد ردیفها:";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point( 128, 55 );
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size( 86, 23 );
			this.label7.TabIndex = 1;
			this.label7.Text = "جمع کل:";
			// 
			// cTotal
			// 
			this.cTotal.Font = SyreVan.Properties.Settings.Default.AccFont;
			this.cTotal.Location = new System.Drawing.Point( 12, 55 );
			this.cTotal.Name = "cTotal";
			this.cTotal.Size = new System.Drawing.Size( 100, 23 );
			this.cTotal.TabIndex = 4;
			this.cTotal.Text = "0";
			// 
			// fileAndFolderTasksExpando
			// 
			this.fileAndFolderTasksExpando.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) 
            | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.fileAndFolderTasksExpando.Animate = true;
			this.fileAndFolderTasksExpando.CustomHeaderSettings.NormalBorder = new XPExplorerBar.Border( 15, 0, 0, 0 );
			this.fileAndFolderTasksExpando.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 247 ) ) ) ), ( (int)( ( (byte)( 203 ) ) ) ), ( (int)( ( (byte)( 51 ) ) ) ) );
			this.fileAndFolderTasksExpando.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
			this.fileAndFolderTasksExpando.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
			this.fileAndFolderTasksExpando.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 247 ) ) ) ), ( (int)( ( (byte)( 203 ) ) ) ), ( (int)( ( (byte)( 51 ) ) ) ) );
			this.fileAndFolderTasksExpando.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 211 ) ) ) ), ( (int)( ( (byte)( 165 ) ) ) ), ( (int)( ( (byte)( 6 ) ) ) ) );
			this.fileAndFolderTasksExpando.CustomHeaderSettings.TitleGradient = true;
			this.fileAndFolderTasksExpando.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 249 ) ) ) ), ( (int)( ( (byte)( 234 ) ) ) ), ( (int)( ( (byte)( 186 ) ) ) ) );
			this.fileAndFolderTasksExpando.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 249 ) ) ) ), ( (int)( ( (byte)( 234 ) ) ) ), ( (int)( ( (byte)( 186 ) ) ) ) );
			this.fileAndFolderTasksExpando.ExpandedHeight = 450;
			this.fileAndFolderTasksExpando.Font = SyreVan.Properties.Settings.Default.AccFont;
			this.fileAndFolderTasksExpando.Items.AddRange( new System.Windows.Forms.Control[] {
            this.label4,
            this.cOrderOf,
            this.cApplyFilter,
            this.cClear,
            this.label2,
            this.cStatus,
            this.label3,
            this.cBankName,
            this.label1,
            this.cFromDate,
            this.label5,
            this.cToDate,
            this.label8,
            this.cPerson,
            this.cReturnStatus,
            this.label9,
            this.cYear} );
			this.fileAndFolderTasksExpando.Location = new System.Drawing.Point( 12, 255 );
			this.fileAndFolderTasksExpando.Name = "fileAndFolderTasksExpando";
			this.fileAndFolderTasksExpando.Size = new System.Drawing.Size( 242, 450 );
			this.fileAndFolderTasksExpando.TabIndex = 2;
			this.fileAndFolderTasksExpando.Text = "فیلترها";
			this.fileAndFolderTasksExpando.TitleImage = global::SyreVan.Img24.process_accept;
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point( 112, 219 );
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size( 115, 24 );
			this.label4.TabIndex = 6;
			this.label4.Text = "در وجه:";
			// 
			// cOrderOf
			// 
			this.cOrderOf.Location = new System.Drawing.Point( 17, 243 );
			this.cOrderOf.Name = "cOrderOf";
			this.cOrderOf.Size = new System.Drawing.Size( 209, 22 );
			this.cOrderOf.TabIndex = 4;
			// 
			// cApplyFilter
			// 
			this.cApplyFilter.Image = global::SyreVan.Img16.accept1;
			this.cApplyFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cApplyFilter.Location = new System.Drawing.Point( 136, 414 );
			this.cApplyFilter.Name = "cApplyFilter";
			this.cApplyFilter.Size = new System.Drawing.Size( 75, 23 );
			this.cApplyFilter.TabIndex = 8;
			this.cApplyFilter.Text = "فیلتر";
			this.cApplyFilter.UseVisualStyleBackColor = true;
			// 
			// cClear
			// 
			this.cClear.Image = global::SyreVan.Img16.delete2;
			this.cClear.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cClear.Location = new System.Drawing.Point( 28, 414 );
			this.cClear.Name = "cClear";
			this.cClear.Size = new System.Drawing.Size( 75, 23 );
			this.cClear.TabIndex = 9;
			this.cClear.Text = "حذف";
			this.cClear.UseVisualStyleBackColor = true;
			this.cClear.Click += new System.EventHandler( this.cClear_Click );
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point( 169, 322 );
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size( 58, 24 );
			this.label2.TabIndex = 10;
			this.label2.Text = "وضعیت:";
			// 
			// cStatus
			// 
			this.cStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cStatus.FormattingEnabled = true;
			this.cStatus.Location = new System.Drawing.Point( 17, 349 );
			this.cStatus.Name = "cStatus";
			this.cStatus.Size = new System.Drawing.Size( 209, 22 );
			this.cStatus.TabIndex = 6;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point( 117, 267 );
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size( 112, 24 );
			this.label3.TabIndex = 8;
			this.label3.Text = "نام بانک شبیه:";
			// 
			// cBankName
			// 
			this.cBankName.Location = new System.Drawing.Point( 17, 294 );
			this.cBankName.Name = "cBankName";
			this.cBankName.Size = new System.Drawing.Size( 209, 22 );
			this.cBankName.TabIndex = 5;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point( 142, 66 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 78, 19 );
			this.label1.TabIndex = 0;
			this.label1.Text = "سررسید از:";
			// 
			// cFromDate
			// 
			this.cFromDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
			this.cFromDate.Date = date_cFromDate;
			this.cFromDate.DefaultMinYear = 2000;
			this.cFromDate.FirstDayOfWeek = CyneVex.WeekDay.Saturday;
			this.cFromDate.Format = CyneVex.CyneVexFormat.dddd_MM_dd_yyyy;
			this.cFromDate.Location = new System.Drawing.Point( 17, 88 );
			this.cFromDate.Name = "cFromDate";
			this.cFromDate.PrimaryDateType = CyneVex.NSDateType.Shamsi;
			this.cFromDate.SecondaryDateType = CyneVex.NSDateType.Miladi;
			this.cFromDate.SecondaryFormat = "dddd, MM/dd/yyyy";
			this.cFromDate.ShortDayNames = false;
			this.cFromDate.ShortMonthNames = false;
			this.cFromDate.ShortYear = false;
			this.cFromDate.ShowCalendarSelector = true;
			this.cFromDate.Size = new System.Drawing.Size( 209, 24 );
			this.cFromDate.TabIndex = 1;
			this.cFromDate.UseGlobalSettings = true;
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point( 155, 118 );
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size( 65, 19 );
			this.label5.TabIndex = 2;
			this.label5.Text = "تا:";
			// 
			// cToDate
			// 
			this.cToDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
			this.cToDate.Date = date_cToDate;
			this.cToDate.DefaultMinYear = 2000;
			this.cToDate.FirstDayOfWeek = CyneVex.WeekDay.Saturday;
			this.cToDate.Format = CyneVex.CyneVexFormat.dddd_MM_dd_yyyy;
			this.cToDate.Location = new System.Drawing.Point( 17, 140 );
			this.cToDate.Name = "cToDate";
			this.cToDate.PrimaryDateType = CyneVex.NSDateType.Shamsi;
			this.cToDate.SecondaryDateType = CyneVex.NSDateType.Miladi;
			this.cToDate.SecondaryFormat = "dddd, MM/dd/yyyy";
			this.cToDate.ShortDayNames = false;
			this.cToDate.ShortMonthNames = false;
			this.cToDate.ShortYear = false;
			this.cToDate.ShowCalendarSelector = true;
			this.cToDate.Size = new System.Drawing.Size( 209, 24 );
			this.cToDate.TabIndex = 2;
			this.cToDate.UseGlobalSettings = true;
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Location = new System.Drawing.Point( 112, 167 );
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size( 115, 24 );
			this.label8.TabIndex = 4;
			this.label8.Text = "دریافت از:";
			// 
			// cPerson
			// 
			this.cPerson.AllowCreate = false;
			this.cPerson.AllowMisc = false;
			this.cPerson.Location = new System.Drawing.Point( 17, 194 );
			this.cPerson.MultiSelect = false;
			this.cPerson.Name = "cPerson";
			this.cPerson.ParentAccount = 0;
			this.cPerson.SelectDataType = SyreVan.ccAccSelectTypes.Person;
			this.cPerson.Size = new System.Drawing.Size( 207, 22 );
			this.cPerson.TabIndex = 3;
			// 
			// cReturnStatus
			// 
			this.cReturnStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cReturnStatus.FormattingEnabled = true;
			this.cReturnStatus.Items.AddRange( new object[] {
            "",
            "برگشت نخورده",
            "برگشت خورده"} );
			this.cReturnStatus.Location = new System.Drawing.Point( 17, 384 );
			this.cReturnStatus.Name = "cReturnStatus";
			this.cReturnStatus.Size = new System.Drawing.Size( 209, 22 );
			this.cReturnStatus.TabIndex = 7;
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Location = new System.Drawing.Point( 138, 39 );
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size( 81, 19 );
			this.label9.TabIndex = 77;
			this.label9.Text = "سال مالی:";
			// 
			// cYear
			// 
			this.cYear.Location = new System.Drawing.Point( 17, 36 );
			this.cYear.Name = "cYear";
			this.cYear.Size = new System.Drawing.Size( 120, 22 );
			this.cYear.TabIndex = 0;
			// 
			// gridControl1
			// 
			this.gridControl1.Anchor = ( (System.Windows.Forms.AnchorStyles)( (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right) ) );
			this.gridControl1.Location = new System.Drawing.Point(281, 0);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(501, 594);
			this.gridControl1.TabIndex = 15;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
			this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
			// 
			// fRepChecksRecPro
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 14F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size( 785, 594 );
			this.Controls.Add(this.gridControl1);
			this.Controls.Add( this.systemTaskPane );
			this.Font = SyreVan.Properties.Settings.Default.AccFont;
			this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
			this.MinimumSize = new System.Drawing.Size( 656, 329 );
			this.Name = "fRepChecksRecPro";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RightToLeftLayout = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "چکهای دریافتی";
			this.Controls.SetChildIndex(this.systemTaskPane, 0);
			this.Controls.SetChildIndex(this.translator, 0);
			this.Controls.SetChildIndex(this.gridControl1, 0);
			( (System.ComponentModel.ISupportInitialize)( this.errorProvider ) ).EndInit( );
			this.contextMenuStrip1.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.systemTaskPane ) ).EndInit( );
			this.systemTaskPane.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.pictureTasksExpando ) ).EndInit( );
			this.pictureTasksExpando.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.expando1 ) ).EndInit( );
			this.expando1.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.fileAndFolderTasksExpando ) ).EndInit( );
			this.fileAndFolderTasksExpando.ResumeLayout( false );
			this.fileAndFolderTasksExpando.PerformLayout( );
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.ResumeLayout( false );

        }

        #endregion

        private ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private XPExplorerBar.TaskPane systemTaskPane;
        private XPExplorerBar.Expando pictureTasksExpando;
        private XPExplorerBar.TaskItem cView;
        private XPExplorerBar.Expando fileAndFolderTasksExpando;
        private XPExplorerBar.TaskItem cRefresh;
        private XPExplorerBar.TaskItem cClose;
        private System.Windows.Forms.Label label4;
        private XPExplorerBar.XPTextBox cOrderOf;
        private System.Windows.Forms.Button cApplyFilter;
        private System.Windows.Forms.Button cClear;
        private XPExplorerBar.TaskItem cSearch;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private XPExplorerBar.XPTextBox cBankName;
		private System.Windows.Forms.Label label1;
        private CyneVex.NSDatePicker cFromDate;
		private System.Windows.Forms.Label label5;
        private CyneVex.NSDatePicker cToDate;
        private XPExplorerBar.Expando expando1;
        private System.Windows.Forms.Label cRowCount;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ToolStripMenuItem cCash2;
		private System.Windows.Forms.ToolStripMenuItem cReturn2;
		private System.Windows.Forms.ToolStripMenuItem cInBank2;
        /// <summary>
        /// Filled in the constructor with one item per CheckRecStatus value. Its selected index
        /// doubles as the Status parameter.
        /// </summary>
        public System.Windows.Forms.ComboBox cStatus;
        private System.Windows.Forms.Label label8;
        private ccACCSelect cPerson;
		private System.Windows.Forms.Label cTotal;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Supplies the connection string that OnRefresh uses for the total query.
        /// </summary>
        internal ccYearSelect cYear;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		/// <summary>
		/// Holds a blank item, then not returned and returned. Its index minus one is sent as
		/// ReturnStatus.
		/// </summary>
		public System.Windows.Forms.ComboBox cReturnStatus;
    }
}
