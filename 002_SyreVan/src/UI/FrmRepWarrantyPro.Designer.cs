using System.Drawing;
using DevExpress.XtraEditors;

namespace SyreVan.UI
{
    partial class FrmRepWarrantyPro
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRepWarrantyPro));
            CyneVex.NSDate nsDate1 = new CyneVex.NSDate();
            CyneVex.NSDate nsDate2 = new CyneVex.NSDate();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.expando10 = new XPExplorerBar.Expando();
            this.cDetails = new XPExplorerBar.TaskItem();
            this.cRefresh = new XPExplorerBar.TaskItem();
            this.cSearch = new XPExplorerBar.TaskItem();
            this.cClose = new XPExplorerBar.TaskItem();
            this.expando2 = new XPExplorerBar.Expando();
            this.cmbPayRec = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cApplyFilter = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cFromDate = new CyneVex.NSDatePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.cToDate = new CyneVex.NSDatePicker();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cPerson = new SyreVan.ccACCSelect();
            this.expando1 = new XPExplorerBar.Expando();
            this.cRowCount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cValueTotal = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).BeginInit();
            this.systemTaskPane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando10)).BeginInit();
            this.expando10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando2)).BeginInit();
            this.expando2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando1)).BeginInit();
            this.expando1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // translator
            // 
            this.translator.Location = new System.Drawing.Point(-117, -108);
            // 
            // listviewTypeImageList
            // 
            this.listviewTypeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listviewTypeImageList.ImageStream")));
            this.listviewTypeImageList.Images.SetKeyName(0, "sortaz2.bmp");
            this.listviewTypeImageList.Images.SetKeyName(1, "sortza2.bmp");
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
            this.detailsToolStripMenuItem.Image = global::SyreVan.Img16.info;
            this.detailsToolStripMenuItem.Name = "detailsToolStripMenuItem";
            this.detailsToolStripMenuItem.Size = new System.Drawing.Size(160, 26);
            this.detailsToolStripMenuItem.Text = "نمایش";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(157, 6);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = global::SyreVan.Img16.refresh;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(160, 26);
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
            this.systemTaskPane.Size = new System.Drawing.Size(280, 560);
            this.systemTaskPane.TabIndex = 19;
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
            this.expando10.ExpandedHeight = 145;
            this.expando10.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.expando10.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cDetails,
            this.cRefresh,
            this.cSearch,
            this.cClose});
            this.expando10.Location = new System.Drawing.Point(12, 12);
            this.expando10.Name = "expando10";
            this.expando10.Size = new System.Drawing.Size(235, 145);
            this.expando10.SpecialGroup = true;
            this.expando10.TabIndex = 0;
            this.expando10.Text = "گزارش عملیاتها";
            this.expando10.TitleImage = global::SyreVan.Img24.sales_report_icon32;
            // 
            // cDetails
            // 
            this.cDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cDetails.BackColor = System.Drawing.Color.Transparent;
            this.cDetails.Image = global::SyreVan.Img16.info;
            this.cDetails.Location = new System.Drawing.Point(12, 42);
            this.cDetails.Name = "cDetails";
            this.cDetails.Size = new System.Drawing.Size(209, 20);
            this.cDetails.TabIndex = 7;
            this.cDetails.Text = "نمایش";
            this.cDetails.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cDetails.UseVisualStyleBackColor = false;
            // 
            // cRefresh
            // 
            this.cRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cRefresh.BackColor = System.Drawing.Color.Transparent;
            this.cRefresh.Image = ((System.Drawing.Image)(resources.GetObject("cRefresh.Image")));
            this.cRefresh.Location = new System.Drawing.Point(12, 66);
            this.cRefresh.Name = "cRefresh";
            this.cRefresh.Size = new System.Drawing.Size(209, 20);
            this.cRefresh.TabIndex = 4;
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
            this.cSearch.Location = new System.Drawing.Point(12, 90);
            this.cSearch.Name = "cSearch";
            this.cSearch.Size = new System.Drawing.Size(209, 20);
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
            this.cClose.Image = global::SyreVan.Img16.delete;
            this.cClose.Location = new System.Drawing.Point(12, 114);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(209, 20);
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
            this.expando2.CustomHeaderSettings.NormalBorder = new XPExplorerBar.Border(15, 0, 0, 0);
            this.expando2.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.expando2.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.expando2.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.expando2.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.expando2.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(165)))), ((int)(((byte)(6)))));
            this.expando2.CustomHeaderSettings.TitleGradient = true;
            this.expando2.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(234)))), ((int)(((byte)(186)))));
            this.expando2.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(234)))), ((int)(((byte)(186)))));
            this.expando2.ExpandedHeight = 300;
            this.expando2.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.expando2.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cmbPayRec,
            this.label1,
            this.cApplyFilter,
            this.label2,
            this.cFromDate,
            this.label3,
            this.cToDate,
            this.cApplyFilter,
            this.label2,
            this.cFromDate,
            this.label3,
            this.cToDate,
            this.cmbType,
            this.label6,
            this.label4,
            this.cPerson,
            this.cmbPayRec,
            this.label1});
            this.expando2.Location = new System.Drawing.Point(12, 169);
            this.expando2.Name = "expando2";
            this.expando2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.expando2.Size = new System.Drawing.Size(235, 300);
            this.expando2.TabIndex = 1;
            this.expando2.Text = "گزینه ها";
            this.expando2.TitleImage = global::SyreVan.Img24.process_accept;
            // 
            // cmbPayRec
            // 
            this.cmbPayRec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPayRec.FormattingEnabled = true;
            this.cmbPayRec.Items.AddRange(new object[] {
            "همه ضمانت های پرداختی و دریافتی",
            "پرداخت ضمانت",
            "دریافت ضمانت"});
            this.cmbPayRec.Location = new System.Drawing.Point(12, 104);
            this.cmbPayRec.Name = "cmbPayRec";
            this.cmbPayRec.Size = new System.Drawing.Size(163, 26);
            this.cmbPayRec.TabIndex = 220;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(177, 112);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 18);
            this.label1.TabIndex = 221;
            this.label1.Text = "عملیات :";
            // 
            // cApplyFilter
            // 
            this.cApplyFilter.Image = global::SyreVan.Img16.refresh;
            this.cApplyFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cApplyFilter.Location = new System.Drawing.Point(67, 259);
            this.cApplyFilter.Name = "cApplyFilter";
            this.cApplyFilter.Size = new System.Drawing.Size(125, 27);
            this.cApplyFilter.TabIndex = 6;
            this.cApplyFilter.Text = "بازخوانی";
            this.cApplyFilter.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(189, 140);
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
            this.cFromDate.FirstDayOfWeek = CyneVex.WeekDay.Saturday;
            this.cFromDate.Format = ((CyneVex.CyneVexFormat)((CyneVex.CyneVexFormat.ShowDayNames | CyneVex.CyneVexFormat.ShowSeconds)));
            this.cFromDate.Location = new System.Drawing.Point(10, 166);
            this.cFromDate.Name = "cFromDate";
            this.cFromDate.PrimaryDateType = CyneVex.NSDateType.Shamsi;
            this.cFromDate.SecondaryDateType = CyneVex.NSDateType.AM;
            this.cFromDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cFromDate.ShortDayNames = false;
            this.cFromDate.ShortMonthNames = false;
            this.cFromDate.ShortYear = false;
            this.cFromDate.ShowCalendarSelector = true;
            this.cFromDate.Size = new System.Drawing.Size(211, 24);
            this.cFromDate.TabIndex = 4;
            this.cFromDate.UseGlobalSettings = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(189, 193);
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
            this.cToDate.FirstDayOfWeek = CyneVex.WeekDay.Saturday;
            this.cToDate.Format = ((CyneVex.CyneVexFormat)((CyneVex.CyneVexFormat.ShowDayNames | CyneVex.CyneVexFormat.ShowSeconds)));
            this.cToDate.Location = new System.Drawing.Point(8, 214);
            this.cToDate.Name = "cToDate";
            this.cToDate.PrimaryDateType = CyneVex.NSDateType.Shamsi;
            this.cToDate.SecondaryDateType = CyneVex.NSDateType.AM;
            this.cToDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cToDate.ShortDayNames = false;
            this.cToDate.ShortMonthNames = false;
            this.cToDate.ShortYear = false;
            this.cToDate.ShowCalendarSelector = true;
            this.cToDate.Size = new System.Drawing.Size(213, 24);
            this.cToDate.TabIndex = 5;
            this.cToDate.UseGlobalSettings = true;
            // 
            // cmbType
            // 
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(12, 76);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(163, 26);
            this.cmbType.TabIndex = 84;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(177, 84);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 18);
            this.label6.TabIndex = 85;
            this.label6.Text = "نوع :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(177, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 18);
            this.label4.TabIndex = 215;
            this.label4.Text = "شخص :";
            // 
            // cPerson
            // 
            this.cPerson.AllowCreate = false;
            this.cPerson.AllowMisc = false;
            this.cPerson.Location = new System.Drawing.Point(12, 45);
            this.cPerson.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cPerson.MultiSelect = false;
            this.cPerson.Name = "cPerson";
            this.cPerson.ParentAccount = 0;
            this.cPerson.SelectDataType = SyreVan.ccAccSelectTypes.Person;
            this.cPerson.Size = new System.Drawing.Size(163, 26);
            this.cPerson.TabIndex = 219;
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
            this.expando1.ExpandedHeight = 129;
            this.expando1.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.expando1.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cRowCount,
            this.label5,
            this.cValueTotal,
            this.label9});
            this.expando1.Location = new System.Drawing.Point(12, 481);
            this.expando1.Name = "expando1";
            this.expando1.Size = new System.Drawing.Size(235, 129);
            this.expando1.TabIndex = 2;
            this.expando1.Text = "اطلاعات";
            this.expando1.TitleImage = global::SyreVan.Img24.info;
            // 
            // cRowCount
            // 
            this.cRowCount.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cRowCount.Location = new System.Drawing.Point(12, 37);
            this.cRowCount.Name = "cRowCount";
            this.cRowCount.Size = new System.Drawing.Size(144, 27);
            this.cRowCount.TabIndex = 3;
            this.cRowCount.Text = "0";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(51, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(177, 27);
            this.label5.TabIndex = 0;
            this.label5.Text = "تعداد ردیفها:";
            // 
            // cValueTotal
            // 
            this.cValueTotal.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cValueTotal.Location = new System.Drawing.Point(12, 66);
            this.cValueTotal.Name = "cValueTotal";
            this.cValueTotal.Size = new System.Drawing.Size(147, 27);
            this.cValueTotal.TabIndex = 9;
            this.cValueTotal.Text = "0";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(87, 64);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(141, 27);
            this.label9.TabIndex = 8;
            this.label9.Text = "جمع ریالی:";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(277, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(838, 560);
            this.gridControl1.TabIndex = 20;
            this.gridControl1.DataSourceChanged += new System.EventHandler(this.dataGridView1_DataSourceChanged);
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
            // FrmRepWarrantyPro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1115, 560);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.systemTaskPane);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "FrmRepWarrantyPro";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "گزارش  اسناد ضمانتی";
            this.Controls.SetChildIndex(this.translator, 0);
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
            this.systemTaskPane.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expando10)).EndInit();
            this.expando10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expando2)).EndInit();
            this.expando2.ResumeLayout(false);
            this.expando2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando1)).EndInit();
            this.expando1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private XPExplorerBar.Expando expando10;
        private XPExplorerBar.TaskItem cDetails;
        private XPExplorerBar.TaskItem cRefresh;
        private XPExplorerBar.TaskItem cSearch;
        private XPExplorerBar.TaskItem cClose;
        private XPExplorerBar.Expando expando2;
        private System.Windows.Forms.Button cApplyFilter;
        private System.Windows.Forms.Label label2;
        private CyneVex.NSDatePicker cFromDate;
        private System.Windows.Forms.Label label3;
        private CyneVex.NSDatePicker cToDate;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private SyreVan.ccACCSelect cPerson;
        private XPExplorerBar.Expando expando1;
        private System.Windows.Forms.Label cRowCount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label cValueTotal;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem detailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ComboBox cmbPayRec;
        private System.Windows.Forms.Label label1;
        private XPExplorerBar.TaskPane systemTaskPane;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
