namespace SyreVan
{
    partial class fRepChecksPayPro
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fRepChecksPayPro));
            CyneVex.NSDate nsDate1 = new CyneVex.NSDate();
            CyneVex.NSDate nsDate2 = new CyneVex.NSDate();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.pictureTasksExpando = new XPExplorerBar.Expando();
            this.cView = new XPExplorerBar.TaskItem();
            this.cRefresh = new XPExplorerBar.TaskItem();
            this.cSearch = new XPExplorerBar.TaskItem();
            this.cClose = new XPExplorerBar.TaskItem();
            this.expando1 = new XPExplorerBar.Expando();
            this.label6 = new System.Windows.Forms.Label();
            this.cRowCount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cTotal = new System.Windows.Forms.Label();
            this.fileAndFolderTasksExpando = new XPExplorerBar.Expando();
            this.label4 = new System.Windows.Forms.Label();
            this.cOrderOf = new XPExplorerBar.XPTextBox();
            this.cApplyFilter = new System.Windows.Forms.Button();
            this.cClear = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cStatus = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cFromDate = new CyneVex.NSDatePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.cToDate = new CyneVex.NSDatePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.cPerson = new SyreVan.ccACCSelect();
            this.cReturnStatus = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cYear = new SyreVan.ccYearSelect();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).BeginInit();
            this.systemTaskPane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTasksExpando)).BeginInit();
            this.pictureTasksExpando.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando1)).BeginInit();
            this.expando1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileAndFolderTasksExpando)).BeginInit();
            this.fileAndFolderTasksExpando.SuspendLayout();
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
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.toolStripMenuItem2,
            this.refreshToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(136, 76);
            this.contextMenuStrip1.Text = "-";
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.Image = global::SyreVan.Img16.info;
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.viewToolStripMenuItem.Text = "نمایش";
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Image = global::SyreVan.Img16.process11;
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.optionsToolStripMenuItem.Text = "گزینه ها";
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
            this.systemTaskPane.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.systemTaskPane.CustomSettings.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.systemTaskPane.CustomSettings.Watermark = global::SyreVan.Img.SelectBackground;
            this.systemTaskPane.CustomSettings.WatermarkAlignment = System.Drawing.ContentAlignment.TopRight;
            this.systemTaskPane.Dock = System.Windows.Forms.DockStyle.Left;
            this.systemTaskPane.Expandos.AddRange(new XPExplorerBar.Expando[] {
            this.pictureTasksExpando,
            this.expando1,
            this.fileAndFolderTasksExpando});
            this.systemTaskPane.Location = new System.Drawing.Point(0, 0);
            this.systemTaskPane.Name = "systemTaskPane";
            this.systemTaskPane.Size = new System.Drawing.Size(274, 594);
            this.systemTaskPane.TabIndex = 0;
            // 
            // pictureTasksExpando
            // 
            this.pictureTasksExpando.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureTasksExpando.Animate = true;
            this.pictureTasksExpando.AutoLayout = true;
            this.pictureTasksExpando.CanCollapse = false;
            this.pictureTasksExpando.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.pictureTasksExpando.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.pictureTasksExpando.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.pictureTasksExpando.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.pictureTasksExpando.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(211, 165, 6);
            this.pictureTasksExpando.CustomHeaderSettings.SpecialTitleColor = System.Drawing.Color.Navy;
            this.pictureTasksExpando.CustomHeaderSettings.TitleGradient = true;
            this.pictureTasksExpando.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            this.pictureTasksExpando.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(247, 243, 225);
            this.pictureTasksExpando.ExpandedHeight = 129;
            this.pictureTasksExpando.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.pictureTasksExpando.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cView,
            this.cRefresh,
            this.cSearch,
            this.cClose});
            this.pictureTasksExpando.Location = new System.Drawing.Point(12, 12);
            this.pictureTasksExpando.Name = "pictureTasksExpando";
            this.pictureTasksExpando.Size = new System.Drawing.Size(233, 129);
            this.pictureTasksExpando.SpecialGroup = true;
            this.pictureTasksExpando.TabIndex = 1;
            this.pictureTasksExpando.Text = "چکهای پرداختی";
            this.pictureTasksExpando.TitleImage = ((System.Drawing.Image)(resources.GetObject("pictureTasksExpando.TitleImage")));
            // 
            // cView
            // 
            this.cView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cView.BackColor = System.Drawing.Color.Transparent;
            this.cView.Image = global::SyreVan.Img16.info;
            this.cView.Location = new System.Drawing.Point(12, 42);
            this.cView.Name = "cView";
            this.cView.Size = new System.Drawing.Size(207, 16);
            this.cView.TabIndex = 2;
            this.cView.Text = "نمایش";
            this.cView.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cView.UseVisualStyleBackColor = false;
            // 
            // cRefresh
            // 
            this.cRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cRefresh.BackColor = System.Drawing.Color.Transparent;
            this.cRefresh.Image = ((System.Drawing.Image)(resources.GetObject("cRefresh.Image")));
            this.cRefresh.Location = new System.Drawing.Point(12, 62);
            this.cRefresh.Name = "cRefresh";
            this.cRefresh.Size = new System.Drawing.Size(207, 16);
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
            this.cSearch.Location = new System.Drawing.Point(12, 82);
            this.cSearch.Name = "cSearch";
            this.cSearch.Size = new System.Drawing.Size(207, 16);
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
            this.cClose.Location = new System.Drawing.Point(12, 102);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(207, 16);
            this.cClose.TabIndex = 5;
            this.cClose.Text = "بستن (Esc)";
            this.cClose.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cClose.UseVisualStyleBackColor = false;
            // 
            // expando1
            // 
            this.expando1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.expando1.Animate = true;
            this.expando1.CustomHeaderSettings.NormalBorder = new XPExplorerBar.Border(15, 0, 0, 0);
            this.expando1.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.expando1.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.expando1.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.expando1.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.expando1.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(211, 165, 6);
            this.expando1.CustomHeaderSettings.TitleGradient = true;
            this.expando1.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            this.expando1.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            this.expando1.ExpandedHeight = 90;
            this.expando1.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.expando1.Items.AddRange(new System.Windows.Forms.Control[] {
            this.label6,
            this.cRowCount,
            this.label5,
            this.cTotal});
            this.expando1.Location = new System.Drawing.Point(12, 153);
            this.expando1.Name = "expando1";
            this.expando1.Size = new System.Drawing.Size(233, 90);
            this.expando1.TabIndex = 2;
            this.expando1.Text = "اطلاعات";
            this.expando1.TitleImage = global::SyreVan.Img24.info;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(124, 63);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(86, 23);
            this.label6.TabIndex = 1;
            this.label6.Text = "جمع کل:";
            // 
            // cRowCount
            // 
            this.cRowCount.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cRowCount.Location = new System.Drawing.Point(12, 35);
            this.cRowCount.Name = "cRowCount";
            this.cRowCount.Size = new System.Drawing.Size(100, 23);
            this.cRowCount.TabIndex = 5;
            this.cRowCount.Text = "0";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(110, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 23);
            this.label5.TabIndex = 4;
            this.label5.Text = "تعداد ردیفها:";
            // 
            // cTotal
            // 
            this.cTotal.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cTotal.Location = new System.Drawing.Point(12, 63);
            this.cTotal.Name = "cTotal";
            this.cTotal.Size = new System.Drawing.Size(100, 23);
            this.cTotal.TabIndex = 6;
            this.cTotal.Text = "0";
            // 
            // fileAndFolderTasksExpando
            // 
            this.fileAndFolderTasksExpando.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fileAndFolderTasksExpando.Animate = true;
            this.fileAndFolderTasksExpando.CustomHeaderSettings.NormalBorder = new XPExplorerBar.Border(15, 0, 0, 0);
            this.fileAndFolderTasksExpando.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.fileAndFolderTasksExpando.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.fileAndFolderTasksExpando.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.fileAndFolderTasksExpando.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.fileAndFolderTasksExpando.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(211, 165, 6);
            this.fileAndFolderTasksExpando.CustomHeaderSettings.TitleGradient = true;
            this.fileAndFolderTasksExpando.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            this.fileAndFolderTasksExpando.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            this.fileAndFolderTasksExpando.ExpandedHeight = 430;
            this.fileAndFolderTasksExpando.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.fileAndFolderTasksExpando.Items.AddRange(new System.Windows.Forms.Control[] {
            this.label4,
            this.cOrderOf,
            this.cApplyFilter,
            this.cClear,
            this.label2,
            this.cStatus,
            this.label1,
            this.cFromDate,
            this.label3,
            this.cToDate,
            this.label8,
            this.cPerson,
            this.cReturnStatus,
            this.label7,
            this.cYear});
            this.fileAndFolderTasksExpando.Location = new System.Drawing.Point(12, 255);
            this.fileAndFolderTasksExpando.Name = "fileAndFolderTasksExpando";
            this.fileAndFolderTasksExpando.Size = new System.Drawing.Size(233, 430);
            this.fileAndFolderTasksExpando.TabIndex = 3;
            this.fileAndFolderTasksExpando.Text = "فیلترها";
            this.fileAndFolderTasksExpando.TitleImage = global::SyreVan.Img24.process_accept;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(146, 238);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 24);
            this.label4.TabIndex = 6;
            this.label4.Text = "در وجه:";
            // 
            // cOrderOf
            // 
            this.cOrderOf.Location = new System.Drawing.Point(12, 265);
            this.cOrderOf.Name = "cOrderOf";
            this.cOrderOf.Size = new System.Drawing.Size(209, 22);
            this.cOrderOf.TabIndex = 4;
            // 
            // cApplyFilter
            // 
            this.cApplyFilter.Image = global::SyreVan.Img16.accept1;
            this.cApplyFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cApplyFilter.Location = new System.Drawing.Point(124, 395);
            this.cApplyFilter.Name = "cApplyFilter";
            this.cApplyFilter.Size = new System.Drawing.Size(75, 23);
            this.cApplyFilter.TabIndex = 7;
            this.cApplyFilter.Text = "فیلتر";
            this.cApplyFilter.UseVisualStyleBackColor = true;
            // 
            // cClear
            // 
            this.cClear.Image = global::SyreVan.Img16.delete2;
            this.cClear.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cClear.Location = new System.Drawing.Point(26, 395);
            this.cClear.Name = "cClear";
            this.cClear.Size = new System.Drawing.Size(75, 23);
            this.cClear.TabIndex = 8;
            this.cClear.Text = "حذف";
            this.cClear.UseVisualStyleBackColor = true;
            this.cClear.Click += new System.EventHandler(this.cClear_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(172, 293);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 24);
            this.label2.TabIndex = 8;
            this.label2.Text = "وضعیت:";
            // 
            // cStatus
            // 
            this.cStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cStatus.FormattingEnabled = true;
            this.cStatus.Location = new System.Drawing.Point(12, 320);
            this.cStatus.Name = "cStatus";
            this.cStatus.Size = new System.Drawing.Size(209, 22);
            this.cStatus.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(129, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "سررسید از:";
            // 
            // cFromDate
            // 
            this.cFromDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cFromDate.Date = nsDate1;
            this.cFromDate.DefaultMinYear = 2000;
            this.cFromDate.FirstDayOfWeek = CyneVex.WeekDay.Saturday;
            this.cFromDate.Format = CyneVex.CyneVexFormat.Long;
            this.cFromDate.Location = new System.Drawing.Point(12, 99);
            this.cFromDate.Name = "cFromDate";
            this.cFromDate.PrimaryDateType = CyneVex.NSDateType.Persian;
            this.cFromDate.SecondaryDateType = CyneVex.NSDateType.Gregorian;
            this.cFromDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cFromDate.ShortDayNames = false;
            this.cFromDate.ShortMonthNames = false;
            this.cFromDate.ShortYear = false;
            this.cFromDate.ShowCalendarSelector = true;
            this.cFromDate.Size = new System.Drawing.Size(209, 24);
            this.cFromDate.TabIndex = 1;
            this.cFromDate.UseGlobalSettings = true;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(149, 130);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 19);
            this.label3.TabIndex = 2;
            this.label3.Text = "تا:";
            // 
            // cToDate
            // 
            this.cToDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cToDate.Date = nsDate2;
            this.cToDate.DefaultMinYear = 2000;
            this.cToDate.FirstDayOfWeek = CyneVex.WeekDay.Saturday;
            this.cToDate.Format = CyneVex.CyneVexFormat.Long;
            this.cToDate.Location = new System.Drawing.Point(12, 152);
            this.cToDate.Name = "cToDate";
            this.cToDate.PrimaryDateType = CyneVex.NSDateType.Persian;
            this.cToDate.SecondaryDateType = CyneVex.NSDateType.Gregorian;
            this.cToDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cToDate.ShortDayNames = false;
            this.cToDate.ShortMonthNames = false;
            this.cToDate.ShortYear = false;
            this.cToDate.ShowCalendarSelector = true;
            this.cToDate.Size = new System.Drawing.Size(209, 24);
            this.cToDate.TabIndex = 2;
            this.cToDate.UseGlobalSettings = true;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(106, 183);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(115, 24);
            this.label8.TabIndex = 4;
            this.label8.Text = "پرداخت به:";
            // 
            // cPerson
            // 
            this.cPerson.AllowCreate = false;
            this.cPerson.AllowMisc = false;
            this.cPerson.Location = new System.Drawing.Point(11, 210);
            this.cPerson.MultiSelect = false;
            this.cPerson.Name = "cPerson";
            this.cPerson.ParentAccount = 0;
            this.cPerson.SelectDataType = SyreVan.ccAccSelectTypes.Person;
            this.cPerson.Size = new System.Drawing.Size(207, 22);
            this.cPerson.TabIndex = 3;
            // 
            // cReturnStatus
            // 
            this.cReturnStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cReturnStatus.FormattingEnabled = true;
            this.cReturnStatus.Items.AddRange(new object[] {
            "",
            "برگشت نخورده",
            "برگشت خورده"});
            this.cReturnStatus.Location = new System.Drawing.Point(11, 357);
            this.cReturnStatus.Name = "cReturnStatus";
            this.cReturnStatus.Size = new System.Drawing.Size(209, 22);
            this.cReturnStatus.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(133, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 19);
            this.label7.TabIndex = 77;
            this.label7.Text = "سال مالی:";
            // 
            // cYear
            // 
            this.cYear.Location = new System.Drawing.Point(12, 42);
            this.cYear.Name = "cYear";
            this.cYear.Size = new System.Drawing.Size(120, 22);
            this.cYear.TabIndex = 0;
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(270, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(514, 594);
            this.gridControl1.TabIndex = 15;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // fRepChecksPayPro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(785, 594);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.systemTaskPane);
            this.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(656, 329);
            this.Name = "fRepChecksPayPro";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "چکهای پرداختی";
            this.Load += new System.EventHandler(this.fRepChecksPay_Load);
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.translator, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
            this.systemTaskPane.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureTasksExpando)).EndInit();
            this.pictureTasksExpando.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expando1)).EndInit();
            this.expando1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fileAndFolderTasksExpando)).EndInit();
            this.fileAndFolderTasksExpando.ResumeLayout(false);
            this.fileAndFolderTasksExpando.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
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
        private System.Windows.Forms.ComboBox cStatus;
        private System.Windows.Forms.Label label1;
        private CyneVex.NSDatePicker cFromDate;
        private System.Windows.Forms.Label label3;
        private CyneVex.NSDatePicker cToDate;
        private XPExplorerBar.Expando expando1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private ccACCSelect cPerson;
        private System.Windows.Forms.Label cRowCount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label cTotal;
        private System.Windows.Forms.ComboBox cReturnStatus;
        private System.Windows.Forms.Label label7;
        internal ccYearSelect cYear;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
