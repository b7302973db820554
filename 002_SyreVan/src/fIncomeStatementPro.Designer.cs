namespace SyreVan
{
    partial class fIncomeStatementPro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fIncomeStatementPro));
            CyneVex.NSDate nsDate1 = new CyneVex.NSDate();
            CyneVex.NSDate nsDate2 = new CyneVex.NSDate();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.expando10 = new XPExplorerBar.Expando();
            this.cRefresh = new XPExplorerBar.TaskItem();
            this.cSearch = new XPExplorerBar.TaskItem();
            this.cClose = new XPExplorerBar.TaskItem();
            this.expando2 = new XPExplorerBar.Expando();
            this.cApplyFilter = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cFromDate = new CyneVex.NSDatePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.cToDate = new CyneVex.NSDatePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.cYear = new ccYearSelect();
            this.cmbProfit = new NSCommon.NSComboBox();
            this.label8 = new System.Windows.Forms.Label();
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
            this.detailsToolStripMenuItem.Image = Img16.info;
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
            this.refreshToolStripMenuItem.Image = Img16.refresh;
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
            this.systemTaskPane.CustomSettings.Watermark = Img.SelectBackground;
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
            this.expando10.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.expando10.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.expando10.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.expando10.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.expando10.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(211, 165, 6);
            this.expando10.CustomHeaderSettings.SpecialTitleColor = System.Drawing.Color.Navy;
            this.expando10.CustomHeaderSettings.TitleGradient = true;
            this.expando10.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            this.expando10.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(247, 243, 225);
            this.expando10.ExpandedHeight = 121;
            this.expando10.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.expando10.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cRefresh,
            this.cSearch,
            this.cClose});
            this.expando10.Location = new System.Drawing.Point(12, 12);
            this.expando10.Name = "expando10";
            this.expando10.Size = new System.Drawing.Size(234, 121);
            this.expando10.SpecialGroup = true;
            this.expando10.TabIndex = 0;
            this.expando10.Text = "صورت سود و زیان";
            this.expando10.TitleImage = Img24.sales_report_icon32;
            // 
            // cRefresh
            // 
            this.cRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cRefresh.BackColor = System.Drawing.Color.Transparent;
            this.cRefresh.Image = ((System.Drawing.Image)(resources.GetObject("cRefresh.Image")));
            this.cRefresh.Location = new System.Drawing.Point(12, 42);
            this.cRefresh.Name = "cRefresh";
            this.cRefresh.Size = new System.Drawing.Size(208, 20);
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
            this.cSearch.Image = Img16.search;
            this.cSearch.Location = new System.Drawing.Point(12, 66);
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
            this.cClose.Location = new System.Drawing.Point(12, 90);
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
            this.expando2.CustomHeaderSettings.NormalBorder = new XPExplorerBar.Border(15, 0, 0, 0);
            this.expando2.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.expando2.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.expando2.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.expando2.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.expando2.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(211, 165, 6);
            this.expando2.CustomHeaderSettings.TitleGradient = true;
            this.expando2.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            this.expando2.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            this.expando2.ExpandedHeight = 250;
            this.expando2.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.expando2.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cApplyFilter,
            this.label2,
            this.cFromDate,
            this.label3,
            this.cToDate,
            this.label6,
            this.cYear,
            this.cmbProfit,
            this.label8});
            this.expando2.Location = new System.Drawing.Point(12, 145);
            this.expando2.Name = "expando2";
            this.expando2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.expando2.Size = new System.Drawing.Size(234, 250);
            this.expando2.TabIndex = 1;
            this.expando2.Text = "گزینه ها";
            this.expando2.TitleImage = Img24.process_accept;
            // 
            // cApplyFilter
            // 
            this.cApplyFilter.Image = Img16.refresh;
            this.cApplyFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cApplyFilter.Location = new System.Drawing.Point(73, 205);
            this.cApplyFilter.Name = "cApplyFilter";
            this.cApplyFilter.Size = new System.Drawing.Size(92, 32);
            this.cApplyFilter.TabIndex = 6;
            this.cApplyFilter.Text = "بازخوانی";
            this.cApplyFilter.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(214, 135);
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
            this.cFromDate.Format = CyneVex.CyneVexFormat.Custom;
            this.cFromDate.Location = new System.Drawing.Point(17, 135);
            this.cFromDate.Name = "cFromDate";
            this.cFromDate.PrimaryDateType = CyneVex.NSDateType.Persian;
            this.cFromDate.SecondaryDateType = CyneVex.NSDateType.Gregorian;
            this.cFromDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cFromDate.ShortDayNames = false;
            this.cFromDate.ShortMonthNames = false;
            this.cFromDate.ShortYear = false;
            this.cFromDate.ShowCalendarSelector = true;
            this.cFromDate.Size = new System.Drawing.Size(195, 24);
            this.cFromDate.TabIndex = 4;
            this.cFromDate.UseGlobalSettings = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(214, 175);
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
            this.cToDate.Format = CyneVex.CyneVexFormat.Custom;
            this.cToDate.Location = new System.Drawing.Point(21, 175);
            this.cToDate.Name = "cToDate";
            this.cToDate.PrimaryDateType = CyneVex.NSDateType.Persian;
            this.cToDate.SecondaryDateType = CyneVex.NSDateType.Gregorian;
            this.cToDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cToDate.ShortDayNames = false;
            this.cToDate.ShortMonthNames = false;
            this.cToDate.ShortYear = false;
            this.cToDate.ShowCalendarSelector = true;
            this.cToDate.Size = new System.Drawing.Size(195, 24);
            this.cToDate.TabIndex = 5;
            this.cToDate.UseGlobalSettings = true;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(142, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 19);
            this.label6.TabIndex = 85;
            this.label6.Text = "سال مالی:";
            // 
            // cYear
            // 
            this.cYear.Location = new System.Drawing.Point(21, 39);
            this.cYear.Name = "cYear";
            this.cYear.Size = new System.Drawing.Size(120, 22);
            this.cYear.TabIndex = 0;
            // 
            // cmbProfit
            // 
            this.cmbProfit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProfit.FormattingEnabled = true;
            this.cmbProfit.Location = new System.Drawing.Point(17, 97);
            this.cmbProfit.Name = "cmbProfit";
            this.cmbProfit.Size = new System.Drawing.Size(199, 26);
            this.cmbProfit.TabIndex = 108;
            this.cmbProfit.Visible = false;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(73, 75);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(137, 19);
            this.label8.TabIndex = 107;
            this.label8.Text = "روش محاسبه سود :";
            this.label8.Visible = false;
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
            this.expando1.ExpandedHeight = 120;
            this.expando1.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.expando1.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cRowCount,
            this.label5,
            this.cValueTotal,
            this.label9});
            this.expando1.Location = new System.Drawing.Point(12, 407);
            this.expando1.Name = "expando1";
            this.expando1.Size = new System.Drawing.Size(234, 120);
            this.expando1.TabIndex = 2;
            this.expando1.Text = "اطلاعات";
            this.expando1.TitleImage = Img24.info;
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
            // cValueTotal
            // 
            this.cValueTotal.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.cValueTotal.Location = new System.Drawing.Point(13, 57);
            this.cValueTotal.Name = "cValueTotal";
            this.cValueTotal.Size = new System.Drawing.Size(144, 23);
            this.cValueTotal.TabIndex = 9;
            this.cValueTotal.Text = "0";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(137, 57);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(104, 23);
            this.label9.TabIndex = 8;
            this.label9.Text = "جمع ریالی:";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(276, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(509, 465);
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
            // fIncomeStatementPro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(785, 465);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.systemTaskPane);
            this.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(656, 329);
            this.Name = "fIncomeStatementPro";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "صورت سود و زیان";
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

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private XPExplorerBar.TaskPane systemTaskPane;
        private System.Windows.Forms.ToolStripMenuItem detailsToolStripMenuItem;
        private XPExplorerBar.Expando expando1;
        private System.Windows.Forms.Label cRowCount;
        private System.Windows.Forms.Label label5;
        private XPExplorerBar.Expando expando2;
        private System.Windows.Forms.Button cApplyFilter;
        private System.Windows.Forms.Label label2;
        private CyneVex.NSDatePicker cFromDate;
        private XPExplorerBar.Expando expando10;
        private XPExplorerBar.TaskItem cRefresh;
        private XPExplorerBar.TaskItem cSearch;
        private XPExplorerBar.TaskItem cClose;
        private System.Windows.Forms.Label label3;
        private CyneVex.NSDatePicker cToDate;
        private System.Windows.Forms.Label cValueTotal;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        internal ccYearSelect cYear;
        private NSCommon.NSComboBox cmbProfit;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
