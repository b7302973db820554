namespace SyreVan.UI.Brand
{
    partial class FrmProductBrand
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProductBrand));
            this.dgvBrands = new System.Windows.Forms.DataGridView();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.cSelectExpando = new XPExplorerBar.Expando();
            this.cSelect = new System.Windows.Forms.Button();
            this.pictureTasksExpando = new XPExplorerBar.Expando();
            this.cNew = new XPExplorerBar.TaskItem();
            this.cEdit = new XPExplorerBar.TaskItem();
            this.cDelete = new XPExplorerBar.TaskItem();
            this.cRefresh = new XPExplorerBar.TaskItem();
            this.cClose = new XPExplorerBar.TaskItem();
            this.cPrint = new XPExplorerBar.TaskItem();
            this.fileAndFolderTasksExpando = new XPExplorerBar.Expando();
            this.label4 = new System.Windows.Forms.Label();
            this.cName = new XPExplorerBar.XPTextBox();
            this.cApplyFilter = new System.Windows.Forms.Button();
            this.cClear = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBrands)).BeginInit();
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
            // dgvBrands
            // 
            this.dgvBrands.AllowUserToAddRows = false;
            this.dgvBrands.AllowUserToDeleteRows = false;
            this.dgvBrands.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(248, 243, 198);
            this.dgvBrands.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBrands.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvBrands.BackgroundColor = System.Drawing.Color.White;
            this.dgvBrands.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBrands.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvBrands.Location = new System.Drawing.Point(231, 0);
            this.dgvBrands.MultiSelect = false;
            this.dgvBrands.Name = "dgvBrands";
            this.dgvBrands.RowHeadersVisible = false;
            this.dgvBrands.RowHeadersWidth = 51;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(248, 227, 179);
            this.dgvBrands.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBrands.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBrands.ShowCellErrors = false;
            this.dgvBrands.ShowCellToolTips = false;
            this.dgvBrands.ShowEditingIcon = false;
            this.dgvBrands.ShowRowErrors = false;
            this.dgvBrands.Size = new System.Drawing.Size(472, 595);
            this.dgvBrands.TabIndex = 5;
            // 
            // systemTaskPane
            // 
            this.systemTaskPane.AutoScroll = true;
            this.systemTaskPane.AutoScrollMargin = new System.Drawing.Size(12, 12);
            this.systemTaskPane.CustomSettings.BackImage = Img.SelectBackground;
            this.systemTaskPane.CustomSettings.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.systemTaskPane.Dock = System.Windows.Forms.DockStyle.Left;
            this.systemTaskPane.Expandos.AddRange(new XPExplorerBar.Expando[] {
            this.cSelectExpando,
            this.pictureTasksExpando,
            this.fileAndFolderTasksExpando});
            this.systemTaskPane.Location = new System.Drawing.Point(0, 0);
            this.systemTaskPane.Name = "systemTaskPane";
            this.systemTaskPane.Size = new System.Drawing.Size(234, 595);
            this.systemTaskPane.TabIndex = 4;
            // 
            // cSelectExpando
            // 
            this.cSelectExpando.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            this.cSelectExpando.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.cSelectExpando.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cSelect});
            this.cSelectExpando.Location = new System.Drawing.Point(12, 12);
            this.cSelectExpando.Margin = new System.Windows.Forms.Padding(2);
            this.cSelectExpando.Name = "cSelectExpando";
            this.cSelectExpando.Size = new System.Drawing.Size(193, 117);
            this.cSelectExpando.SpecialGroup = true;
            this.cSelectExpando.TabIndex = 1;
            this.cSelectExpando.Text = "انتخاب برند";
            this.cSelectExpando.TitleImage = ((System.Drawing.Image)(resources.GetObject("cSelectExpando.TitleImage")));
            // 
            // cSelect
            // 
            this.cSelect.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cSelect.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cSelect.Image = Img24.accept;
            this.cSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cSelect.Location = new System.Drawing.Point(32, 45);
            this.cSelect.Margin = new System.Windows.Forms.Padding(2);
            this.cSelect.Name = "cSelect";
            this.cSelect.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cSelect.Size = new System.Drawing.Size(122, 35);
            this.cSelect.TabIndex = 5;
            this.cSelect.Text = "انتخاب";
            this.cSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cSelect.UseVisualStyleBackColor = true;
            this.cSelect.Click += new System.EventHandler(this.cSelect_Click);
            // 
            // pictureTasksExpando
            // 
            this.pictureTasksExpando.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pictureTasksExpando.Animate = true;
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
            this.pictureTasksExpando.ExpandedHeight = 220;
            this.pictureTasksExpando.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.pictureTasksExpando.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cNew,
            this.cEdit,
            this.cDelete,
            this.cRefresh,
            this.cClose,
            this.cPrint});
            this.pictureTasksExpando.Location = new System.Drawing.Point(12, 141);
            this.pictureTasksExpando.Name = "pictureTasksExpando";
            this.pictureTasksExpando.Size = new System.Drawing.Size(193, 220);
            this.pictureTasksExpando.SpecialGroup = true;
            this.pictureTasksExpando.TabIndex = 2;
            this.pictureTasksExpando.Text = "برندها";
            this.pictureTasksExpando.TitleImage = ((System.Drawing.Image)(resources.GetObject("pictureTasksExpando.TitleImage")));
            // 
            // cNew
            // 
            this.cNew.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cNew.BackColor = System.Drawing.Color.Transparent;
            this.cNew.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.cNew.Image = Img16.Package_Add_icon;
            this.cNew.Location = new System.Drawing.Point(43, 41);
            this.cNew.Name = "cNew";
            this.cNew.Size = new System.Drawing.Size(129, 16);
            this.cNew.TabIndex = 0;
            this.cNew.Text = "جدید (F4)";
            this.cNew.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cNew.UseVisualStyleBackColor = false;
            this.cNew.Click += new System.EventHandler(this.cNew_Click);
            // 
            // cEdit
            // 
            this.cEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cEdit.BackColor = System.Drawing.Color.Transparent;
            this.cEdit.Image = Img16.Package_Accept_icon;
            this.cEdit.Location = new System.Drawing.Point(43, 60);
            this.cEdit.Name = "cEdit";
            this.cEdit.Size = new System.Drawing.Size(129, 16);
            this.cEdit.TabIndex = 1;
            this.cEdit.Text = "اصلاح (F2)";
            this.cEdit.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cEdit.UseVisualStyleBackColor = false;
            this.cEdit.Click += new System.EventHandler(this.cEdit_Click);
            // 
            // cDelete
            // 
            this.cDelete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cDelete.BackColor = System.Drawing.Color.Transparent;
            this.cDelete.Image = Img16.Package_Warning_icon;
            this.cDelete.Location = new System.Drawing.Point(43, 80);
            this.cDelete.Name = "cDelete";
            this.cDelete.Size = new System.Drawing.Size(129, 16);
            this.cDelete.TabIndex = 3;
            this.cDelete.Text = "حذف (Del)";
            this.cDelete.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cDelete.UseVisualStyleBackColor = false;
            this.cDelete.Click += new System.EventHandler(this.cDelete_Click);
            // 
            // cRefresh
            // 
            this.cRefresh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cRefresh.BackColor = System.Drawing.Color.Transparent;
            this.cRefresh.Image = ((System.Drawing.Image)(resources.GetObject("cRefresh.Image")));
            this.cRefresh.Location = new System.Drawing.Point(43, 99);
            this.cRefresh.Name = "cRefresh";
            this.cRefresh.Size = new System.Drawing.Size(129, 16);
            this.cRefresh.TabIndex = 10;
            this.cRefresh.Text = "بازخوانی (F5)";
            this.cRefresh.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cRefresh.UseVisualStyleBackColor = false;
            this.cRefresh.Click += new System.EventHandler(this.cRefresh_Click);
            // 
            // cClose
            // 
            this.cClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cClose.BackColor = System.Drawing.Color.Transparent;
            this.cClose.Image = Img16.delete;
            this.cClose.Location = new System.Drawing.Point(43, 119);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(129, 16);
            this.cClose.TabIndex = 12;
            this.cClose.Text = "بستن (Esc)";
            this.cClose.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cClose.UseVisualStyleBackColor = false;
            this.cClose.Click += new System.EventHandler(this.cClose_Click);
            // 
            // cPrint
            // 
            this.cPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cPrint.BackColor = System.Drawing.Color.Transparent;
            this.cPrint.Image = Img16.print;
            this.cPrint.Location = new System.Drawing.Point(43, 141);
            this.cPrint.Name = "cPrint";
            this.cPrint.Size = new System.Drawing.Size(129, 16);
            this.cPrint.TabIndex = 13;
            this.cPrint.Text = "چاپ";
            this.cPrint.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cPrint.UseVisualStyleBackColor = false;
            this.cPrint.Click += new System.EventHandler(this.cPrint_Click);
            // 
            // fileAndFolderTasksExpando
            // 
            this.fileAndFolderTasksExpando.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.fileAndFolderTasksExpando.Animate = true;
            this.fileAndFolderTasksExpando.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.fileAndFolderTasksExpando.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.fileAndFolderTasksExpando.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.fileAndFolderTasksExpando.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.fileAndFolderTasksExpando.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(211, 165, 6);
            this.fileAndFolderTasksExpando.CustomHeaderSettings.TitleGradient = true;
            this.fileAndFolderTasksExpando.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            this.fileAndFolderTasksExpando.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            this.fileAndFolderTasksExpando.ExpandedHeight = 240;
            this.fileAndFolderTasksExpando.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.fileAndFolderTasksExpando.Items.AddRange(new System.Windows.Forms.Control[] {
            this.label4,
            this.cName,
            this.cApplyFilter,
            this.cClear});
            this.fileAndFolderTasksExpando.Location = new System.Drawing.Point(12, 373);
            this.fileAndFolderTasksExpando.Margin = new System.Windows.Forms.Padding(2);
            this.fileAndFolderTasksExpando.Name = "fileAndFolderTasksExpando";
            this.fileAndFolderTasksExpando.Size = new System.Drawing.Size(193, 240);
            this.fileAndFolderTasksExpando.TabIndex = 3;
            this.fileAndFolderTasksExpando.Text = "فیلترها";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(104, 27);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 20);
            this.label4.TabIndex = 0;
            this.label4.Text = "نام :";
            // 
            // cName
            // 
            this.cName.Location = new System.Drawing.Point(29, 47);
            this.cName.Margin = new System.Windows.Forms.Padding(2);
            this.cName.Name = "cName";
            this.cName.Size = new System.Drawing.Size(149, 22);
            this.cName.TabIndex = 1;
            // 
            // cApplyFilter
            // 
            this.cApplyFilter.Image = Img16.accept1;
            this.cApplyFilter.Location = new System.Drawing.Point(104, 82);
            this.cApplyFilter.Margin = new System.Windows.Forms.Padding(2);
            this.cApplyFilter.Name = "cApplyFilter";
            this.cApplyFilter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cApplyFilter.Size = new System.Drawing.Size(73, 28);
            this.cApplyFilter.TabIndex = 5;
            this.cApplyFilter.Text = "فیلتر ";
            this.cApplyFilter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cApplyFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cApplyFilter.UseVisualStyleBackColor = true;
            this.cApplyFilter.Click += new System.EventHandler(this.cApplyFilter_Click);
            // 
            // cClear
            // 
            this.cClear.Image = Img16.delete2;
            this.cClear.Location = new System.Drawing.Point(29, 82);
            this.cClear.Margin = new System.Windows.Forms.Padding(2);
            this.cClear.Name = "cClear";
            this.cClear.Size = new System.Drawing.Size(70, 28);
            this.cClear.TabIndex = 6;
            this.cClear.Text = "حذف ";
            this.cClear.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cClear.UseVisualStyleBackColor = true;
            this.cClear.Click += new System.EventHandler(this.cClear_Click);
            // 
            // FrmProductBrand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(706, 595);
            this.Controls.Add(this.dgvBrands);
            this.Controls.Add(this.systemTaskPane);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FrmProductBrand";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "برندهای کالا";
            this.Load += new System.EventHandler(this.FrmProductBrand_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBrands)).EndInit();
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

        private System.Windows.Forms.DataGridView dgvBrands;
        private XPExplorerBar.TaskPane systemTaskPane;
        private XPExplorerBar.Expando pictureTasksExpando;
        private XPExplorerBar.TaskItem cNew;
        private XPExplorerBar.TaskItem cEdit;
        private XPExplorerBar.TaskItem cDelete;
        private XPExplorerBar.TaskItem cRefresh;
        private XPExplorerBar.TaskItem cClose;
        private XPExplorerBar.Expando fileAndFolderTasksExpando;
        private System.Windows.Forms.Label label4;
        private XPExplorerBar.XPTextBox cName;
        private System.Windows.Forms.Button cApplyFilter;
        private System.Windows.Forms.Button cClear;
        private XPExplorerBar.Expando cSelectExpando;
        private System.Windows.Forms.Button cSelect;
        private XPExplorerBar.TaskItem cPrint;
    }
}
