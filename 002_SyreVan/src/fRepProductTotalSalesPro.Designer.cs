namespace SyreVan
{
    partial class fRepProductTotalSalesPro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fRepProductTotalSalesPro));
            CyneVex.NSDate nsDate1 = new CyneVex.NSDate();
            CyneVex.NSDate nsDate2 = new CyneVex.NSDate();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.expando10 = new XPExplorerBar.Expando();
            this.cProductPropertiesRep = new XPExplorerBar.TaskItem();
            this.cRefresh = new XPExplorerBar.TaskItem();
            this.cSearch = new XPExplorerBar.TaskItem();
            this.cClose = new XPExplorerBar.TaskItem();
            this.expando2 = new XPExplorerBar.Expando();
            this.cApplyFilter = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cFromDate = new CyneVex.NSDatePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.cStore = new SyreVan.ccACCSelect();
            this.cProduct = new SyreVan.ccACCSelect();
            this.cProductOrGroup = new System.Windows.Forms.ComboBox();
            this.cSalesTypes = new System.Windows.Forms.CheckedListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cToDate = new CyneVex.NSDatePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.cDepartment = new SyreVan.ccACCSelect();
            this.label6 = new System.Windows.Forms.Label();
            this.cMarketer = new SyreVan.ccACCSelect();
            this.cPerson = new SyreVan.ccACCSelect();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cProperty = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cYear = new SyreVan.ccYearSelect();
            this.cSubtypeGranular = new System.Windows.Forms.CheckBox();
            this.cStoreGranular = new System.Windows.Forms.CheckBox();
            this.cDepGranular = new System.Windows.Forms.CheckBox();
            this.cPersonGranular = new System.Windows.Forms.CheckBox();
            this.chbSelectItemTypes = new System.Windows.Forms.CheckBox();
            this.cmbProfit = new NSCommon.NSComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.expando1 = new XPExplorerBar.Expando();
            this.cRowCount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cCountTotal = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cValueTotal = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cProfitTotal = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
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
            this.translator.TabIndex = 0;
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
            // 
            // 
            // 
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
            this.systemTaskPane.Size = new System.Drawing.Size(279, 517);
            this.systemTaskPane.TabIndex = 1;
            // 
            // expando10
            // 
            this.expando10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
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
            this.expando10.ExpandedHeight = 164;
            this.expando10.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.expando10.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cProductPropertiesRep,
            this.cRefresh,
            this.cSearch,
            this.cClose});
            this.expando10.Location = new System.Drawing.Point(12, 12);
            this.expando10.Name = "expando10";
            this.expando10.Size = new System.Drawing.Size(234, 164);
            this.expando10.SpecialGroup = true;
            this.expando10.TabIndex = 0;
            this.expando10.Text = "گزارش مجموع خرید و فروشها";
            this.expando10.TitleImage = global::SyreVan.Img24.sales_report_icon32;
            // 
            // cProductPropertiesRep
            // 
            this.cProductPropertiesRep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.cProductPropertiesRep.BackColor = System.Drawing.Color.Transparent;
            this.cProductPropertiesRep.Image = global::SyreVan.Img16.application;
            this.cProductPropertiesRep.Location = new System.Drawing.Point(12, 42);
            this.cProductPropertiesRep.Name = "cProductPropertiesRep";
            this.cProductPropertiesRep.Size = new System.Drawing.Size(208, 39);
            this.cProductPropertiesRep.TabIndex = 1;
            this.cProductPropertiesRep.Text = "گزارش تفکیکی موجودی کالا";
            this.cProductPropertiesRep.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cProductPropertiesRep.UseVisualStyleBackColor = false;
            this.cProductPropertiesRep.Click += new System.EventHandler(this.cProductPropertiesRep_Click);
            // 
            // cRefresh
            // 
            this.cRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.cRefresh.BackColor = System.Drawing.Color.Transparent;
            this.cRefresh.Image = ((System.Drawing.Image)(resources.GetObject("cRefresh.Image")));
            this.cRefresh.Location = new System.Drawing.Point(12, 85);
            this.cRefresh.Name = "cRefresh";
            this.cRefresh.Size = new System.Drawing.Size(208, 20);
            this.cRefresh.TabIndex = 2;
            this.cRefresh.Text = "بازخوانی (F5)";
            this.cRefresh.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cRefresh.UseVisualStyleBackColor = false;
            // 
            // cSearch
            // 
            this.cSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.cSearch.BackColor = System.Drawing.Color.Transparent;
            this.cSearch.Image = global::SyreVan.Img16.search;
            this.cSearch.Location = new System.Drawing.Point(12, 109);
            this.cSearch.Name = "cSearch";
            this.cSearch.Size = new System.Drawing.Size(208, 20);
            this.cSearch.TabIndex = 0;
            this.cSearch.Text = "جستجو (F3)";
            this.cSearch.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cSearch.UseVisualStyleBackColor = false;
            // 
            // cClose
            // 
            this.cClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.cClose.BackColor = System.Drawing.Color.Transparent;
            this.cClose.Image = global::SyreVan.Img16.delete;
            this.cClose.Location = new System.Drawing.Point(12, 133);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(208, 20);
            this.cClose.TabIndex = 4;
            this.cClose.Text = "بستن (Esc)";
            this.cClose.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cClose.UseVisualStyleBackColor = false;
            // 
            // expando2
            // 
            this.expando2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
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
            this.expando2.ExpandedHeight = 720;
            this.expando2.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.expando2.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cApplyFilter,
            this.label2,
            this.cFromDate,
            this.label1,
            this.cStore,
            this.cProduct,
            this.cProductOrGroup,
            this.cSalesTypes,
            this.label3,
            this.cToDate,
            this.label4,
            this.cDepartment,
            this.label6,
            this.cMarketer,
            this.cPerson,
            this.label7,
            this.label11,
            this.cProperty,
            this.label12,
            this.cYear,
            this.cSubtypeGranular,
            this.cStoreGranular,
            this.cDepGranular,
            this.cPersonGranular,
            this.chbSelectItemTypes,
            this.cmbProfit,
            this.label13});
            this.expando2.Location = new System.Drawing.Point(12, 188);
            this.expando2.Name = "expando2";
            this.expando2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.expando2.Size = new System.Drawing.Size(234, 720);
            this.expando2.TabIndex = 1;
            this.expando2.Text = "گزینه ها";
            this.expando2.TitleImage = global::SyreVan.Img24.process_accept;
            // 
            // cApplyFilter
            // 
            this.cApplyFilter.Image = global::SyreVan.Img16.refresh;
            this.cApplyFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cApplyFilter.Location = new System.Drawing.Point(65, 683);
            this.cApplyFilter.Name = "cApplyFilter";
            this.cApplyFilter.Size = new System.Drawing.Size(92, 33);
            this.cApplyFilter.TabIndex = 10;
            this.cApplyFilter.Text = "بازخوانی";
            this.cApplyFilter.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(172, 583);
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
            this.cFromDate.FirstDayOfWeek = CyneVex.WeekDay.Shanbeh;
            this.cFromDate.Format = CyneVex.CyneVexFormat.NormalDate;
            this.cFromDate.Location = new System.Drawing.Point(13, 607);
            this.cFromDate.Name = "cFromDate";
            this.cFromDate.PrimaryDateType = CyneVex.NSDateType.Solar;
            this.cFromDate.SecondaryDateType = CyneVex.NSDateType.Gregorian;
            this.cFromDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cFromDate.ShortDayNames = false;
            this.cFromDate.ShortMonthNames = false;
            this.cFromDate.ShortYear = false;
            this.cFromDate.ShowCalendarSelector = true;
            this.cFromDate.Size = new System.Drawing.Size(195, 24);
            this.cFromDate.TabIndex = 8;
            this.cFromDate.UseGlobalSettings = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(186, 336);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 18);
            this.label1.TabIndex = 69;
            this.label1.Text = "انبار:";
            // 
            // cStore
            // 
            this.cStore.AllowCreate = false;
            this.cStore.AllowMisc = false;
            this.cStore.Location = new System.Drawing.Point(15, 328);
            this.cStore.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cStore.MultiSelect = false;
            this.cStore.Name = "cStore";
            this.cStore.ParentAccount = 0;
            this.cStore.SelectDataType = SyreVan.ccAccSelectTypes.AccStore;
            this.cStore.Size = new System.Drawing.Size(161, 26);
            this.cStore.TabIndex = 4;
            // 
            // cProduct
            // 
            this.cProduct.AllowCreate = false;
            this.cProduct.AllowMisc = false;
            this.cProduct.Location = new System.Drawing.Point(15, 295);
            this.cProduct.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cProduct.MultiSelect = false;
            this.cProduct.Name = "cProduct";
            this.cProduct.ParentAccount = 0;
            this.cProduct.SelectDataType = SyreVan.ccAccSelectTypes.Product;
            this.cProduct.Size = new System.Drawing.Size(195, 26);
            this.cProduct.TabIndex = 3;
            // 
            // cProductOrGroup
            // 
            this.cProductOrGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cProductOrGroup.FormattingEnabled = true;
            this.cProductOrGroup.Items.AddRange(new object[] {
            "کالا",
            "گروه کالاها"});
            this.cProductOrGroup.Location = new System.Drawing.Point(15, 266);
            this.cProductOrGroup.Name = "cProductOrGroup";
            this.cProductOrGroup.Size = new System.Drawing.Size(195, 26);
            this.cProductOrGroup.TabIndex = 2;
            this.cProductOrGroup.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // cSalesTypes
            // 
            this.cSalesTypes.CheckOnClick = true;
            this.cSalesTypes.FormattingEnabled = true;
            this.cSalesTypes.Location = new System.Drawing.Point(15, 127);
            this.cSalesTypes.Name = "cSalesTypes";
            this.cSalesTypes.Size = new System.Drawing.Size(195, 88);
            this.cSalesTypes.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(169, 630);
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
            this.cToDate.FirstDayOfWeek = CyneVex.WeekDay.Shanbeh;
            this.cToDate.Format = CyneVex.CyneVexFormat.NormalDate;
            this.cToDate.Location = new System.Drawing.Point(15, 651);
            this.cToDate.Name = "cToDate";
            this.cToDate.PrimaryDateType = CyneVex.NSDateType.Solar;
            this.cToDate.SecondaryDateType = CyneVex.NSDateType.Gregorian;
            this.cToDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cToDate.ShortDayNames = false;
            this.cToDate.ShortMonthNames = false;
            this.cToDate.ShortYear = false;
            this.cToDate.ShowCalendarSelector = true;
            this.cToDate.Size = new System.Drawing.Size(195, 24);
            this.cToDate.TabIndex = 9;
            this.cToDate.UseGlobalSettings = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(182, 522);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 18);
            this.label4.TabIndex = 79;
            this.label4.Text = "بازاریاب:";
            // 
            // cDepartment
            // 
            this.cDepartment.AllowCreate = false;
            this.cDepartment.AllowMisc = false;
            this.cDepartment.Location = new System.Drawing.Point(15, 387);
            this.cDepartment.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cDepartment.MultiSelect = false;
            this.cDepartment.Name = "cDepartment";
            this.cDepartment.ParentAccount = 0;
            this.cDepartment.SelectDataType = SyreVan.ccAccSelectTypes.Department;
            this.cDepartment.Size = new System.Drawing.Size(161, 26);
            this.cDepartment.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(184, 395);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 18);
            this.label6.TabIndex = 81;
            this.label6.Text = "بخش:";
            // 
            // cMarketer
            // 
            this.cMarketer.AllowCreate = false;
            this.cMarketer.AllowMisc = false;
            this.cMarketer.Location = new System.Drawing.Point(15, 514);
            this.cMarketer.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cMarketer.MultiSelect = false;
            this.cMarketer.Name = "cMarketer";
            this.cMarketer.ParentAccount = 0;
            this.cMarketer.SelectDataType = SyreVan.ccAccSelectTypes.Marketer;
            this.cMarketer.Size = new System.Drawing.Size(161, 26);
            this.cMarketer.TabIndex = 7;
            // 
            // cPerson
            // 
            this.cPerson.AllowCreate = false;
            this.cPerson.AllowMisc = false;
            this.cPerson.Location = new System.Drawing.Point(15, 445);
            this.cPerson.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cPerson.MultiSelect = false;
            this.cPerson.Name = "cPerson";
            this.cPerson.ParentAccount = 0;
            this.cPerson.SelectDataType = SyreVan.ccAccSelectTypes.Person;
            this.cPerson.Size = new System.Drawing.Size(161, 26);
            this.cPerson.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(182, 453);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 18);
            this.label7.TabIndex = 83;
            this.label7.Text = "شخص:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(176, 556);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(74, 18);
            this.label11.TabIndex = 84;
            this.label11.Text = "خصوصیت:";
            // 
            // cProperty
            // 
            this.cProperty.Location = new System.Drawing.Point(18, 556);
            this.cProperty.Name = "cProperty";
            this.cProperty.Size = new System.Drawing.Size(158, 26);
            this.cProperty.TabIndex = 7;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(140, 30);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(81, 19);
            this.label12.TabIndex = 87;
            this.label12.Text = "سال مالی:";
            // 
            // cYear
            // 
            this.cYear.Location = new System.Drawing.Point(15, 27);
            this.cYear.Name = "cYear";
            this.cYear.Size = new System.Drawing.Size(120, 22);
            this.cYear.TabIndex = 0;
            // 
            // cSubtypeGranular
            // 
            this.cSubtypeGranular.AutoSize = true;
            this.cSubtypeGranular.Location = new System.Drawing.Point(99, 239);
            this.cSubtypeGranular.Name = "cSubtypeGranular";
            this.cSubtypeGranular.Size = new System.Drawing.Size(137, 22);
            this.cSubtypeGranular.TabIndex = 88;
            this.cSubtypeGranular.Text = "به تفکیک عملیات";
            this.cSubtypeGranular.UseVisualStyleBackColor = true;
            // 
            // cStoreGranular
            // 
            this.cStoreGranular.AutoSize = true;
            this.cStoreGranular.Location = new System.Drawing.Point(119, 362);
            this.cStoreGranular.Name = "cStoreGranular";
            this.cStoreGranular.Size = new System.Drawing.Size(115, 22);
            this.cStoreGranular.TabIndex = 89;
            this.cStoreGranular.Text = "به تفکیک انبار";
            this.cStoreGranular.UseVisualStyleBackColor = true;
            // 
            // cDepGranular
            // 
            this.cDepGranular.AutoSize = true;
            this.cDepGranular.Location = new System.Drawing.Point(116, 417);
            this.cDepGranular.Name = "cDepGranular";
            this.cDepGranular.Size = new System.Drawing.Size(126, 22);
            this.cDepGranular.TabIndex = 90;
            this.cDepGranular.Text = "به تفکیک بخش";
            this.cDepGranular.UseVisualStyleBackColor = true;
            // 
            // cPersonGranular
            // 
            this.cPersonGranular.AutoSize = true;
            this.cPersonGranular.Location = new System.Drawing.Point(109, 481);
            this.cPersonGranular.Name = "cPersonGranular";
            this.cPersonGranular.Size = new System.Drawing.Size(135, 22);
            this.cPersonGranular.TabIndex = 91;
            this.cPersonGranular.Text = "به تفکیک شخص";
            this.cPersonGranular.UseVisualStyleBackColor = true;
            // 
            // chbSelectItemTypes
            // 
            this.chbSelectItemTypes.AutoSize = true;
            this.chbSelectItemTypes.Location = new System.Drawing.Point(123, 108);
            this.chbSelectItemTypes.Name = "chbSelectItemTypes";
            this.chbSelectItemTypes.Size = new System.Drawing.Size(104, 22);
            this.chbSelectItemTypes.TabIndex = 90;
            this.chbSelectItemTypes.Text = "نوع عملیات:";
            this.chbSelectItemTypes.UseVisualStyleBackColor = true;
            this.chbSelectItemTypes.CheckedChanged += new System.EventHandler(this.chbSelectItemTypes_CheckedChanged);
            // 
            // cmbProfit
            // 
            this.cmbProfit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProfit.FormattingEnabled = true;
            this.cmbProfit.Location = new System.Drawing.Point(16, 79);
            this.cmbProfit.Name = "cmbProfit";
            this.cmbProfit.Size = new System.Drawing.Size(199, 26);
            this.cmbProfit.TabIndex = 102;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(72, 57);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(137, 19);
            this.label13.TabIndex = 101;
            this.label13.Text = "روش محاسبه سود:";
            // 
            // expando1
            // 
            this.expando1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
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
            this.expando1.ExpandedHeight = 150;
            this.expando1.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.expando1.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cRowCount,
            this.label5,
            this.cCountTotal,
            this.label8,
            this.cValueTotal,
            this.label9,
            this.cProfitTotal,
            this.label10});
            this.expando1.Location = new System.Drawing.Point(12, 920);
            this.expando1.Name = "expando1";
            this.expando1.Size = new System.Drawing.Size(234, 150);
            this.expando1.TabIndex = 2;
            this.expando1.Text = "اطلاعات";
            this.expando1.TitleImage = global::SyreVan.Img24.info;
            // 
            // cRowCount
            // 
            this.cRowCount.Font = SyreVan.Properties.Settings.Default.AccFont;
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
            // cCountTotal
            // 
            this.cCountTotal.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.cCountTotal.Location = new System.Drawing.Point(13, 55);
            this.cCountTotal.Name = "cCountTotal";
            this.cCountTotal.Size = new System.Drawing.Size(144, 23);
            this.cCountTotal.TabIndex = 7;
            this.cCountTotal.Text = "0";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(137, 55);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(104, 23);
            this.label8.TabIndex = 5;
            this.label8.Text = "جمع موجودی:";
            // 
            // cValueTotal
            // 
            this.cValueTotal.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.cValueTotal.Location = new System.Drawing.Point(13, 82);
            this.cValueTotal.Name = "cValueTotal";
            this.cValueTotal.Size = new System.Drawing.Size(144, 23);
            this.cValueTotal.TabIndex = 9;
            this.cValueTotal.Text = "0";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(137, 82);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(104, 23);
            this.label9.TabIndex = 8;
            this.label9.Text = "جمع ریالی:";
            // 
            // cProfitTotal
            // 
            this.cProfitTotal.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.cProfitTotal.Location = new System.Drawing.Point(12, 105);
            this.cProfitTotal.Name = "cProfitTotal";
            this.cProfitTotal.Size = new System.Drawing.Size(144, 23);
            this.cProfitTotal.TabIndex = 11;
            this.cProfitTotal.Text = "0";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(136, 105);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(104, 23);
            this.label10.TabIndex = 10;
            this.label10.Text = "جمع سود:";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(278, 2);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(507, 515);
            this.gridControl1.TabIndex = 15;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.DataSourceChanged += new System.EventHandler(this.dataGridView1_DataSourceChanged);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // fRepProductTotalSalesPro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(785, 517);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.systemTaskPane);
            this.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(656, 329);
            this.Name = "fRepProductTotalSalesPro";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "گزارش مچموع خرید و فروشها";
            this.Load += new System.EventHandler(this.fRepProductTotalSales_Load);
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.translator, 0);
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

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private XPExplorerBar.TaskPane systemTaskPane;
        private System.Windows.Forms.ToolStripMenuItem detailsToolStripMenuItem;
        private XPExplorerBar.Expando expando1;
        private System.Windows.Forms.Label cRowCount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label cCountTotal;
        private System.Windows.Forms.Label label8;
        private XPExplorerBar.Expando expando2;
        private System.Windows.Forms.Button cApplyFilter;
        private System.Windows.Forms.Label label2;
        private CyneVex.NSDatePicker cFromDate;
        private XPExplorerBar.Expando expando10;
        private XPExplorerBar.TaskItem cRefresh;
        private XPExplorerBar.TaskItem cSearch;
        private XPExplorerBar.TaskItem cClose;
        private System.Windows.Forms.Label label1;
        private ccACCSelect cStore;
        private ccACCSelect cProduct;
        private System.Windows.Forms.ComboBox cProductOrGroup;
        private System.Windows.Forms.CheckedListBox cSalesTypes;
        private System.Windows.Forms.Label label3;
        private CyneVex.NSDatePicker cToDate;
        private System.Windows.Forms.Label label4;
        private ccACCSelect cDepartment;
        private System.Windows.Forms.Label label6;
        private ccACCSelect cMarketer;
        private System.Windows.Forms.Label cValueTotal;
        private System.Windows.Forms.Label label9;
        private XPExplorerBar.TaskItem cProductPropertiesRep;
        private System.Windows.Forms.Label cProfitTotal;
        private System.Windows.Forms.Label label10;
        private ccACCSelect cPerson;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox cProperty;
        private System.Windows.Forms.Label label12;
        internal ccYearSelect cYear;
        private System.Windows.Forms.CheckBox cSubtypeGranular;
        private System.Windows.Forms.CheckBox cStoreGranular;
        private System.Windows.Forms.CheckBox cDepGranular;
        private System.Windows.Forms.CheckBox cPersonGranular;
        private System.Windows.Forms.CheckBox chbSelectItemTypes;
        private NSCommon.NSComboBox cmbProfit;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
