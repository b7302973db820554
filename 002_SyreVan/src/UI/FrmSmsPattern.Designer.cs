namespace SyreVan.UI
{
    partial class FrmSmsPattern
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSmsPattern));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.pictureTasksExpando = new XPExplorerBar.Expando();
            this.cNew = new XPExplorerBar.TaskItem();
            this.cEdit = new XPExplorerBar.TaskItem();
            this.cDelete = new XPExplorerBar.TaskItem();
            this.cRefresh = new XPExplorerBar.TaskItem();
            this.cSearch = new XPExplorerBar.TaskItem();
            this.cClose = new XPExplorerBar.TaskItem();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).BeginInit();
            this.systemTaskPane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTasksExpando)).BeginInit();
            this.pictureTasksExpando.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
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
            this.systemTaskPane.CustomSettings.BackImage = Img.SelectBackground;
            this.systemTaskPane.CustomSettings.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.systemTaskPane.Dock = System.Windows.Forms.DockStyle.Left;
            this.systemTaskPane.Expandos.AddRange(new XPExplorerBar.Expando[] {
            this.pictureTasksExpando});
            this.systemTaskPane.Location = new System.Drawing.Point(0, 0);
            this.systemTaskPane.Name = "systemTaskPane";
            this.systemTaskPane.Size = new System.Drawing.Size(279, 626);
            this.systemTaskPane.TabIndex = 67;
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
            this.pictureTasksExpando.ExpandedHeight = 185;
            this.pictureTasksExpando.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.pictureTasksExpando.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cNew,
            this.cEdit,
            this.cDelete,
            this.cRefresh,
            this.cSearch,
            this.cClose});
            this.pictureTasksExpando.Location = new System.Drawing.Point(12, 12);
            this.pictureTasksExpando.Name = "pictureTasksExpando";
            this.pictureTasksExpando.Size = new System.Drawing.Size(255, 185);
            this.pictureTasksExpando.SpecialGroup = true;
            this.pictureTasksExpando.TabIndex = 0;
            this.pictureTasksExpando.Text = "ضمانت ها";
            this.pictureTasksExpando.TitleImage = Img24.users;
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
            this.cNew.Size = new System.Drawing.Size(229, 20);
            this.cNew.TabIndex = 0;
            this.cNew.Text = "جدید (F4)";
            this.cNew.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cNew.UseVisualStyleBackColor = false;
            this.cNew.Click += new System.EventHandler(this.cNew_Click);
            // 
            // cEdit
            // 
            this.cEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cEdit.BackColor = System.Drawing.Color.Transparent;
            this.cEdit.Image = Img16.edit;
            this.cEdit.Location = new System.Drawing.Point(12, 58);
            this.cEdit.Name = "cEdit";
            this.cEdit.Size = new System.Drawing.Size(229, 20);
            this.cEdit.TabIndex = 1;
            this.cEdit.Text = "اصلاح (F2)";
            this.cEdit.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cEdit.UseVisualStyleBackColor = false;
            this.cEdit.Click += new System.EventHandler(this.cEdit_Click);
            // 
            // cDelete
            // 
            this.cDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cDelete.BackColor = System.Drawing.Color.Transparent;
            this.cDelete.Image = Img16.delete1;
            this.cDelete.Location = new System.Drawing.Point(12, 82);
            this.cDelete.Name = "cDelete";
            this.cDelete.Size = new System.Drawing.Size(229, 20);
            this.cDelete.TabIndex = 3;
            this.cDelete.Text = "حذف (Del)";
            this.cDelete.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cDelete.UseVisualStyleBackColor = false;
            this.cDelete.Click += new System.EventHandler(this.cDelete_Click);
            // 
            // cRefresh
            // 
            this.cRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cRefresh.BackColor = System.Drawing.Color.Transparent;
            this.cRefresh.Image = ((System.Drawing.Image)(resources.GetObject("cRefresh.Image")));
            this.cRefresh.Location = new System.Drawing.Point(12, 106);
            this.cRefresh.Name = "cRefresh";
            this.cRefresh.Size = new System.Drawing.Size(229, 20);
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
            this.cSearch.Location = new System.Drawing.Point(12, 130);
            this.cSearch.Name = "cSearch";
            this.cSearch.Size = new System.Drawing.Size(229, 20);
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
            this.cClose.Location = new System.Drawing.Point(12, 154);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(229, 20);
            this.cClose.TabIndex = 5;
            this.cClose.Text = "بستن (Esc)";
            this.cClose.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cClose.UseVisualStyleBackColor = false;
            // 
            // dataGridView1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(248, 243, 198);
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(283, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidth = 51;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(248, 227, 179);
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.ShowCellErrors = false;
            this.dataGridView1.ShowCellToolTips = false;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.ShowRowErrors = false;
            this.dataGridView1.Size = new System.Drawing.Size(628, 623);
            this.dataGridView1.TabIndex = 69;
            // 
            // FrmSmsPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 626);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.systemTaskPane);
            this.Name = "FrmSmsPattern";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "پترن ها";
            this.Load += new System.EventHandler(this.FrmSmsPattern_Load);
            this.Controls.SetChildIndex(this.translator, 0);
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
            this.systemTaskPane.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureTasksExpando)).EndInit();
            this.pictureTasksExpando.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private XPExplorerBar.TaskPane systemTaskPane;
        private XPExplorerBar.Expando pictureTasksExpando;
        private XPExplorerBar.TaskItem cNew;
        private XPExplorerBar.TaskItem cEdit;
        private XPExplorerBar.TaskItem cDelete;
        private XPExplorerBar.TaskItem cRefresh;
        private XPExplorerBar.TaskItem cSearch;
        private XPExplorerBar.TaskItem cClose;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
