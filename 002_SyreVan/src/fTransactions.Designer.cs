namespace SyreVan
{
    partial class fTransactions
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fTransactions));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            CyneVex.NSDate nsDate1 = new CyneVex.NSDate();
            CyneVex.NSDate nsDate2 = new CyneVex.NSDate();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.cConvert = new XPExplorerBar.TaskItem();
            this.cDelete = new XPExplorerBar.TaskItem();
            this.cPrintPro = new XPExplorerBar.TaskItem();
            this.cPrintSaleReceipt = new XPExplorerBar.TaskItem();
            this.cPrintStore = new XPExplorerBar.TaskItem();
            this.cPrintReceipt = new XPExplorerBar.TaskItem();
            this.cPrintTransaction = new XPExplorerBar.TaskItem();
            this.cPrintBarcode = new XPExplorerBar.TaskItem();
            this.cRefresh = new XPExplorerBar.TaskItem();
            this.btnEditExternalNo = new XPExplorerBar.TaskItem();
            this.cSearch = new XPExplorerBar.TaskItem();
            this.cClose = new XPExplorerBar.TaskItem();
            this.fileAndFolderTasksExpando = new XPExplorerBar.Expando();
            this.label4 = new System.Windows.Forms.Label();
            this.cPerson = new XPExplorerBar.XPTextBox();
            this.cApplyFilter = new System.Windows.Forms.Button();
            this.cClear = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cTranstypeLabel = new System.Windows.Forms.Label();
            this.cFromDate = new CyneVex.NSDatePicker();
            this.cTransType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cToDate = new CyneVex.NSDatePicker();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).BeginInit();
            this.systemTaskPane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cSelectExpando)).BeginInit();
            this.cSelectExpando.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTasksExpando)).BeginInit();
            this.pictureTasksExpando.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileAndFolderTasksExpando)).BeginInit();
            this.fileAndFolderTasksExpando.SuspendLayout();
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
            this.newToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.editToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.toolStripMenuItem2,
            this.refreshToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(140, 166);
            this.contextMenuStrip1.Text = "-";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Image = Img16.@add;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.newToolStripMenuItem.Size = new System.Drawing.Size(139, 26);
            this.newToolStripMenuItem.Text = "جدید";
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.Image = Img16.info;
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(139, 26);
            this.viewToolStripMenuItem.Text = "نمایش";
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.editToolStripMenuItem.Size = new System.Drawing.Size(139, 26);
            this.editToolStripMenuItem.Text = "اصلاح";
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = Img16.delete1;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(139, 26);
            this.deleteToolStripMenuItem.Text = "حذف";
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Image = Img16.process11;
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(139, 26);
            this.optionsToolStripMenuItem.Text = "گزینه ها";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(136, 6);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = Img16.refresh;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(139, 26);
            this.refreshToolStripMenuItem.Text = "بازخوانی";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToOrderColumns = true;
            dataGridView1CellStyleAlternating(dataGridViewCellStyle1);
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Location = new System.Drawing.Point(282, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 51;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(227)))), ((int)(((byte)(179)))));
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.ShowCellErrors = false;
            this.dataGridView1.ShowCellToolTips = false;
            this.dataGridView1.ShowRowErrors = false;
            this.dataGridView1.Size = new System.Drawing.Size(600, 641);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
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
            this.fileAndFolderTasksExpando});
            this.systemTaskPane.Location = new System.Drawing.Point(0, 0);
            this.systemTaskPane.Name = "systemTaskPane";
            this.systemTaskPane.Size = new System.Drawing.Size(276, 665);
            this.systemTaskPane.TabIndex = 1;
            // 
            // cSelectExpando
            // 
            this.cSelectExpando.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cSelectExpando.Animate = true;
            this.cSelectExpando.CanCollapse = false;
            this.cSelectExpando.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.cSelectExpando.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.cSelectExpando.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.cSelectExpando.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.cSelectExpando.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(165)))), ((int)(((byte)(6)))));
            this.cSelectExpando.CustomHeaderSettings.SpecialTitleColor = System.Drawing.Color.Navy;
            this.cSelectExpando.CustomHeaderSettings.TitleGradient = true;
            this.cSelectExpando.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(234)))), ((int)(((byte)(186)))));
            this.cSelectExpando.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(225)))));
            this.cSelectExpando.ExpandedHeight = 117;
            this.cSelectExpando.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cSelectExpando.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cSelect,
            this.cSelectChecked});
            this.cSelectExpando.Location = new System.Drawing.Point(12, 12);
            this.cSelectExpando.Name = "cSelectExpando";
            this.cSelectExpando.Size = new System.Drawing.Size(235, 117);
            this.cSelectExpando.SpecialGroup = true;
            this.cSelectExpando.TabIndex = 0;
            this.cSelectExpando.Text = "انتخاب عملیات";
            this.cSelectExpando.TitleImage = ((System.Drawing.Image)(resources.GetObject("cSelectExpando.TitleImage")));
            // 
            // cSelect
            // 
            this.cSelect.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cSelect.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cSelect.Image = Img24.accept;
            this.cSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cSelect.Location = new System.Drawing.Point(33, 36);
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
            this.cSelectChecked.Location = new System.Drawing.Point(33, 74);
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
            this.pictureTasksExpando.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.pictureTasksExpando.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.pictureTasksExpando.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.pictureTasksExpando.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.pictureTasksExpando.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(165)))), ((int)(((byte)(6)))));
            this.pictureTasksExpando.CustomHeaderSettings.SpecialTitleColor = System.Drawing.Color.Navy;
            this.pictureTasksExpando.CustomHeaderSettings.TitleGradient = true;
            this.pictureTasksExpando.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(234)))), ((int)(((byte)(186)))));
            this.pictureTasksExpando.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(225)))));
            this.pictureTasksExpando.ExpandedHeight = 349;
            this.pictureTasksExpando.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.pictureTasksExpando.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cNew,
            this.cEdit,
            this.cView,
            this.cConvert,
            this.cDelete,
            this.cPrintPro,
            this.cPrintSaleReceipt,
            this.cPrintStore,
            this.cPrintReceipt,
            this.cPrintTransaction,
            this.cPrintBarcode,
            this.cRefresh,
            this.btnEditExternalNo,
            this.cSearch,
            this.cClose});
            this.pictureTasksExpando.Location = new System.Drawing.Point(12, 141);
            this.pictureTasksExpando.Name = "pictureTasksExpando";
            this.pictureTasksExpando.Size = new System.Drawing.Size(235, 349);
            this.pictureTasksExpando.SpecialGroup = true;
            this.pictureTasksExpando.TabIndex = 1;
            this.pictureTasksExpando.Text = "عملیات";
            this.pictureTasksExpando.TitleImage = ((System.Drawing.Image)(resources.GetObject("pictureTasksExpando.TitleImage")));
            // 
            // cNew
            // 
            this.cNew.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cNew.BackColor = System.Drawing.Color.Transparent;
            this.cNew.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cNew.Image = Img16.@add;
            this.cNew.Location = new System.Drawing.Point(12, 42);
            this.cNew.Name = "cNew";
            this.cNew.Size = new System.Drawing.Size(209, 16);
            this.cNew.TabIndex = 0;
            this.cNew.Text = "{0} جدید (F4)";
            this.cNew.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cNew.UseVisualStyleBackColor = false;
            // 
            // cEdit
            // 
            this.cEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cEdit.BackColor = System.Drawing.Color.Transparent;
            this.cEdit.Image = ((System.Drawing.Image)(resources.GetObject("cEdit.Image")));
            this.cEdit.Location = new System.Drawing.Point(12, 62);
            this.cEdit.Name = "cEdit";
            this.cEdit.Size = new System.Drawing.Size(209, 16);
            this.cEdit.TabIndex = 1;
            this.cEdit.Text = "اصلاح {0} (F2)";
            this.cEdit.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cEdit.UseVisualStyleBackColor = false;
            // 
            // cView
            // 
            this.cView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cView.BackColor = System.Drawing.Color.Transparent;
            this.cView.Image = Img16.info;
            this.cView.Location = new System.Drawing.Point(12, 82);
            this.cView.Name = "cView";
            this.cView.Size = new System.Drawing.Size(209, 16);
            this.cView.TabIndex = 2;
            this.cView.Text = "نمایش {0}";
            this.cView.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cView.UseVisualStyleBackColor = false;
            // 
            // cConvert
            // 
            this.cConvert.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cConvert.BackColor = System.Drawing.Color.Transparent;
            this.cConvert.Image = ((System.Drawing.Image)(resources.GetObject("cConvert.Image")));
            this.cConvert.Location = new System.Drawing.Point(12, 102);
            this.cConvert.Name = "cConvert";
            this.cConvert.Size = new System.Drawing.Size(209, 16);
            this.cConvert.TabIndex = 13;
            this.cConvert.Text = "تبدیل به فاکتور";
            this.cConvert.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cConvert.UseVisualStyleBackColor = false;
            this.cConvert.Click += new System.EventHandler(this.cConvert_Click);
            // 
            // cDelete
            // 
            this.cDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cDelete.BackColor = System.Drawing.Color.Transparent;
            this.cDelete.Image = Img16.delete1;
            this.cDelete.Location = new System.Drawing.Point(12, 122);
            this.cDelete.Name = "cDelete";
            this.cDelete.Size = new System.Drawing.Size(209, 16);
            this.cDelete.TabIndex = 3;
            this.cDelete.Text = "حذف {0} (Del)";
            this.cDelete.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cDelete.UseVisualStyleBackColor = false;
            // 
            // cPrintPro
            // 
            this.cPrintPro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cPrintPro.BackColor = System.Drawing.Color.Transparent;
            this.cPrintPro.Image = Img16.print;
            this.cPrintPro.Location = new System.Drawing.Point(12, 142);
            this.cPrintPro.Name = "cPrintPro";
            this.cPrintPro.Size = new System.Drawing.Size(209, 16);
            this.cPrintPro.TabIndex = 16;
            this.cPrintPro.Text = "چاپ حرفه ای";
            this.cPrintPro.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cPrintPro.UseVisualStyleBackColor = false;
            this.cPrintPro.Click += new System.EventHandler(this.cPrintPro_Click);
            // 
            // cPrintSaleReceipt
            // 
            this.cPrintSaleReceipt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cPrintSaleReceipt.BackColor = System.Drawing.Color.Transparent;
            this.cPrintSaleReceipt.Image = Img16.print;
            this.cPrintSaleReceipt.Location = new System.Drawing.Point(12, 162);
            this.cPrintSaleReceipt.Name = "cPrintSaleReceipt";
            this.cPrintSaleReceipt.Size = new System.Drawing.Size(209, 16);
            this.cPrintSaleReceipt.TabIndex = 9;
            this.cPrintSaleReceipt.Text = "چاپ/ارسال فاکتور";
            this.cPrintSaleReceipt.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cPrintSaleReceipt.UseVisualStyleBackColor = false;
            this.cPrintSaleReceipt.Click += new System.EventHandler(this.cPrintReceipt_Click);
            // 
            // cPrintStore
            // 
            this.cPrintStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cPrintStore.BackColor = System.Drawing.Color.Transparent;
            this.cPrintStore.Image = Img16.print;
            this.cPrintStore.Location = new System.Drawing.Point(12, 182);
            this.cPrintStore.Name = "cPrintStore";
            this.cPrintStore.Size = new System.Drawing.Size(209, 16);
            this.cPrintStore.TabIndex = 10;
            this.cPrintStore.Text = "چاپ/ارسال حواله انبار";
            this.cPrintStore.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cPrintStore.UseVisualStyleBackColor = false;
            this.cPrintStore.Click += new System.EventHandler(this.cPrintReceipt_Click);
            // 
            // cPrintReceipt
            // 
            this.cPrintReceipt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cPrintReceipt.BackColor = System.Drawing.Color.Transparent;
            this.cPrintReceipt.Image = Img16.print;
            this.cPrintReceipt.Location = new System.Drawing.Point(12, 202);
            this.cPrintReceipt.Name = "cPrintReceipt";
            this.cPrintReceipt.Size = new System.Drawing.Size(209, 16);
            this.cPrintReceipt.TabIndex = 12;
            this.cPrintReceipt.Text = "چاپ/ارسال رسید وجه";
            this.cPrintReceipt.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cPrintReceipt.UseVisualStyleBackColor = false;
            this.cPrintReceipt.Click += new System.EventHandler(this.cPrintReceipt_Click);
            // 
            // cPrintTransaction
            // 
            this.cPrintTransaction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cPrintTransaction.BackColor = System.Drawing.Color.Transparent;
            this.cPrintTransaction.Image = Img16.print;
            this.cPrintTransaction.Location = new System.Drawing.Point(12, 222);
            this.cPrintTransaction.Name = "cPrintTransaction";
            this.cPrintTransaction.Size = new System.Drawing.Size(209, 16);
            this.cPrintTransaction.TabIndex = 11;
            this.cPrintTransaction.Text = "چاپ/ارسال سند";
            this.cPrintTransaction.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cPrintTransaction.UseVisualStyleBackColor = false;
            this.cPrintTransaction.Click += new System.EventHandler(this.cPrintReceipt_Click);
            // 
            // cPrintBarcode
            // 
            this.cPrintBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cPrintBarcode.BackColor = System.Drawing.Color.Transparent;
            this.cPrintBarcode.Image = Img16.Package_Accept_icon;
            this.cPrintBarcode.Location = new System.Drawing.Point(12, 242);
            this.cPrintBarcode.Name = "cPrintBarcode";
            this.cPrintBarcode.Size = new System.Drawing.Size(209, 16);
            this.cPrintBarcode.TabIndex = 14;
            this.cPrintBarcode.Text = "چاپ برچسب بارکد";
            this.cPrintBarcode.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cPrintBarcode.UseVisualStyleBackColor = false;
            this.cPrintBarcode.Click += new System.EventHandler(this.cPrintBarcode_Click);
            // 
            // cRefresh
            // 
            this.cRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cRefresh.BackColor = System.Drawing.Color.Transparent;
            this.cRefresh.Image = ((System.Drawing.Image)(resources.GetObject("cRefresh.Image")));
            this.cRefresh.Location = new System.Drawing.Point(12, 262);
            this.cRefresh.Name = "cRefresh";
            this.cRefresh.Size = new System.Drawing.Size(209, 16);
            this.cRefresh.TabIndex = 4;
            this.cRefresh.Text = "بازخوانی (F5)";
            this.cRefresh.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cRefresh.UseVisualStyleBackColor = false;
            // 
            // btnEditExternalNo
            // 
            this.btnEditExternalNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditExternalNo.BackColor = System.Drawing.Color.Transparent;
            this.btnEditExternalNo.Image = ((System.Drawing.Image)(resources.GetObject("btnEditExternalNo.Image")));
            this.btnEditExternalNo.Location = new System.Drawing.Point(12, 282);
            this.btnEditExternalNo.Name = "btnEditExternalNo";
            this.btnEditExternalNo.Size = new System.Drawing.Size(209, 16);
            this.btnEditExternalNo.TabIndex = 15;
            this.btnEditExternalNo.Text = "اصلاح شماره فاکتورها";
            this.btnEditExternalNo.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnEditExternalNo.UseVisualStyleBackColor = false;
            this.btnEditExternalNo.Click += new System.EventHandler(this.btnEditExternalNo_Click);
            // 
            // cSearch
            // 
            this.cSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cSearch.BackColor = System.Drawing.Color.Transparent;
            this.cSearch.Image = Img16.search;
            this.cSearch.Location = new System.Drawing.Point(12, 302);
            this.cSearch.Name = "cSearch";
            this.cSearch.Size = new System.Drawing.Size(209, 16);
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
            this.cClose.Location = new System.Drawing.Point(12, 322);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(209, 16);
            this.cClose.TabIndex = 5;
            this.cClose.Text = "بستن (Esc)";
            this.cClose.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cClose.UseVisualStyleBackColor = false;
            // 
            // fileAndFolderTasksExpando
            // 
            this.fileAndFolderTasksExpando.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fileAndFolderTasksExpando.Animate = true;
            this.fileAndFolderTasksExpando.CustomHeaderSettings.NormalBorder = new XPExplorerBar.Border(15, 0, 0, 0);
            this.fileAndFolderTasksExpando.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.fileAndFolderTasksExpando.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.fileAndFolderTasksExpando.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.fileAndFolderTasksExpando.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.fileAndFolderTasksExpando.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(165)))), ((int)(((byte)(6)))));
            this.fileAndFolderTasksExpando.CustomHeaderSettings.TitleGradient = true;
            this.fileAndFolderTasksExpando.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(234)))), ((int)(((byte)(186)))));
            this.fileAndFolderTasksExpando.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(234)))), ((int)(((byte)(186)))));
            this.fileAndFolderTasksExpando.ExpandedHeight = 320;
            this.fileAndFolderTasksExpando.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.fileAndFolderTasksExpando.Items.AddRange(new System.Windows.Forms.Control[] {
            this.label4,
            this.cPerson,
            this.cApplyFilter,
            this.cClear,
            this.label1,
            this.cTranstypeLabel,
            this.cFromDate,
            this.cTransType,
            this.label3,
            this.cToDate});
            this.fileAndFolderTasksExpando.Location = new System.Drawing.Point(12, 502);
            this.fileAndFolderTasksExpando.Name = "fileAndFolderTasksExpando";
            this.fileAndFolderTasksExpando.Size = new System.Drawing.Size(235, 320);
            this.fileAndFolderTasksExpando.TabIndex = 2;
            this.fileAndFolderTasksExpando.Text = "فیلترها";
            this.fileAndFolderTasksExpando.TitleImage = Img24.process_accept;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(150, 167);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 24);
            this.label4.TabIndex = 0;
            this.label4.Text = "نام شبیه:";
            // 
            // cPerson
            // 
            this.cPerson.Location = new System.Drawing.Point(17, 194);
            this.cPerson.Name = "cPerson";
            this.cPerson.Size = new System.Drawing.Size(209, 22);
            this.cPerson.TabIndex = 1;
            // 
            // cApplyFilter
            // 
            this.cApplyFilter.Image = Img16.accept1;
            this.cApplyFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cApplyFilter.Location = new System.Drawing.Point(140, 277);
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
            this.cClear.Location = new System.Drawing.Point(35, 277);
            this.cClear.Name = "cClear";
            this.cClear.Size = new System.Drawing.Size(75, 23);
            this.cClear.TabIndex = 3;
            this.cClear.Text = "حذف";
            this.cClear.UseVisualStyleBackColor = true;
            this.cClear.Click += new System.EventHandler(this.cClear_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(195, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 19);
            this.label1.TabIndex = 4;
            this.label1.Text = "از:";
            // 
            // cTranstypeLabel
            // 
            this.cTranstypeLabel.BackColor = System.Drawing.Color.Transparent;
            this.cTranstypeLabel.Location = new System.Drawing.Point(107, 220);
            this.cTranstypeLabel.Name = "cTranstypeLabel";
            this.cTranstypeLabel.Size = new System.Drawing.Size(118, 24);
            this.cTranstypeLabel.TabIndex = 7;
            this.cTranstypeLabel.Text = "نوع عملیات:";
            // 
            // cFromDate
            // 
            this.cFromDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cFromDate.Date = nsDate1;
            this.cFromDate.DefaultMinYear = 2000;
            this.cFromDate.FirstDayOfWeek = default(CyneVex.WeekDay);
            this.cFromDate.Format = (CyneVex.CyneVexFormat)534;
            this.cFromDate.Location = new System.Drawing.Point(8, 54);
            this.cFromDate.Name = "cFromDate";
            this.cFromDate.PrimaryDateType = default(CyneVex.NSDateType);
            this.cFromDate.SecondaryDateType = (CyneVex.NSDateType)2;
            this.cFromDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cFromDate.ShortDayNames = false;
            this.cFromDate.ShortMonthNames = false;
            this.cFromDate.ShortYear = false;
            this.cFromDate.ShowCalendarSelector = true;
            this.cFromDate.Size = new System.Drawing.Size(223, 24);
            this.cFromDate.TabIndex = 8;
            this.cFromDate.UseGlobalSettings = true;
            // 
            // cTransType
            // 
            this.cTransType.FormattingEnabled = true;
            this.cTransType.Location = new System.Drawing.Point(17, 247);
            this.cTransType.Name = "cTransType";
            this.cTransType.Size = new System.Drawing.Size(209, 22);
            this.cTransType.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(209, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(25, 19);
            this.label3.TabIndex = 10;
            this.label3.Text = "تا:";
            // 
            // cToDate
            // 
            this.cToDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cToDate.Date = nsDate2;
            this.cToDate.DefaultMinYear = 2000;
            this.cToDate.FirstDayOfWeek = default(CyneVex.WeekDay);
            this.cToDate.Format = (CyneVex.CyneVexFormat)534;
            this.cToDate.Location = new System.Drawing.Point(12, 118);
            this.cToDate.Name = "cToDate";
            this.cToDate.PrimaryDateType = default(CyneVex.NSDateType);
            this.cToDate.SecondaryDateType = (CyneVex.NSDateType)2;
            this.cToDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cToDate.ShortDayNames = false;
            this.cToDate.ShortMonthNames = false;
            this.cToDate.ShortYear = false;
            this.cToDate.ShowCalendarSelector = true;
            this.cToDate.Size = new System.Drawing.Size(219, 24);
            this.cToDate.TabIndex = 11;
            this.cToDate.UseGlobalSettings = true;
            // 
            // fTransactions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(894, 665);
            this.Controls.Add(this.systemTaskPane);
            this.Controls.Add(this.dataGridView1);
            this.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(656, 329);
            this.Name = "fTransactions";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "{0}";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fChecksPayed_FormClosing);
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
            ((System.ComponentModel.ISupportInitialize)(this.fileAndFolderTasksExpando)).EndInit();
            this.fileAndFolderTasksExpando.ResumeLayout(false);
            this.fileAndFolderTasksExpando.PerformLayout();
            this.ResumeLayout(false);

        }

        private static void dataGridView1CellStyleAlternating(System.Windows.Forms.DataGridViewCellStyle style)
        {
            style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(243)))), ((int)(((byte)(198)))));
        }

        #endregion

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
        private XPExplorerBar.TaskItem cRefresh;
        private XPExplorerBar.TaskItem cClose;
        private XPExplorerBar.TaskItem cSearch;
        private System.Windows.Forms.Button cSelectChecked;
        private XPExplorerBar.Expando cSelectExpando;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private XPExplorerBar.Expando fileAndFolderTasksExpando;
        private System.Windows.Forms.Label label4;
        private XPExplorerBar.XPTextBox cPerson;
        private System.Windows.Forms.Button cApplyFilter;
        private System.Windows.Forms.Button cClear;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label cTranstypeLabel;
        private CyneVex.NSDatePicker cFromDate;
        private System.Windows.Forms.ComboBox cTransType;
        private System.Windows.Forms.Label label3;
        private CyneVex.NSDatePicker cToDate;
        private XPExplorerBar.TaskItem cPrintSaleReceipt;
        private XPExplorerBar.TaskItem cPrintStore;
        private XPExplorerBar.TaskItem cPrintTransaction;
        private XPExplorerBar.TaskItem cPrintReceipt;
        private XPExplorerBar.TaskItem cConvert;
        private XPExplorerBar.TaskItem cPrintBarcode;
        private XPExplorerBar.TaskItem btnEditExternalNo;
        private XPExplorerBar.TaskItem cPrintPro;
    }
}
