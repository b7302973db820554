namespace SyreVan
{
    partial class fSelectList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.cSelectExpando = new XPExplorerBar.Expando();
            this.cSelect = new System.Windows.Forms.Button();
            this.cSelectChecked = new System.Windows.Forms.Button();
            this.pictureTasksExpando = new XPExplorerBar.Expando();
            this.cNew = new XPExplorerBar.TaskItem();
            this.cEdit = new XPExplorerBar.TaskItem();
            this.cView = new XPExplorerBar.TaskItem();
            this.cDelete = new XPExplorerBar.TaskItem();
            this.cReport = new XPExplorerBar.TaskItem();
            this.cRefresh = new XPExplorerBar.TaskItem();
            this.cSearch = new XPExplorerBar.TaskItem();
            this.cClose = new XPExplorerBar.TaskItem();
            this.expando1 = new XPExplorerBar.Expando();
            this.cItemsSelected = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cItemsSelectedBalance = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.fileAndFolderTasksExpando = new XPExplorerBar.Expando();
            this.label4 = new System.Windows.Forms.Label();
            this.cName = new XPExplorerBar.XPTextBox();
            this.cApplyFilter = new System.Windows.Forms.Button();
            this.cClear = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).BeginInit();
            this.systemTaskPane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cSelectExpando)).BeginInit();
            this.cSelectExpando.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTasksExpando)).BeginInit();
            this.pictureTasksExpando.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando1)).BeginInit();
            this.expando1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileAndFolderTasksExpando)).BeginInit();
            this.fileAndFolderTasksExpando.SuspendLayout();
            this.SuspendLayout();
            // 
            // listviewTypeImageList
            // 
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.editToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.reportToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.toolStripMenuItem2,
            this.refreshToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 164);
            this.contextMenuStrip1.Text = "-";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Image = Img16.add;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.newToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.newToolStripMenuItem.Text = "جدید";
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.Image = Img16.info;
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.viewToolStripMenuItem.Text = "نمایش";
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Image = Img16.edit;
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.editToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.editToolStripMenuItem.Text = "اصلاح";
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = Img16.delete1;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.deleteToolStripMenuItem.Text = "حذف";
            // 
            // reportToolStripMenuItem
            // 
            this.reportToolStripMenuItem.Image = Img16.application;
            this.reportToolStripMenuItem.Name = "reportToolStripMenuItem";
            this.reportToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.reportToolStripMenuItem.Text = "گزارش";
            this.reportToolStripMenuItem.Click += new System.EventHandler(this.cReport_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Image = Img16.process11;
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.optionsToolStripMenuItem.Text = "گزینه ها";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(133, 6);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = Img16.refresh;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.refreshToolStripMenuItem.Text = "بازخوانی";
            // 
            // dataGridView1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(248, 243, 198);
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Location = new System.Drawing.Point(257, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(248, 227, 179);
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.ShowCellErrors = false;
            this.dataGridView1.ShowCellToolTips = false;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.ShowRowErrors = false;
            this.dataGridView1.Size = new System.Drawing.Size(530, 465);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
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
            this.cSelectExpando,
            this.pictureTasksExpando,
            this.expando1,
            this.fileAndFolderTasksExpando});
            this.systemTaskPane.Location = new System.Drawing.Point(0, 0);
            this.systemTaskPane.Name = "systemTaskPane";
            this.systemTaskPane.Size = new System.Drawing.Size(259, 465);
            this.systemTaskPane.TabIndex = 1;
            // 
            // cSelectExpando
            // 
            this.cSelectExpando.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cSelectExpando.Animate = true;
            this.cSelectExpando.CanCollapse = false;
            this.cSelectExpando.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.cSelectExpando.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.cSelectExpando.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.cSelectExpando.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.cSelectExpando.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(211, 165, 6);
            this.cSelectExpando.CustomHeaderSettings.SpecialTitleColor = System.Drawing.Color.Navy;
            this.cSelectExpando.CustomHeaderSettings.TitleGradient = true;
            this.cSelectExpando.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            this.cSelectExpando.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(247, 243, 225);
            this.cSelectExpando.ExpandedHeight = 117;
            this.cSelectExpando.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cSelectExpando.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cSelect,
            this.cSelectChecked});
            this.cSelectExpando.Location = new System.Drawing.Point(12, 12);
            this.cSelectExpando.Name = "cSelectExpando";
            this.cSelectExpando.Size = new System.Drawing.Size(218, 117);
            this.cSelectExpando.SpecialGroup = true;
            this.cSelectExpando.TabIndex = 0;
            this.cSelectExpando.Text = "انتخاب";
            // 
            // cSelect
            // 
            this.cSelect.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cSelect.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cSelect.Image = Img24.accept;
            this.cSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cSelect.Location = new System.Drawing.Point(28, 38);
            this.cSelect.Name = "cSelect";
            this.cSelect.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cSelect.Size = new System.Drawing.Size(163, 32);
            this.cSelect.TabIndex = 0;
            this.cSelect.Text = "انتخاب";
            this.cSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cSelect.UseVisualStyleBackColor = true;
            // 
            // cSelectChecked
            // 
            this.cSelectChecked.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cSelectChecked.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cSelectChecked.Image = Img24.SelectChecked;
            this.cSelectChecked.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cSelectChecked.Location = new System.Drawing.Point(28, 74);
            this.cSelectChecked.Name = "cSelectChecked";
            this.cSelectChecked.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cSelectChecked.Size = new System.Drawing.Size(163, 32);
            this.cSelectChecked.TabIndex = 1;
            this.cSelectChecked.Text = "انتخاب تیک خورده ها";
            this.cSelectChecked.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cSelectChecked.UseVisualStyleBackColor = true;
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
            this.pictureTasksExpando.ExpandedHeight = 217;
            this.pictureTasksExpando.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.pictureTasksExpando.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cNew,
            this.cEdit,
            this.cView,
            this.cDelete,
            this.cReport,
            this.cRefresh,
            this.cSearch,
            this.cClose});
            this.pictureTasksExpando.Location = new System.Drawing.Point(12, 141);
            this.pictureTasksExpando.Name = "pictureTasksExpando";
            this.pictureTasksExpando.Size = new System.Drawing.Size(218, 217);
            this.pictureTasksExpando.SpecialGroup = true;
            this.pictureTasksExpando.TabIndex = 1;
            this.pictureTasksExpando.Text = "عملیات";
            // 
            // cNew
            // 
            this.cNew.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cNew.BackColor = System.Drawing.Color.Transparent;
            this.cNew.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cNew.Image = Img16.add;
            this.cNew.Location = new System.Drawing.Point(12, 34);
            this.cNew.Name = "cNew";
            this.cNew.Size = new System.Drawing.Size(192, 18);
            this.cNew.TabIndex = 0;
            this.cNew.Text = "جدید (F4)";
            this.cNew.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cNew.UseVisualStyleBackColor = false;
            // 
            // cEdit
            // 
            this.cEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cEdit.BackColor = System.Drawing.Color.Transparent;
            this.cEdit.Image = Img16.edit;
            this.cEdit.Location = new System.Drawing.Point(12, 56);
            this.cEdit.Name = "cEdit";
            this.cEdit.Size = new System.Drawing.Size(192, 18);
            this.cEdit.TabIndex = 1;
            this.cEdit.Text = "اصلاح (F2)";
            this.cEdit.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cEdit.UseVisualStyleBackColor = false;
            // 
            // cView
            // 
            this.cView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cView.BackColor = System.Drawing.Color.Transparent;
            this.cView.Image = Img16.info;
            this.cView.Location = new System.Drawing.Point(12, 78);
            this.cView.Name = "cView";
            this.cView.Size = new System.Drawing.Size(192, 18);
            this.cView.TabIndex = 2;
            this.cView.Text = "نمایش";
            this.cView.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cView.UseVisualStyleBackColor = false;
            // 
            // cDelete
            // 
            this.cDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cDelete.BackColor = System.Drawing.Color.Transparent;
            this.cDelete.Image = Img16.delete1;
            this.cDelete.Location = new System.Drawing.Point(12, 100);
            this.cDelete.Name = "cDelete";
            this.cDelete.Size = new System.Drawing.Size(192, 18);
            this.cDelete.TabIndex = 3;
            this.cDelete.Text = "حذف (Del)";
            this.cDelete.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cDelete.UseVisualStyleBackColor = false;
            // 
            // cReport
            // 
            this.cReport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cReport.BackColor = System.Drawing.Color.Transparent;
            this.cReport.Image = Img16.application;
            this.cReport.Location = new System.Drawing.Point(12, 122);
            this.cReport.Name = "cReport";
            this.cReport.Size = new System.Drawing.Size(192, 18);
            this.cReport.TabIndex = 8;
            this.cReport.Text = "گزارش";
            this.cReport.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cReport.UseVisualStyleBackColor = false;
            this.cReport.Click += new System.EventHandler(this.cReport_Click);
            // 
            // cRefresh
            // 
            this.cRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cRefresh.BackColor = System.Drawing.Color.Transparent;
            this.cRefresh.Location = new System.Drawing.Point(12, 144);
            this.cRefresh.Name = "cRefresh";
            this.cRefresh.Size = new System.Drawing.Size(192, 18);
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
            this.cSearch.Location = new System.Drawing.Point(12, 166);
            this.cSearch.Name = "cSearch";
            this.cSearch.Size = new System.Drawing.Size(192, 18);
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
            this.cClose.Location = new System.Drawing.Point(12, 188);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(192, 18);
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
            this.cItemsSelected,
            this.label1,
            this.cItemsSelectedBalance,
            this.label2});
            this.expando1.Location = new System.Drawing.Point(12, 370);
            this.expando1.Name = "expando1";
            this.expando1.Size = new System.Drawing.Size(218, 90);
            this.expando1.TabIndex = 2;
            this.expando1.Text = "اطلاعات";
            this.expando1.TitleImage = Img24.info;
            // 
            // cItemsSelected
            // 
            this.cItemsSelected.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cItemsSelected.Location = new System.Drawing.Point(8, 32);
            this.cItemsSelected.Name = "cItemsSelected";
            this.cItemsSelected.Size = new System.Drawing.Size(100, 23);
            this.cItemsSelected.TabIndex = 3;
            this.cItemsSelected.Text = "0";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(110, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "انتخاب شده ها:";
            // 
            // cItemsSelectedBalance
            // 
            this.cItemsSelectedBalance.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cItemsSelectedBalance.Location = new System.Drawing.Point(8, 55);
            this.cItemsSelectedBalance.Name = "cItemsSelectedBalance";
            this.cItemsSelectedBalance.Size = new System.Drawing.Size(100, 23);
            this.cItemsSelectedBalance.TabIndex = 2;
            this.cItemsSelectedBalance.TabStop = true;
            this.cItemsSelectedBalance.Text = "0";
            this.cItemsSelectedBalance.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.cItemsSelectedBalance_LinkClicked);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(128, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 23);
            this.label2.TabIndex = 1;
            this.label2.Text = "جمع کل:";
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
            this.fileAndFolderTasksExpando.ExpandedHeight = 140;
            this.fileAndFolderTasksExpando.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.fileAndFolderTasksExpando.Items.AddRange(new System.Windows.Forms.Control[] {
            this.label4,
            this.cName,
            this.cApplyFilter,
            this.cClear});
            this.fileAndFolderTasksExpando.Location = new System.Drawing.Point(12, 472);
            this.fileAndFolderTasksExpando.Name = "fileAndFolderTasksExpando";
            this.fileAndFolderTasksExpando.Size = new System.Drawing.Size(218, 140);
            this.fileAndFolderTasksExpando.TabIndex = 3;
            this.fileAndFolderTasksExpando.Text = "فیلترها";
            this.fileAndFolderTasksExpando.TitleImage = Img24.process_accept;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(111, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 24);
            this.label4.TabIndex = 0;
            this.label4.Text = "نام شبیه:";
            // 
            // cName
            // 
            this.cName.Location = new System.Drawing.Point(15, 64);
            this.cName.Name = "cName";
            this.cName.Size = new System.Drawing.Size(171, 23);
            this.cName.TabIndex = 1;
            // 
            // cApplyFilter
            // 
            this.cApplyFilter.Image = Img16.accept1;
            this.cApplyFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cApplyFilter.Location = new System.Drawing.Point(111, 103);
            this.cApplyFilter.Name = "cApplyFilter";
            this.cApplyFilter.Size = new System.Drawing.Size(75, 23);
            this.cApplyFilter.TabIndex = 2;
            this.cApplyFilter.Text = "فیلتر";
            this.cApplyFilter.UseVisualStyleBackColor = true;
            // 
            // cClear
            // 
            this.cClear.Image = Img16.delete2;
            this.cClear.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cClear.Location = new System.Drawing.Point(15, 103);
            this.cClear.Name = "cClear";
            this.cClear.Size = new System.Drawing.Size(75, 23);
            this.cClear.TabIndex = 3;
            this.cClear.Text = "حذف";
            this.cClear.UseVisualStyleBackColor = true;
            this.cClear.Click += new System.EventHandler(this.cClear_Click);
            // 
            // fSelectList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(785, 465);
            this.Controls.Add(this.systemTaskPane);
            this.Controls.Add(this.dataGridView1);
            this.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.MinimumSize = new System.Drawing.Size(656, 329);
            this.Name = "fSelectList";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "فهرست";
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.translator, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
            this.systemTaskPane.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cSelectExpando)).EndInit();
            this.cSelectExpando.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureTasksExpando)).EndInit();
            this.pictureTasksExpando.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expando1)).EndInit();
            this.expando1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fileAndFolderTasksExpando)).EndInit();
            this.fileAndFolderTasksExpando.ResumeLayout(false);
            this.fileAndFolderTasksExpando.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.Button cSelect;
        private System.Windows.Forms.DataGridView dataGridView1;
        private XPExplorerBar.TaskPane systemTaskPane;
        private XPExplorerBar.Expando pictureTasksExpando;
        private XPExplorerBar.TaskItem cNew;
        private XPExplorerBar.TaskItem cEdit;
        private XPExplorerBar.TaskItem cView;
        private XPExplorerBar.TaskItem cDelete;
        private XPExplorerBar.Expando fileAndFolderTasksExpando;
        private XPExplorerBar.TaskItem cRefresh;
        private XPExplorerBar.TaskItem cClose;
        private System.Windows.Forms.Label label4;
        protected XPExplorerBar.XPTextBox cName;
        private System.Windows.Forms.Button cApplyFilter;
        private System.Windows.Forms.Button cClear;
        private XPExplorerBar.TaskItem cSearch;
        private System.Windows.Forms.Button cSelectChecked;
        private XPExplorerBar.Expando cSelectExpando;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private XPExplorerBar.Expando expando1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel cItemsSelectedBalance;
        private System.Windows.Forms.Label cItemsSelected;
        protected XPExplorerBar.TaskItem cReport;
        private System.Windows.Forms.ToolStripMenuItem reportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
    }
}
