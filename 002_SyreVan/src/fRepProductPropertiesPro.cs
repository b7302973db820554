/*
 * Builds a stock-balance report for one product or one product group as of a chosen date,
 * optionally split per store, and shows it in a DevExpress grid. The constructor creates an
 * NSReportFormHelperPro around the grid and task items and gives it OnRefresh as its refresh
 * callback. The helper reads SelectQuery, Fields and FieldsHeaders through the report interfaces.
 * SelectQuery turns the filter controls into SQL text, and the grid event handlers format row
 * numbers, counts and unit strings from the returned DataTable. cProductOrGroup switches cProduct
 * between products and groups, which changes the query join, the title and whether a total is
 * computed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using NSCommon;
using XPExplorerBar;
using CyneVex;
using System.Transactions;
using SyreVan.Repositories;
using SyreVan.Controls;

namespace SyreVan
{
    public class fRepProductPropertiesPro : clFormBase, INSReportFormPro, SyreVan.Controls.IReportFormPro
    {
        #region form controls

        System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private XPExplorerBar.TaskPane systemTaskPane;
        private System.Windows.Forms.ToolStripMenuItem detailsToolStripMenuItem;
        private XPExplorerBar.Expando expando1;
        private System.Windows.Forms.Label cRowCount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label cTotalLabel;
        private System.Windows.Forms.Label label8;
        private XPExplorerBar.Expando expando2;
        private System.Windows.Forms.Button cApplyFilter;
        private System.Windows.Forms.Label label2;
        private CyneVex.NSDatePicker cDate;
        private XPExplorerBar.Expando expando10;
        private XPExplorerBar.TaskItem cProductSaleRep;
        private XPExplorerBar.TaskItem cRefresh;
        private XPExplorerBar.TaskItem cSearch;
        private XPExplorerBar.TaskItem cClose;
        private System.Windows.Forms.Label label1;
        private ccACCSelect cStore;
        private System.Windows.Forms.CheckBox cEachStore;
        private System.Windows.Forms.Label label3;
        private ccACCSelect cProduct;
        private System.Windows.Forms.CheckedListBox cProperties;
        private System.Windows.Forms.ComboBox cProductOrGroup;
        private System.Windows.Forms.Label label4;
        #endregion

        /// <summary>
        /// Backing field for Instance, created lazily on first access.
        /// </summary>
        private static fRepProductPropertiesPro instance;
        public static fRepProductPropertiesPro Instance
        {
            get
            {
                // A closed form is disposed, so the next access builds a fresh one. The null
                // product id sends the constructor down its singleton path.
                if (instance == null || instance.IsDisposed)
                    instance = new fRepProductPropertiesPro(null, Convert.ToInt32(SyreVan.Repositories.ReportLayoutRepository.ReportType.تفکیکی_موجودی_کالا));
                return instance;
            }
        }
        NSReportFormHelperPro helper = null;
        List<clProdProperty> properties = new List<clProdProperty>();

        internal ccYearSelect cYear;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public int ReportId { get; set; }

        public bool HasPermission()
        {
            // The store-report permission is checked against the chosen date and store. The third
            // argument is true when no store is selected (SelectedIndex -1).
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepStore, cDate.Date.date, cStore.SelectedIndex == -1, true, true, false, 0, cStore.SelectedValue);
        }

        public string HeaderFilters { get; private set; }

        public string FooterLeftSummery { get { return label8.Text + " " + cTotalLabel.Text; } }

        public string FooterRightSummery { get { return label5.Text + " " + cRowCount.Text; } }

        /// <summary>
        /// Matches FieldsHeaders entry for entry, 16 each, so both arrays must change together and
        /// keep the same order.
        /// </summary>
        public string[] Fields
        {
            get
            {
                return new string[] { "id", "row", "name", "storename", "count", "countunit",
                    "prop1","prop2","prop3","prop4","prop5","prop6","prop7","prop8","prop9","prop10" };
            }
        }

        public string[] FieldsHeaders
        {
            get
            {
                return new string[] { "شماره", "ردیف", "نام", "انبار", "موجودی", "موجودی با واحد",
                    "خصوصیت", "خصوصیت", "خصوصیت", "خصوصیت", "خصوصیت", "خصوصیت", "خصوصیت", "خصوصیت", "خصوصیت", "خصوصیت"};
            }
        }

        public int[] FieldsWidths { get { return null; } }

        public Type DataType { get { return typeof(clProduct); } }

        public string SelectQuery
        {
            get
            {
                string er;
                // When validation fails, the helper's wait state is ended and the message is
                // shown. The empty string is returned in place of SQL.
                if (!nsErrorProvider.IsValid(out er))
                {
                    helper.UnWait();
                    NSMessageBox.Show(er, "خطا");
                    return "";
                }

                // sb is formatted into slot {4}, which appears both after the select list and
                // after the group by. Any text added to it must fit in both places.
                StringBuilder sb = new StringBuilder();

                // Sums dbSaleProp counts over transaction items of detail types 6 and 10 whose
                // PersonId is the product. Service products report 0. The date test is strictly
                // less than the day after the chosen date, so the whole chosen day is included.
                string query =
@"
select p.id as id, 0 row, p.name as name, '' countunit, p.unit as unit, p.bigunit bigunit, p.ConvertionRatio as convertionratio, (case p.isservice when 1 then 0 else SUM(sp.[count]) end) [count], {0} storename {4}
from DBProduct p  WITH (NOLOCK)
inner join dbTransactionItems ti WITH (NOLOCK)
on ti.DetailsType IN (6,10) and ti.PersonId = p.id
inner join dbTransactions t WITH (NOLOCK)
on ti.transId = t.id
inner join dbSaleProp sp WITH (NOLOCK)
on ti.detailsId = sp.id
inner join dbAccount a WITH (NOLOCK)
on ti.AccId = a.id
{6}
where t.[date] < '{3}' {5} {2}
group by p.id,  p.unit, p.bigunit, p.ConvertionRatio,p.Name, p.IsService {1} {4}";
                // Slots: {0} is the store column (a.Name, or a fixed label), {1} adds a.name to
                // the grouping, {2} is the store filter, {3} is the date, {5} is the product
                // filter and {6} is the group join. For example, store 7 in product mode with
                // product 12 adds "and ti.accid = 7" and "and ti.personid = 12".
                query = string.Format(query,
cEachStore.Checked ? "a.Name" : "N'همه'",
cEachStore.Checked ? ",a.name" : ""
, cStore.SelectedValue > 0 ? "and ti.accid = " + cStore.SelectedValue.ToString() : ""
, DBPublicRepository.GetDateSting(cDate.Date.date.AddDays(1), false)
, sb
, cProductOrGroup.SelectedIndex == 0 ? "and ti.personid = " + cProduct.SelectedValue : ""
    , cProductOrGroup.SelectedIndex == 1 && cProduct.SelectedValue > 0 ? "inner join DBProductGroup pg  WITH (NOLOCK) on pg.ProductID = p.id and pg.groupid = "
        + cProduct.SelectedValue : "");

                return query;
            }
        }

        /// <summary>
        /// All filtering is written into SelectQuery, so no separate filter text or parameters are
        /// supplied.
        /// </summary>
        public string Filter
        {
            get { return ""; }
        }

        public SqlParameter[] FilterParams { get { return null; } }


        public NSReportFormHelperPro Helper
        {
            get { return helper; }
        }

        #region constructor
        /// <summary>
        /// InitializeComponent must run first, because every line below uses the designer-created
        /// controls. ReportId must already be set before the helper is built.
        /// </summary>
        private void fRepProductPropertiesConst(bool isSingleton)
        {
            InitializeComponent();

            // Setting index 0 raises cProductOrGroup_SelectedIndexChanged, so cProduct starts in
            // product mode.
            cProductOrGroup.SelectedIndex = 0;

            helper = new NSReportFormHelperPro(this, ReportId, this, gridControl1, null,
                //Controls
                cRefresh, cSearch, cClose, cApplyFilter,
                //Events
                cProductSaleRep_Click,
                isSingleton);

            helper.OnRefresh = new EventHandler(OnRefresh);
            
            nsErrorProvider.AddNotEmptyValidator(cProduct, "کالا یا گروه را انتخاب کنید.");

            // Fills the property list for whatever product is selected at start-up.
            cProduct_SelectedIndexChanged(null, null);
        }

        public fRepProductPropertiesPro(int? prodId, int ReportId)
        {
            this.ReportId = ReportId;
            // A given product id builds a non-singleton helper and preselects that product with
            // store 0. Otherwise the form uses the singleton helper.
            if (prodId != null)
            {
                fRepProductPropertiesConst(false);
                cProduct.SetValue(prodId ?? 0, true);
                cStore.SetValue(0 /*همه انبارها*/, false);
            }
            else fRepProductPropertiesConst(true);
        }

        /// <summary>
        /// Runs on refresh to update the title and the row count read from the grid's main view.
        /// </summary>
        void OnRefresh(Object sender, EventArgs e)
        {
            SetTitle();
            cRowCount.Text = gridControl1.MainView.RowCount.ToString();
            // The total is fetched only for a selected product id above zero. With no selection
            // or in group mode it shows "0".
            if(cProductOrGroup.SelectedIndex == 0 && cProduct.SelectedValue > 0)
                cTotalLabel.Text = clProduct.Balance(cProduct.SelectedValue, cDate.Date.date, cStore.SelectedValue).ToString(GlobalVars.NumberFormatNoDecimal);
            else
                cTotalLabel.Text = "0";
        }

        void SetTitle()
        {
            // The selected object is cast according to the mode: clProduct for products,
            // clPrdGroup for groups. A value of zero or less leaves the name blank.
            string Product = cProduct.SelectedValue <= 0 ? "" : (cProductOrGroup.SelectedIndex == 0 ?
                (cProduct.SelectedObject as clProduct).Name : (cProduct.SelectedObject as clPrdGroup).Name);
            var store = cStore.SelectedObject as clAccount;
            string Store = store == null ? "همه انبارها" : ("انبار " + store.Name);
            // The title reads the year first, then the kind word, the name and the store text.
            this.Text = string.Format("{3} گزارش تفکیکی موجودی {2} {0} {1}", Product, Store, cProductOrGroup.SelectedIndex == 0 ? "کالای" : "گروه", cYear.SelectedDisplayName);
        }

        protected override void FillForm()
        {
            // Picks the first entry when nothing is chosen, so the not-empty validator can pass
            // before loading.
            if (cProduct.SelectedIndex < 0)
                cProduct.SelectedIndex = 0;

            // The helper loads the grid before the title is set, so the title matches the loaded
            // filters.
            helper.FillForm();

            SetTitle();

            base.FillForm();
        }

        #endregion

        private void cProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list is cleared first. In group mode SelectedObject is not a clProduct, so the
            // list stays empty.
            cProperties.Items.Clear();
            var prd = cProduct.SelectedObject as clProduct;
            if (prd == null)
                return;

            properties = prd.GetProperties();
            foreach (var property in properties)
                cProperties.Items.Add(property.Label, property.GroupProdBy);
        }

        private void cProductSaleRep_Click(object sender, EventArgs e)
        {
            // In group mode the picker holds a group, not a product, so no product is passed on.
            var form = new fRepProductSalesPro(cProductOrGroup.SelectedIndex == 0 ? cProduct.SelectedValue : (int?)null, Convert.ToInt32(SyreVan.Repositories.ReportLayoutRepository.ReportType.خریده_ها_و_فروخته_ها));
            // Copies the fiscal-year selection so the opened report covers the same year.
            form.cYear.SelectedIndex = cYear.SelectedIndex;
            form.Show(GlobalVars.MainForm);
        }

        private void cProductOrGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cProductOrGroup.SelectedIndex == 0)
                cProduct.SelectDataType = ccAccSelectTypes.Product;
            else
                cProduct.SelectDataType = ccAccSelectTypes.ProductGroup;
        }

        public void SetFilters(bool prodGroup, int prodId, int storeId)
        {
            // The mode is set before SetValue, so cProduct already uses the right data type when
            // the id is applied.
            cProductOrGroup.SelectedIndex = prodGroup ? 1 : 0;
            cProduct.SetValue(prodId, false);
            cStore.SetValue(storeId, false);
            // The balance date is reset to today, and then the report is loaded.
            cDate.Date = new NSDate(DateTime.Now);
            FillForm();
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl1.MainView;

                // Skips empty views and group or negative rows, which have no DataTable row behind
                // them.
                if (view.RowCount <= 0 || e.ListSourceRowIndex < 0)
                    return;

                switch (e.Column.FieldName.ToLower().Trim())
                {
                    case "row":
                        // Row numbers come from the list-source index, so index 0 shows 1.
                        // Filtering uses this shown text.
                        e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    case "count":
                        // A DBNull count is displayed as 0.
                        decimal cc = e.Value is DBNull ? 0 : (decimal)e.Value;
                        e.DisplayText = cc.ToString(GlobalVars.NumberFormat);
                        break;
                    case "countunit":
                        // Reads the raw DataTable row, including unit, bigunit and
                        // convertionratio, which the query returns but Fields does not list.
                        var bal = (decimal)(gridControl1.DataSource as DataTable).Rows[e.ListSourceRowIndex]["count"];
                        var convertionRatio = (decimal)(gridControl1.DataSource as DataTable).Rows[e.ListSourceRowIndex]["convertionratio"];
                        var unit = (string)(gridControl1.DataSource as DataTable).Rows[e.ListSourceRowIndex]["unit"];
                        var bigunit = (string)(gridControl1.DataSource as DataTable).Rows[e.ListSourceRowIndex]["bigunit"];
                        e.DisplayText = clProduct.CountStringWithUnit(
                            convertionRatio,
                            Math.Floor(bal) != bal,
                            unit, bigunit, bal);
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                }
            }
            catch { }
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl1.MainView;

                if (e.RowHandle < 0 || view.RowCount <= 0)
                    return;
                switch (e.Column.FieldName.ToLower().ToString())
                {
                    case "count":

                        Decimal sum = e.CellValue is DBNull ? 0 : (Decimal)e.CellValue;
                        // Zero or positive counts, including DBNull read as 0, are drawn green.
                        // Negative counts are drawn red.
                        e.Appearance.ForeColor = sum >= 0 ? GlobalVars.Colors.Green : GlobalVars.Colors.Red;
                        break;
                }

            }
            catch { }
        }
        #region windows form designer

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Wires the handlers the code above depends on: cProduct and cProductOrGroup selection
        /// changes, the card-report click, and the grid's RowCellStyle and CustomColumnDisplayText.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fRepProductPropertiesPro));
            CyneVex.NSDate nsDate1 = new CyneVex.NSDate();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.expando10 = new XPExplorerBar.Expando();
            this.cProductSaleRep = new XPExplorerBar.TaskItem();
            this.cRefresh = new XPExplorerBar.TaskItem();
            this.cSearch = new XPExplorerBar.TaskItem();
            this.cClose = new XPExplorerBar.TaskItem();
            this.expando2 = new XPExplorerBar.Expando();
            this.cApplyFilter = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cDate = new CyneVex.NSDatePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.cStore = new SyreVan.ccACCSelect();
            this.cEachStore = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cProduct = new SyreVan.ccACCSelect();
            this.cProperties = new System.Windows.Forms.CheckedListBox();
            this.cProductOrGroup = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cYear = new ccYearSelect();
            this.expando1 = new XPExplorerBar.Expando();
            this.cRowCount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cTotalLabel = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.systemTaskPane.BeginInit();
            this.systemTaskPane.SuspendLayout();
            this.expando10.BeginInit();
            this.expando10.SuspendLayout();
            this.expando2.BeginInit();
            this.expando2.SuspendLayout();
            this.expando1.BeginInit();
            this.expando1.SuspendLayout();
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
            this.systemTaskPane.Size = new System.Drawing.Size(279, 465);
            this.systemTaskPane.TabIndex = 2;
            // 
            // expando10
            // 
            this.expando10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.expando10.Animate = true;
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
            this.expando10.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.expando10.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cProductSaleRep,
            this.cRefresh,
            this.cSearch,
            this.cClose});
            this.expando10.Location = new System.Drawing.Point(12, 12);
            this.expando10.Name = "expando10";
            this.expando10.Size = new System.Drawing.Size(238, 129);
            this.expando10.SpecialGroup = true;
            this.expando10.TabIndex = 0;
            this.expando10.Text = "گزارش تفکیکی موجودی کالا";
            this.expando10.TitleImage = global::SyreVan.Img24.sales_report_icon32;
            // 
            // cProductSaleRep
            // 
            this.cProductSaleRep.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cProductSaleRep.BackColor = System.Drawing.Color.Transparent;
            this.cProductSaleRep.Image = global::SyreVan.Img16.application;
            this.cProductSaleRep.Location = new System.Drawing.Point(12, 42);
            this.cProductSaleRep.Name = "cProductSaleRep";
            this.cProductSaleRep.Size = new System.Drawing.Size(212, 16);
            this.cProductSaleRep.TabIndex = 0;
            this.cProductSaleRep.Text = "کاردکس کالا";
            this.cProductSaleRep.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cProductSaleRep.UseVisualStyleBackColor = false;
            this.cProductSaleRep.Click += new System.EventHandler(this.cProductSaleRep_Click);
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
            this.cRefresh.TabIndex = 1;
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
            this.cSearch.TabIndex = 2;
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
            this.cClose.TabIndex = 3;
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
            this.expando2.CustomHeaderSettings.NormalBorder = new XPExplorerBar.Border(15, 0, 0, 0);
            this.expando2.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.expando2.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.expando2.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.expando2.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.expando2.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(165)))), ((int)(((byte)(6)))));
            this.expando2.CustomHeaderSettings.TitleGradient = true;
            this.expando2.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(234)))), ((int)(((byte)(186)))));
            this.expando2.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(234)))), ((int)(((byte)(186)))));
            this.expando2.ExpandedHeight = 370;
            this.expando2.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.expando2.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cApplyFilter,
            this.label2,
            this.cDate,
            this.label1,
            this.cStore,
            this.cEachStore,
            this.label3,
            this.cProduct,
            this.cProperties,
            this.cProductOrGroup,
            this.label4,
            this.cYear});
            this.expando2.Location = new System.Drawing.Point(12, 153);
            this.expando2.Name = "expando2";
            this.expando2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.expando2.Size = new System.Drawing.Size(238, 370);
            this.expando2.TabIndex = 1;
            this.expando2.Text = "گزینه ها";
            this.expando2.TitleImage = global::SyreVan.Img24.process_accept;
            // 
            // cApplyFilter
            // 
            this.cApplyFilter.Image = global::SyreVan.Img16.refresh;
            this.cApplyFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cApplyFilter.Location = new System.Drawing.Point(73, 334);
            this.cApplyFilter.Name = "cApplyFilter";
            this.cApplyFilter.Size = new System.Drawing.Size(92, 23);
            this.cApplyFilter.TabIndex = 7;
            this.cApplyFilter.Text = "بازخوانی";
            this.cApplyFilter.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(100, 277);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 19);
            this.label2.TabIndex = 6;
            this.label2.Text = "موجودی در تاریخ:";
            // 
            // cDate
            // 
            this.cDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cDate.Date = nsDate1;
            this.cDate.DefaultMinYear = 2000;
            this.cDate.FirstDayOfWeek = CyneVex.WeekDay.Monday;
            this.cDate.Format = ((CyneVex.CyneVexFormat)(((CyneVex.CyneVexFormat.ShortDate | CyneVex.CyneVexFormat.DayOfWeek) 
            | CyneVex.CyneVexFormat.DirectInput)));
            this.cDate.Location = new System.Drawing.Point(23, 299);
            this.cDate.Name = "cDate";
            this.cDate.PrimaryDateType = CyneVex.NSDateType.Local;
            this.cDate.SecondaryDateType = CyneVex.NSDateType.Gregorian;
            this.cDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cDate.ShortDayNames = false;
            this.cDate.ShortMonthNames = false;
            this.cDate.ShortYear = false;
            this.cDate.ShowCalendarSelector = true;
            this.cDate.Size = new System.Drawing.Size(195, 24);
            this.cDate.TabIndex = 6;
            this.cDate.UseGlobalSettings = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(196, 204);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "انبار:";
            // 
            // cStore
            // 
            this.cStore.AllowCreate = false;
            this.cStore.AllowMisc = false;
            this.cStore.Location = new System.Drawing.Point(14, 204);
            this.cStore.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cStore.MultiSelect = false;
            this.cStore.Name = "cStore";
            this.cStore.ParentAccount = 0;
            this.cStore.SelectDataType = SyreVan.ccAccSelectTypes.AccStore;
            this.cStore.Size = new System.Drawing.Size(176, 22);
            this.cStore.TabIndex = 4;
            // 
            // cEachStore
            // 
            this.cEachStore.AutoSize = true;
            this.cEachStore.Location = new System.Drawing.Point(87, 235);
            this.cEachStore.Name = "cEachStore";
            this.cEachStore.Size = new System.Drawing.Size(93, 18);
            this.cEachStore.TabIndex = 5;
            this.cEachStore.Text = "به تفکیک انبار";
            this.cEachStore.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(196, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "کالا:";
            // 
            // cProduct
            // 
            this.cProduct.AllowCreate = false;
            this.cProduct.AllowMisc = false;
            this.cProduct.Location = new System.Drawing.Point(15, 105);
            this.cProduct.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cProduct.MultiSelect = false;
            this.cProduct.Name = "cProduct";
            this.cProduct.ParentAccount = 0;
            this.cProduct.SelectDataType = SyreVan.ccAccSelectTypes.Product;
            this.cProduct.Size = new System.Drawing.Size(175, 22);
            this.cProduct.TabIndex = 2;
            this.cProduct.SelectedIndexChanged += new System.EventHandler(this.cProduct_SelectedIndexChanged);
            // 
            // cProperties
            // 
            this.cProperties.CheckOnClick = true;
            this.cProperties.FormattingEnabled = true;
            this.cProperties.Location = new System.Drawing.Point(15, 139);
            this.cProperties.Name = "cProperties";
            this.cProperties.Size = new System.Drawing.Size(175, 55);
            this.cProperties.TabIndex = 3;
            // 
            // cProductOrGroup
            // 
            this.cProductOrGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cProductOrGroup.FormattingEnabled = true;
            this.cProductOrGroup.Items.AddRange(new object[] {
            "کالا",
            "گروه کالاها"});
            this.cProductOrGroup.Location = new System.Drawing.Point(15, 68);
            this.cProductOrGroup.Name = "cProductOrGroup";
            this.cProductOrGroup.Size = new System.Drawing.Size(175, 22);
            this.cProductOrGroup.TabIndex = 1;
            this.cProductOrGroup.SelectedIndexChanged += new System.EventHandler(this.cProductOrGroup_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(137, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 19);
            this.label4.TabIndex = 77;
            this.label4.Text = "سال مالی:";
            // 
            // cYear
            // 
            this.cYear.Location = new System.Drawing.Point(16, 38);
            this.cYear.Name = "cYear";
            this.cYear.Size = new System.Drawing.Size(120, 22);
            this.cYear.TabIndex = 0;
            // 
            // expando1
            // 
            this.expando1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.expando1.Animate = true;
            this.expando1.CustomHeaderSettings.NormalBorder = new XPExplorerBar.Border(15, 0, 0, 0);
            this.expando1.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.expando1.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.expando1.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.expando1.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.expando1.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(165)))), ((int)(((byte)(6)))));
            this.expando1.CustomHeaderSettings.TitleGradient = true;
            this.expando1.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(234)))), ((int)(((byte)(186)))));
            this.expando1.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(234)))), ((int)(((byte)(186)))));
            this.expando1.ExpandedHeight = 80;
            this.expando1.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.expando1.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cRowCount,
            this.label5,
            this.cTotalLabel,
            this.label8});
            this.expando1.Location = new System.Drawing.Point(12, 535);
            this.expando1.Name = "expando1";
            this.expando1.Size = new System.Drawing.Size(238, 80);
            this.expando1.TabIndex = 2;
            this.expando1.Text = "اطلاعات";
            this.expando1.TitleImage = global::SyreVan.Img24.info;
            // 
            // cRowCount
            // 
            this.cRowCount.Font = global::SyreVan.Properties.Settings.Default.AccFont;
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
            // cTotalLabel
            // 
            this.cTotalLabel.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cTotalLabel.Location = new System.Drawing.Point(13, 55);
            this.cTotalLabel.Name = "cTotalLabel";
            this.cTotalLabel.Size = new System.Drawing.Size(144, 23);
            this.cTotalLabel.TabIndex = 7;
            this.cTotalLabel.Text = "0";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(137, 55);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(104, 23);
            this.label8.TabIndex = 5;
            this.label8.Text = "جمع کل:";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(276, 2);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(508, 463);
            this.gridControl1.TabIndex = 15;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // fRepProductPropertiesPro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(785, 465);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.systemTaskPane);
            this.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(656, 329);
            this.Name = "fRepProductPropertiesPro";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "گزارش تفکیکی موجودی کالا";
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.translator, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.systemTaskPane.EndInit();
            this.systemTaskPane.ResumeLayout(false);
            this.expando10.EndInit();
            this.expando10.ResumeLayout(false);
            this.expando2.EndInit();
            this.expando2.ResumeLayout(false);
            this.expando2.PerformLayout();
            this.expando1.EndInit();
            this.expando1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
