/*
 * Lists non-service products with no transaction item linked to a dbSaleProp row dated inside a
 * chosen date range, and lets the user open, hide or unhide the selected products. On construction
 * the form builds its controls, reads the buy-price permission once, and hands itself, its grid
 * and its buttons to an NSReportFormHelperPro. The helper fills the grid, and OnRefresh then
 * rebuilds the title in HeaderFilters and the row count label. A change of the grid's data source
 * starts a background worker, and its completion handler writes the money total label. Cell
 * display hides buy prices from users without the SeeBuyPrice permission.
 */
namespace SyreVan.UI
{
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using SyreVan.Controls;
    using SyreVan.Repositories;
    using CyneVex;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using XPExplorerBar;

    /// <summary>
    /// Acts as the report source for NSReportFormHelperPro by supplying the query, field names,
    /// headers, title and footer texts through the two report interfaces it implements.
    /// </summary>
    public class FrmRepNotUsedPro : clFormBase, INSReportFormPro, IReportFormPro
    {
        /// <summary>
        /// Read once at construction, so a permission change takes effect only on a newly opened
        /// form.
        /// </summary>
        private bool canSeeBuyPrice;
        private TaskPane systemTaskPane;
        private Expando expando10;
        private TaskItem cDetails;
        private TaskItem cRefresh;
        private TaskItem cSearch;
        private TaskItem cClose;
        private Expando expando2;
        private Button cApplyFilter;
        private Label label2;
        private NSDatePicker cFromDate;
        private Label label3;
        private NSDatePicker cToDate;
        private Expando expando1;
        private Label cRowCount;
        private Label label5;
        private Label cValueTotal;
        private Label label9;
        private TaskItem cHide;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem detailsToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem refreshToolStripMenuItem;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private GridView gridView1;
        private System.ComponentModel.IContainer components = null;
        public int ReportId { get; set; }

        public bool HasPermission()
        {
            // The RepSales permission is checked against the start date, so the outcome can depend
            // on which date is picked.
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepSales, cFromDate.Date.date);
        }

        public FrmRepNotUsedPro(int ReportId)
        {
            this.ReportId = ReportId;
            FrmRepNotUsedConst();
        }

        private void FrmRepNotUsedConst(bool isSingleton = true)
        {
            // The controls must exist before the helper receives them on the next lines.
            this.InitializeComponent();
            canSeeBuyPrice = GlobalVars.ActiveUser.HasPermision(PermissionTypes.SeeBuyPrice);
            // The refresh, search, close and apply buttons get no Click handlers in
            // InitializeComponent; they are passed to the helper here.
            helper = new NSReportFormHelperPro(this, ReportId, this, gridControl1, null, cRefresh, cSearch, cClose, cApplyFilter, new EventHandler(totalOnlyDetailsClick), isSingleton);
            helper.OnRefresh = new EventHandler(this.OnRefresh);
            // Only the start date gets a default, a week back from today; the end date keeps the
            // value set by the designer.
            cFromDate.Date = new NSDate(DateTime.Today.AddDays(-7));
        }

        public string HeaderFilters { get; private set; }
        /// <summary>
        /// Joins the total caption with the money total that CallBack writes, for the report
        /// footer.
        /// </summary>
        public string FooterLeftSummery
        {
            get { return this.label9.Text + " " + this.cValueTotal.Text + "\r\n" + "" + " " + ""; }
        }

        public string FooterRightSummery
        {
            // Pairs the row-count caption with the count that OnRefresh writes.
            get { return this.label5.Text + " " + this.cRowCount.Text; }
        }

        private NSReportFormHelperPro helper = null;

        public string[] Fields
        {
            get
            {
                // The order must match FieldsHeaders one to one.
                return new string[] { "id", "name", "nickname", "code", "buyprice", "sellprice", "store", "department", "comment", "storecount",
                                        "groupnames"
                                    };
            }
        }
        public string[] FieldsHeaders
        {
            get
            {
                return new string[] { "کد", "نام", "نام اختصاری", "کد (بارکد)", "خرید پیشفرض", "فروش پیشفرض", "انبار پیش فرض", "بخش پیش فرض", "توضیحات", "موجودی", "گروه ها" };
            }
        }
        public int[] FieldsWidths
        {
            get { return null; }
        }
        public Type DataType
        {
            get
            {
                // Gives clProduct as the row type only while totalOnly is false, and null
                // otherwise.
                return (totalOnly == false) ? typeof(clProduct) : null;
            }
        }
        public string SelectQuery
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                string dateStr = DBPublicRepository.GetDateSting(cFromDate.Date.date);
                // The upper bound is the day after the chosen end date, so transactions on the end
                // date itself are taken in; e.g. an end date of the 10th queries up to the 11th.
                string dateStr2 = DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1));
                // The subquery gathers the PersonId values of transaction items with DetailsType 6
                // that are linked to dbSaleProp, within the date window; products whose id is in
                // that set are excluded. Left joins keep products that have no department or
                // store, and isnull turns the missing names into empty text.
                sb.AppendFormat(@"
SET ARITHABORT ON;
				SELECT dbproduct.id as id, dbproduct.name as name, dbproduct.nickname as nickname, dbproduct.code as code, " +
                "dbproduct.buyprice as buyprice, dbproduct.sellprice as sellprice, dbproduct.hidden as hidden," +
                "dbproduct.comment as comment, isnull(d.name, '') department, isnull(a.name, '') store, dbo.GetProductCount(dbproduct.id) storecount, " +
                    @"
					dbo.GetProductInGroups(dbproduct.id) groupnames  
						FROM dbproduct left join dbdepartment d on dbproduct.departmentid = d.id left join dbaccount a on dbproduct.StroeId = a.id
	WHERE dbo.DBProduct.IsService = 0 AND dbproduct.id NOT in
	 (SELECT ti.PersonId FROM dbSaleProp s
	inner join dbTransactionItems ti
	on ti.DetailsType = 6 and ti.detailsId = s.id
	inner join dbTransactions t
	on ti.transId = t.id where t.[date] >= '{0}' and t.[date] < '{1}')", dateStr, dateStr2);
                return sb.ToString();
            }
        }

        public string Filter
        {
            get
            {
                // No extra filter text or parameters are returned; the date range is already
                // formatted into SelectQuery.
                string s = "";
                return s;
            }
        }
        public SqlParameter[] FilterParams { get { return null; } }

        public NSReportFormHelperPro Helper
        {
            get { return helper; }
        }

        /// <summary>
        /// Controls DataType: while false, rows are typed as clProduct.
        /// </summary>
        private bool totalOnly = false;
        /// <summary>
        /// Rebuilt in dataGridView1_DataSourceChanged whenever none exists yet or the previous one
        /// is still busy.
        /// </summary>
        private BackgroundWorker bw = null;
        decimal[] runningTotal = null;
        decimal[] runningProfit = null;

        /// <summary>
        /// Carries the money sum from the worker to CallBack through e.Result.
        /// </summary>
        class RunningTotalResult
        {
            public decimal valueSum = 0;
        }

        private void totalOnlyDetailsClick(object sender, EventArgs e)
        {
            int id = 0;
            GridView gv = gridControl1.MainView as GridView;
            // With nothing selected, the user is told to select a row and focus goes back to the
            // grid.
            if (gv.SelectedRowsCount <= 0)
            {
                NSMessageBox.Show("ابتدا يك سطر را انتخاب كنيد!", "خطا", GlobalVars.Translator);
                gv.Focus();
                return;
            }
            if (!int.TryParse(gv.GetRowCellValue(gv.GetSelectedRows()[0], gv.Columns["id"]).ToString(), out id))
            {
                id = 0;
            }


            FrmRepNotUsedPro frm = new FrmRepNotUsedPro(Convert.ToInt32(ReportLayoutRepository.ReportType.دفتر_کل));

            FormFactory.MakeReportFormVisible(frm);


        }

        private void OnRefresh(object sender, EventArgs e)
        {
            this.SetTitle();
            // Counts the rows currently in the grid's main view, after the helper has refreshed
            // it.
            this.cRowCount.Text = this.gridControl1.MainView.RowCount.ToString();
        }

        private void SetTitle()
        {
            StringBuilder stringBuilder = new StringBuilder("گزارش کالاهای بدن استفاده");
            // As a trace of these checks: a start year of 1990 with an end year of 2050 adds only
            // the end date; a start year of 2010 with an end year of 2100 adds only the start
            // date; a start year of 2001 with an end year of 2100 adds no dates.
            if (this.cFromDate.Date.date.Year > 2001 || this.cToDate.Date.date.Year < 0x834)
            {
                if (this.cFromDate.Date.date.Year <= 0x7d0)
                    stringBuilder.AppendFormat(" تا: {0} ", GlobalVars.ConvertShortDateReverse(this.cToDate.Date.date));
                else if (this.cToDate.Date.date.Year >= 0x834)
                    stringBuilder.AppendFormat(" از: {0} ", GlobalVars.ConvertShortDateReverse(this.cFromDate.Date.date));
                else
                    stringBuilder.AppendFormat(" از: {0} تا: {1} ", GlobalVars.ConvertShortDateReverse(this.cFromDate.Date.date), GlobalVars.ConvertShortDateReverse(this.cToDate.Date.date));
            }
            this.HeaderFilters = stringBuilder.ToString();
        }

        protected override void FillForm()
        {
            // The helper fills the grid first, so the title built next matches the dates just
            // used.
            this.helper.FillForm();
            this.SetTitle();
            base.FillForm();
        }

        #region RunningTotalBG
        private void SetRunningTotal(object sender, DoWorkEventArgs e)
        {
        }

        private void CallBack(object sender, RunWorkerCompletedEventArgs e)
        {
            RunningTotalResult result = e.Result as RunningTotalResult;
            // When the worker sets no Result, the label shows zero in the money format.
            if (result == null)
                result = new RunningTotalResult();

            cValueTotal.Text = result.valueSum.ToString(GlobalVars.MoneyFormat);
        }

        private void dataGridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // CancelAsync only requests a stop, so a busy worker is left to finish, and a fresh
            // one is built below rather than reused.
            if (bw != null && bw.IsBusy)
                bw.CancelAsync();

            if (bw == null || bw.IsBusy)
            {
                bw = new BackgroundWorker();
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(CallBack);
                bw.WorkerSupportsCancellation = true;
                bw.DoWork += new DoWorkEventHandler(SetRunningTotal);
            }

            if (runningTotal == null || ((runningTotal.Length / 2) < (gridControl1.DataSource as DataTable).Rows.Count))
            {
                runningTotal = new decimal[(gridControl1.DataSource as DataTable).Rows.Count];
                runningProfit = new decimal[(gridControl1.DataSource as DataTable).Rows.Count];
            }

            // The grid's data source is passed as the worker argument, so the worker does not
            // touch the control from its own thread.
            bw.RunWorkerAsync(gridControl1.DataSource);
        }

        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Reruns the total computation as if the data source had changed.
            dataGridView1_DataSourceChanged(null, null);
        }

        private void cHide_Click(object sender, EventArgs e)
        {
            GridView gv = gridControl1.MainView as GridView;

            if (gv.SelectedRowsCount <= 0)
            {
                NSMessageBox.Show("ابتدا باید یک سطر را انتخاب کنید!", "خطا");
                gv.Focus();
                return;
            }
            if (NSMessageBox.Show("آیا سطرهای انتخاب شده مخفی شوند؟ (برای نمایش مجدد سطرهای مخفی شده در فیلترها گزینه مناسب را انتخاب نمایید.)",
                    "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

            // Each selected product is flipped: hidden ones become visible and visible ones become
            // hidden, each loaded and saved one at a time by the id in the first column. The cast
            // requires that cell to hold an int.
            int len = gv.GetSelectedRows().Count();
            for (int i = 0; i < len; i++)
            {
                int id = (int)gv.GetRowCellValue(gv.GetSelectedRows()[i], gv.Columns[0]);
                clProduct row = new clProduct();
                row.Load(id);
                if (row.Hidden)
                {
                    row.Hidden = false;
                    row.Save();
                }
                else
                {
                    row.Hidden = true;
                    row.Save();
                }

            }
        }

        private void cDetails_Click(object sender, EventArgs e)
        {
            helper.ShowSelected();
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                GridView gv = gridControl1.MainView as GridView;
                // Skips an empty view and any row that has no index in the data source.
                if (gv.RowCount <= 0 || e.ListSourceRowIndex < 0)
                    return;
                // The && binds tighter than ||, so sellprice is always formatted as money, and
                // buyprice only when the user may see buy prices. The checks go by field name, so
                // moving a column does not change which one gets masked.
                if (canSeeBuyPrice && e.Column.FieldName == "buyprice" || e.Column.FieldName == "sellprice")
                    e.DisplayText = ((decimal)e.Value).ToString(GlobalVars.MoneyFormat);
                else if (e.Column.FieldName == "buyprice" && !canSeeBuyPrice)
                    e.DisplayText = "*****";

                GridColumn c = e.Column;

                // Filtering then matches the shown text, so a masked buy price filters as the
                // asterisks and not as the number.
                c.FilterMode = ColumnFilterMode.DisplayText;
            }
            catch
            {

            }

        }

        /// <summary>
        /// The container owns the context menu, so disposing it releases the menu too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a task pane docked on the left with three expandos (actions, date options, row
        /// and total info), and places the grid to its right. This method hooks the grid's
        /// DataSourceChanged and CustomColumnDisplayText events, and it wires cDetails, cHide and
        /// the details menu item to their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRepNotUsedPro));
            NSDate nsDate1 = new NSDate();
            NSDate nsDate2 = new NSDate();
            this.systemTaskPane = new TaskPane();
            this.expando10 = new Expando();
            this.cDetails = new TaskItem();
            this.cRefresh = new TaskItem();
            this.cHide = new TaskItem();
            this.cSearch = new TaskItem();
            this.cClose = new TaskItem();
            this.expando2 = new Expando();
            this.cApplyFilter = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cFromDate = new NSDatePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.cToDate = new NSDatePicker();
            this.expando1 = new Expando();
            this.cRowCount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cValueTotal = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).BeginInit();
            this.systemTaskPane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando10)).BeginInit();
            this.expando10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando2)).BeginInit();
            this.expando2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando1)).BeginInit();
            this.expando1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // listviewTypeImageList
            // 
            this.listviewTypeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listviewTypeImageList.ImageStream")));
            this.listviewTypeImageList.Images.SetKeyName(0, "sortaz2.bmp");
            this.listviewTypeImageList.Images.SetKeyName(1, "sortza2.bmp");
            // 
            // systemTaskPane
            // 
            this.systemTaskPane.AutoScroll = true;
            this.systemTaskPane.AutoScrollMargin = new System.Drawing.Size(12, 12);
            this.systemTaskPane.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.systemTaskPane.CustomSettings.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.systemTaskPane.CustomSettings.Watermark = Img.SelectBackground;
            this.systemTaskPane.CustomSettings.WatermarkAlignment = System.Drawing.ContentAlignment.TopRight;
            this.systemTaskPane.Dock = System.Windows.Forms.DockStyle.Left;
            this.systemTaskPane.Expandos.AddRange(new Expando[] {
            this.expando10,
            this.expando2,
            this.expando1});
            this.systemTaskPane.Location = new System.Drawing.Point(0, 0);
            this.systemTaskPane.Name = "systemTaskPane";
            this.systemTaskPane.Size = new System.Drawing.Size(279, 448);
            this.systemTaskPane.TabIndex = 14;
            // 
            // expando10
            // 
            this.expando10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.expando10.Animate = true;
            this.expando10.AutoLayout = true;
            this.expando10.CanCollapse = false;
            this.expando10.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.expando10.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.expando10.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.expando10.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.expando10.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(211, 165, 6);
            this.expando10.CustomHeaderSettings.SpecialTitleColor = System.Drawing.Color.Navy;
            this.expando10.CustomHeaderSettings.TitleGradient = true;
            this.expando10.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            this.expando10.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(247, 243, 225);
            this.expando10.ExpandedHeight = 169;
            this.expando10.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.expando10.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cDetails,
            this.cRefresh,
            this.cHide,
            this.cSearch,
            this.cClose});
            this.expando10.Location = new System.Drawing.Point(12, 12);
            this.expando10.Name = "expando10";
            this.expando10.Size = new System.Drawing.Size(234, 169);
            this.expando10.SpecialGroup = true;
            this.expando10.TabIndex = 0;
            this.expando10.Text = "گزارش کالاهای بی استفاده";
            this.expando10.TitleImage = Img24.sales_report_icon32;
            // 
            // cDetails
            // 
            this.cDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cDetails.BackColor = System.Drawing.Color.Transparent;
            this.cDetails.Image = Img16.info;
            this.cDetails.Location = new System.Drawing.Point(12, 42);
            this.cDetails.Name = "cDetails";
            this.cDetails.Size = new System.Drawing.Size(208, 20);
            this.cDetails.TabIndex = 7;
            this.cDetails.Text = "نمایش";
            this.cDetails.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cDetails.UseVisualStyleBackColor = false;
            this.cDetails.Click += new System.EventHandler(this.cDetails_Click);
            // 
            // cRefresh
            // 
            this.cRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cRefresh.BackColor = System.Drawing.Color.Transparent;
            this.cRefresh.Image = Img16.refresh;
            this.cRefresh.Location = new System.Drawing.Point(12, 66);
            this.cRefresh.Name = "cRefresh";
            this.cRefresh.Size = new System.Drawing.Size(208, 20);
            this.cRefresh.TabIndex = 4;
            this.cRefresh.Text = "بازخوانی (F5)";
            this.cRefresh.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cRefresh.UseVisualStyleBackColor = false;
            // 
            // cHide
            // 
            this.cHide.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cHide.BackColor = System.Drawing.Color.Transparent;
            this.cHide.Image = null;
            this.cHide.Location = new System.Drawing.Point(12, 90);
            this.cHide.Name = "cHide";
            this.cHide.Size = new System.Drawing.Size(208, 20);
            this.cHide.TabIndex = 8;
            this.cHide.Text = "پنهان کردن کالاها";
            this.cHide.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cHide.UseVisualStyleBackColor = false;
            this.cHide.Click += new System.EventHandler(this.cHide_Click);
            // 
            // cSearch
            // 
            this.cSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cSearch.BackColor = System.Drawing.Color.Transparent;
            this.cSearch.Image = Img16.search;
            this.cSearch.Location = new System.Drawing.Point(12, 114);
            this.cSearch.Name = "cSearch";
            this.cSearch.Size = new System.Drawing.Size(208, 20);
            this.cSearch.TabIndex = 6;
            this.cSearch.Text = "جستجو (F3)";
            this.cSearch.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cSearch.UseVisualStyleBackColor = false;
            // 
            // cClose
            // 
            this.cClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cClose.BackColor = System.Drawing.Color.Transparent;
            this.cClose.Image = Img16.delete;
            this.cClose.Location = new System.Drawing.Point(12, 138);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(208, 20);
            this.cClose.TabIndex = 5;
            this.cClose.Text = "بستن (Esc)";
            this.cClose.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cClose.UseVisualStyleBackColor = false;
            // 
            // expando2
            // 
            this.expando2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.expando2.Animate = true;
            this.expando2.CanCollapse = false;
            this.expando2.CustomHeaderSettings.NormalBorder = new Border(15, 0, 0, 0);
            this.expando2.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.expando2.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.expando2.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.expando2.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.expando2.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(211, 165, 6);
            this.expando2.CustomHeaderSettings.TitleGradient = true;
            this.expando2.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            this.expando2.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            this.expando2.ExpandedHeight = 160;
            this.expando2.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.expando2.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cApplyFilter,
            this.label2,
            this.cFromDate,
            this.label3,
            this.cToDate});
            this.expando2.Location = new System.Drawing.Point(12, 193);
            this.expando2.Name = "expando2";
            this.expando2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.expando2.Size = new System.Drawing.Size(234, 160);
            this.expando2.TabIndex = 1;
            this.expando2.Text = "گزینه ها";
            this.expando2.TitleImage = Img24.process_accept;
            // 
            // cApplyFilter
            // 
            this.cApplyFilter.Image = Img16.refresh;
            this.cApplyFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cApplyFilter.Location = new System.Drawing.Point(59, 116);
            this.cApplyFilter.Name = "cApplyFilter";
            this.cApplyFilter.Size = new System.Drawing.Size(92, 40);
            this.cApplyFilter.TabIndex = 7;
            this.cApplyFilter.Text = "بازخوانی";
            this.cApplyFilter.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(196, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 18);
            this.label2.TabIndex = 12;
            this.label2.Text = "از:";
            // 
            // cFromDate
            // 
            this.cFromDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cFromDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cFromDate.Date = nsDate1;
            this.cFromDate.DefaultMinYear = 2000;
            this.cFromDate.FirstDayOfWeek = WeekDay.Saturday;
            this.cFromDate.Format = CyneVexFormat.Long;
            this.cFromDate.Location = new System.Drawing.Point(25, 41);
            this.cFromDate.Name = "cFromDate";
            this.cFromDate.PrimaryDateType = NSDateType.Persian;
            this.cFromDate.SecondaryDateType = NSDateType.Gregorian;
            this.cFromDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cFromDate.ShortDayNames = false;
            this.cFromDate.ShortMonthNames = false;
            this.cFromDate.ShortYear = false;
            this.cFromDate.ShowCalendarSelector = true;
            this.cFromDate.Size = new System.Drawing.Size(195, 24);
            this.cFromDate.TabIndex = 5;
            this.cFromDate.UseGlobalSettings = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(196, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(21, 18);
            this.label3.TabIndex = 77;
            this.label3.Text = "تا:";
            // 
            // cToDate
            // 
            this.cToDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cToDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cToDate.Date = nsDate2;
            this.cToDate.DefaultMinYear = 2000;
            this.cToDate.FirstDayOfWeek = WeekDay.Saturday;
            this.cToDate.Format = CyneVexFormat.Long;
            this.cToDate.Location = new System.Drawing.Point(25, 86);
            this.cToDate.Name = "cToDate";
            this.cToDate.PrimaryDateType = NSDateType.Persian;
            this.cToDate.SecondaryDateType = NSDateType.Gregorian;
            this.cToDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cToDate.ShortDayNames = false;
            this.cToDate.ShortMonthNames = false;
            this.cToDate.ShortYear = false;
            this.cToDate.ShowCalendarSelector = true;
            this.cToDate.Size = new System.Drawing.Size(195, 24);
            this.cToDate.TabIndex = 6;
            this.cToDate.UseGlobalSettings = true;
            // 
            // expando1
            // 
            this.expando1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.expando1.Animate = true;
            this.expando1.CustomHeaderSettings.NormalBorder = new Border(15, 0, 0, 0);
            this.expando1.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.expando1.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.expando1.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.expando1.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.expando1.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(211, 165, 6);
            this.expando1.CustomHeaderSettings.TitleGradient = true;
            this.expando1.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            this.expando1.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            this.expando1.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.expando1.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cRowCount,
            this.label5,
            this.cValueTotal,
            this.label9});
            this.expando1.Location = new System.Drawing.Point(12, 365);
            this.expando1.Name = "expando1";
            this.expando1.Size = new System.Drawing.Size(234, 100);
            this.expando1.TabIndex = 2;
            this.expando1.Text = "اطلاعات";
            this.expando1.TitleImage = Img24.info;
            // 
            // cRowCount
            // 
            this.cRowCount.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cRowCount.Location = new System.Drawing.Point(10, 32);
            this.cRowCount.Name = "cRowCount";
            this.cRowCount.Size = new System.Drawing.Size(144, 23);
            this.cRowCount.TabIndex = 3;
            this.cRowCount.Text = "0";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(133, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 23);
            this.label5.TabIndex = 0;
            this.label5.Text = "تعداد ردیفها:";
            // 
            // cValueTotal
            // 
            this.cValueTotal.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cValueTotal.Location = new System.Drawing.Point(10, 57);
            this.cValueTotal.Name = "cValueTotal";
            this.cValueTotal.Size = new System.Drawing.Size(144, 23);
            this.cValueTotal.TabIndex = 9;
            this.cValueTotal.Text = "0";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(134, 57);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(104, 23);
            this.label9.TabIndex = 8;
            this.label9.Text = "جمع ریالی:";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.detailsToolStripMenuItem,
            this.toolStripMenuItem2,
            this.refreshToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(161, 62);
            this.contextMenuStrip1.Text = "-";
            // 
            // detailsToolStripMenuItem
            // 
            this.detailsToolStripMenuItem.Image = Img16.info;
            this.detailsToolStripMenuItem.Name = "detailsToolStripMenuItem";
            this.detailsToolStripMenuItem.Size = new System.Drawing.Size(160, 26);
            this.detailsToolStripMenuItem.Text = "نمایش";
            this.detailsToolStripMenuItem.Click += new System.EventHandler(this.cDetails_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(157, 6);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = Img16.refresh;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(160, 26);
            this.refreshToolStripMenuItem.Text = "بازخوانی";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(276, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(557, 448);
            this.gridControl1.TabIndex = 15;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.DataSourceChanged += new System.EventHandler(this.dataGridView1_DataSourceChanged);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // FrmRepNotUsedPro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 448);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.systemTaskPane);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "FrmRepNotUsedPro";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "کالاهای استفاده نشده";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.translator, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
            this.systemTaskPane.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expando10)).EndInit();
            this.expando10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expando2)).EndInit();
            this.expando2.ResumeLayout(false);
            this.expando2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando1)).EndInit();
            this.expando1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
    #endregion
}
