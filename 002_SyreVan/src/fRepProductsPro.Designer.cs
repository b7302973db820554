namespace SyreVan
{
    partial class fRepProductsPro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SyreVan.fRepProductsPro));
            CyneVex.NSDate nsDate1 = new CyneVex.NSDate();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.expando10 = new XPExplorerBar.Expando();
            this.cProductSaleRep = new XPExplorerBar.TaskItem();
            this.cProductPropertiesRep = new XPExplorerBar.TaskItem();
            this.cRefresh = new XPExplorerBar.TaskItem();
            this.cSearch = new XPExplorerBar.TaskItem();
            this.cClose = new XPExplorerBar.TaskItem();
            this.expando2 = new XPExplorerBar.Expando();
            this.cEachStore = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cProductGroup = new SyreVan.ccACCSelect();
            this.cMinMax = new System.Windows.Forms.ComboBox();
            this.cMaxAvail = new SyreVan.ccNumber();
            this.label13 = new System.Windows.Forms.Label();
            this.cMinAvail = new SyreVan.ccNumber();
            this.label12 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cYear = new SyreVan.ccYearSelect();
            this.cmbProfit = new NSCommon.NSComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cApplyFilter = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cDate = new CyneVex.NSDatePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.cStore = new SyreVan.ccACCSelect();
            this.expando1 = new XPExplorerBar.Expando();
            this.cRowCount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cValueSum = new System.Windows.Forms.Label();
            this.cCountSum = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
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
            this.contextMenuStrip1.Size = new System.Drawing.Size(140, 62);
            this.contextMenuStrip1.Text = "-";
            // 
            // detailsToolStripMenuItem
            // 
            this.detailsToolStripMenuItem.Image = global::SyreVan.Img16.info;
            this.detailsToolStripMenuItem.Name = "detailsToolStripMenuItem";
            this.detailsToolStripMenuItem.Size = new System.Drawing.Size(139, 26);
            this.detailsToolStripMenuItem.Text = "نمایش";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(136, 6);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = global::SyreVan.Img16.refresh;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(139, 26);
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
            this.systemTaskPane.Size = new System.Drawing.Size(286, 659);
            this.systemTaskPane.TabIndex = 1;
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
            this.expando10.ExpandedHeight = 149;
            this.expando10.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.expando10.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cProductSaleRep,
            this.cProductPropertiesRep,
            this.cRefresh,
            this.cSearch,
            this.cClose});
            this.expando10.Location = new System.Drawing.Point(12, 12);
            this.expando10.Name = "expando10";
            this.expando10.Size = new System.Drawing.Size(245, 149);
            this.expando10.SpecialGroup = true;
            this.expando10.TabIndex = 0;
            this.expando10.Text = "گزارش موجودی کالاها";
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
            this.cProductSaleRep.Size = new System.Drawing.Size(219, 16);
            this.cProductSaleRep.TabIndex = 0;
            this.cProductSaleRep.Text = "کاردکس کالا";
            this.cProductSaleRep.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cProductSaleRep.UseVisualStyleBackColor = false;
            this.cProductSaleRep.Click += new System.EventHandler(this.cProductSaleRep_Click);
            // 
            // cProductPropertiesRep
            // 
            this.cProductPropertiesRep.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cProductPropertiesRep.BackColor = System.Drawing.Color.Transparent;
            this.cProductPropertiesRep.Image = global::SyreVan.Img16.application;
            this.cProductPropertiesRep.Location = new System.Drawing.Point(12, 62);
            this.cProductPropertiesRep.Name = "cProductPropertiesRep";
            this.cProductPropertiesRep.Size = new System.Drawing.Size(219, 16);
            this.cProductPropertiesRep.TabIndex = 1;
            this.cProductPropertiesRep.Text = "گزارش تفکیکی موجودی کالا";
            this.cProductPropertiesRep.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cProductPropertiesRep.UseVisualStyleBackColor = false;
            this.cProductPropertiesRep.Click += new System.EventHandler(this.cProductPropertiesRep_Click);
            // 
            // cRefresh
            // 
            this.cRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cRefresh.BackColor = System.Drawing.Color.Transparent;
            this.cRefresh.Image = ((System.Drawing.Image)(resources.GetObject("cRefresh.Image")));
            this.cRefresh.Location = new System.Drawing.Point(12, 82);
            this.cRefresh.Name = "cRefresh";
            this.cRefresh.Size = new System.Drawing.Size(219, 16);
            this.cRefresh.TabIndex = 2;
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
            this.cSearch.Location = new System.Drawing.Point(12, 102);
            this.cSearch.Name = "cSearch";
            this.cSearch.Size = new System.Drawing.Size(219, 16);
            this.cSearch.TabIndex = 3;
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
            this.cClose.Location = new System.Drawing.Point(12, 122);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(219, 16);
            this.cClose.TabIndex = 4;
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
            this.expando2.ExpandedHeight = 450;
            this.expando2.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.expando2.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cEachStore,
            this.label3,
            this.cProductGroup,
            this.cMinMax,
            this.cMaxAvail,
            this.label13,
            this.cMinAvail,
            this.label12,
            this.label6,
            this.cYear,
            this.cmbProfit,
            this.label8,
            this.cApplyFilter,
            this.label2,
            this.cDate,
            this.label1,
            this.cStore,
            this.cEachStore,
            this.label3,
            this.cProductGroup,
            this.cMinMax,
            this.cMaxAvail,
            this.label13,
            this.cMinAvail,
            this.label12,
            this.label6,
            this.cYear,
            this.cmbProfit,
            this.label8});
            this.expando2.Location = new System.Drawing.Point(12, 173);
            this.expando2.Name = "expando2";
            this.expando2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.expando2.Size = new System.Drawing.Size(245, 450);
            this.expando2.TabIndex = 1;
            this.expando2.Text = "گزینه ها";
            this.expando2.TitleImage = global::SyreVan.Img24.process_accept;
            // 
            // cEachStore
            // 
            this.cEachStore.AutoSize = true;
            this.cEachStore.Location = new System.Drawing.Point(113, 174);
            this.cEachStore.Name = "cEachStore";
            this.cEachStore.Size = new System.Drawing.Size(93, 18);
            this.cEachStore.TabIndex = 2;
            this.cEachStore.Text = "به تفکیک انبار";
            this.cEachStore.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(185, 125);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "گروه:";
            // 
            // cProductGroup
            // 
            this.cProductGroup.AllowCreate = false;
            this.cProductGroup.AllowMisc = false;
            this.cProductGroup.Location = new System.Drawing.Point(25, 146);
            this.cProductGroup.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cProductGroup.MultiSelect = false;
            this.cProductGroup.Name = "cProductGroup";
            this.cProductGroup.ParentAccount = 0;
            this.cProductGroup.SelectDataType = SyreVan.ccAccSelectTypes.ProductGroup;
            this.cProductGroup.Size = new System.Drawing.Size(191, 22);
            this.cProductGroup.TabIndex = 1;
            // 
            // cMinMax
            // 
            this.cMinMax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cMinMax.FormattingEnabled = true;
            this.cMinMax.Items.AddRange(new object[] {
            "",
            "موجودی کمتر یا بیشتر از مقدار مشخص شده",
            "موجودی کمتر یا بیشتر از",
            "کالاهای بدون موجودی",
            "کالاهای موجود",
            "کالاهای موجودی منفی"});
            this.cMinMax.Location = new System.Drawing.Point(25, 311);
            this.cMinMax.Name = "cMinMax";
            this.cMinMax.Size = new System.Drawing.Size(195, 22);
            this.cMinMax.TabIndex = 7;
            this.cMinMax.SelectedIndexChanged += new System.EventHandler(this.cMinMax_SelectedIndexChanged);
            // 
            // cMaxAvail
            // 
            this.cMaxAvail.AllowDecimal = true;
            this.cMaxAvail.AllowNegative = false;
            this.cMaxAvail.Currency = "ریال";
            this.cMaxAvail.Location = new System.Drawing.Point(25, 376);
            this.cMaxAvail.MaxLength = 32767;
            this.cMaxAvail.Mode = SyreVan.ccNumberMode.Number;
            this.cMaxAvail.Name = "cMaxAvail";
            this.cMaxAvail.PasswordChar = '\0';
            this.cMaxAvail.ReadOnly = false;
            this.cMaxAvail.ShowCurrency = false;
            this.cMaxAvail.ShowCurrencySelector = false;
            this.cMaxAvail.Size = new System.Drawing.Size(109, 22);
            this.cMaxAvail.TabIndex = 9;
            this.cMaxAvail.TextBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cMaxAvail.Value = decimal.Zero;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(147, 377);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(62, 14);
            this.label13.TabIndex = 16;
            this.label13.Text = "یا بیشتر از:";
            // 
            // cMinAvail
            // 
            this.cMinAvail.AllowDecimal = true;
            this.cMinAvail.AllowNegative = true;
            this.cMinAvail.Currency = "ریال";
            this.cMinAvail.Location = new System.Drawing.Point(25, 343);
            this.cMinAvail.MaxLength = 32767;
            this.cMinAvail.Mode = SyreVan.ccNumberMode.Number;
            this.cMinAvail.Name = "cMinAvail";
            this.cMinAvail.PasswordChar = '\0';
            this.cMinAvail.ReadOnly = false;
            this.cMinAvail.ShowCurrency = false;
            this.cMinAvail.ShowCurrencySelector = false;
            this.cMinAvail.Size = new System.Drawing.Size(109, 22);
            this.cMinAvail.TabIndex = 8;
            this.cMinAvail.TextBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cMinAvail.Value = decimal.Zero;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(147, 346);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 14);
            this.label12.TabIndex = 14;
            this.label12.Text = "کمتر از:";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(146, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 19);
            this.label6.TabIndex = 87;
            this.label6.Text = "سال مالی:";
            // 
            // cYear
            // 
            this.cYear.Location = new System.Drawing.Point(25, 27);
            this.cYear.Name = "cYear";
            this.cYear.Size = new System.Drawing.Size(120, 22);
            this.cYear.TabIndex = 0;
            // 
            // cmbProfit
            // 
            this.cmbProfit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProfit.FormattingEnabled = true;
            this.cmbProfit.Location = new System.Drawing.Point(25, 86);
            this.cmbProfit.Name = "cmbProfit";
            this.cmbProfit.Size = new System.Drawing.Size(199, 22);
            this.cmbProfit.TabIndex = 104;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(81, 64);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(137, 19);
            this.label8.TabIndex = 103;
            this.label8.Text = "محاسبه ارزش ریالی : ";
            // 
            // cApplyFilter
            // 
            this.cApplyFilter.Image = global::SyreVan.Img16.refresh;
            this.cApplyFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cApplyFilter.Location = new System.Drawing.Point(73, 407);
            this.cApplyFilter.Name = "cApplyFilter";
            this.cApplyFilter.Size = new System.Drawing.Size(92, 39);
            this.cApplyFilter.TabIndex = 10;
            this.cApplyFilter.Text = "بازخوانی";
            this.cApplyFilter.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(80, 242);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 19);
            this.label2.TabIndex = 4;
            this.label2.Text = "موجودی در تاریخ:";
            // 
            // cDate
            // 
            this.cDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cDate.Date = nsDate1;
            this.cDate.DefaultMinYear = 2000;
            this.cDate.FirstDayOfWeek = CyneVex.WeekDay.Monday;
            this.cDate.Format = CyneVex.CyneVexFormat.Custom;
            this.cDate.Location = new System.Drawing.Point(33, 264);
            this.cDate.Name = "cDate";
            this.cDate.PrimaryDateType = CyneVex.NSDateType.SolarHijri;
            this.cDate.SecondaryDateType = CyneVex.NSDateType.Gregorian;
            this.cDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cDate.ShortDayNames = false;
            this.cDate.ShortMonthNames = false;
            this.cDate.ShortYear = false;
            this.cDate.ShowCalendarSelector = true;
            this.cDate.Size = new System.Drawing.Size(195, 24);
            this.cDate.TabIndex = 5;
            this.cDate.UseGlobalSettings = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(185, 193);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "انبار:";
            // 
            // cStore
            // 
            this.cStore.AllowCreate = false;
            this.cStore.AllowMisc = false;
            this.cStore.Location = new System.Drawing.Point(25, 214);
            this.cStore.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cStore.MultiSelect = false;
            this.cStore.Name = "cStore";
            this.cStore.ParentAccount = 0;
            this.cStore.SelectDataType = SyreVan.ccAccSelectTypes.AccStore;
            this.cStore.Size = new System.Drawing.Size(191, 22);
            this.cStore.TabIndex = 3;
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
            this.expando1.ExpandedHeight = 140;
            this.expando1.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.expando1.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cRowCount,
            this.label5,
            this.label4,
            this.cValueSum,
            this.cCountSum,
            this.label7});
            this.expando1.Location = new System.Drawing.Point(12, 635);
            this.expando1.Name = "expando1";
            this.expando1.Size = new System.Drawing.Size(245, 140);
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
            this.label5.Location = new System.Drawing.Point(158, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 23);
            this.label5.TabIndex = 0;
            this.label5.Text = "تعداد ردیفها:";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(158, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 23);
            this.label4.TabIndex = 4;
            this.label4.Text = "ارزش ریالی:";
            // 
            // cValueSum
            // 
            this.cValueSum.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cValueSum.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cValueSum.Location = new System.Drawing.Point(132, 55);
            this.cValueSum.Name = "cValueSum";
            this.cValueSum.Size = new System.Drawing.Size(141, 23);
            this.cValueSum.TabIndex = 5;
            this.cValueSum.Text = "0";
            // 
            // cCountSum
            // 
            this.cCountSum.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cCountSum.Location = new System.Drawing.Point(13, 78);
            this.cCountSum.Name = "cCountSum";
            this.cCountSum.Size = new System.Drawing.Size(144, 23);
            this.cCountSum.TabIndex = 7;
            this.cCountSum.Text = "0";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(158, 78);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 23);
            this.label7.TabIndex = 6;
            this.label7.Text = "جمع مقدار:";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(286, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(499, 659);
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
            // fRepProductsPro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(785, 659);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.systemTaskPane);
            this.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(656, 329);
            this.Name = "fRepProductsPro";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "گزارش موجودی کالاها";
            this.Load += new System.EventHandler(this.fRepProducts_Load);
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
    }
}
