namespace SyreVan
{
    partial class fProductsToPrint
    {
        private System.Windows.Forms.DataGridView dataGridView1;

        private XPExplorerBar.TaskPane systemTaskPane;
        private XPExplorerBar.Expando pictureTasksExpando;
        private XPExplorerBar.TaskItem cAddPurchase;
        private XPExplorerBar.TaskItem cAddProduct;
        private XPExplorerBar.TaskItem cPrintLabels;
        private XPExplorerBar.TaskItem cClose;
        private XPExplorerBar.TaskItem cAddSales;
        private XPExplorerBar.TaskItem cReset;
        private XPExplorerBar.TaskItem fSettings;
        private System.Windows.Forms.Label label11;
        private XPExplorerBar.TaskItem btnDeleteRow;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fProductsToPrint));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.pictureTasksExpando = new XPExplorerBar.Expando();
            this.cAddPurchase = new XPExplorerBar.TaskItem();
            this.cAddSales = new XPExplorerBar.TaskItem();
            this.cAddProduct = new XPExplorerBar.TaskItem();
            this.cPrintLabels = new XPExplorerBar.TaskItem();
            this.btnDeleteRow = new XPExplorerBar.TaskItem();
            this.cReset = new XPExplorerBar.TaskItem();
            this.fSettings = new XPExplorerBar.TaskItem();
            this.cClose = new XPExplorerBar.TaskItem();
            this.label11 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).BeginInit();
            this.systemTaskPane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTasksExpando)).BeginInit();
            this.pictureTasksExpando.SuspendLayout();
            this.SuspendLayout();
            // 
            // listviewTypeImageList
            // 
            this.listviewTypeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listviewTypeImageList.ImageStream")));
            this.listviewTypeImageList.Images.SetKeyName(0, "sortaz2.bmp");
            this.listviewTypeImageList.Images.SetKeyName(1, "sortza2.bmp");
            // 
            // dataGridView1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(243)))), ((int)(((byte)(198)))));
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(230, 26);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(227)))), ((int)(((byte)(179)))));
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.ShowCellErrors = false;
            this.dataGridView1.ShowCellToolTips = false;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.ShowRowErrors = false;
            this.dataGridView1.Size = new System.Drawing.Size(549, 428);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // 
            // systemTaskPane
            // 
            this.systemTaskPane.AutoScroll = true;
            this.systemTaskPane.AutoScrollMargin = new System.Drawing.Size(12, 12);
            this.systemTaskPane.CustomSettings.BackImage = global::SyreVan.Img.SelectBackground;
            this.systemTaskPane.CustomSettings.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.systemTaskPane.Dock = System.Windows.Forms.DockStyle.Left;
            this.systemTaskPane.Expandos.AddRange(new XPExplorerBar.Expando[] {
            this.pictureTasksExpando});
            this.systemTaskPane.Location = new System.Drawing.Point(0, 0);
            this.systemTaskPane.Name = "systemTaskPane";
            this.systemTaskPane.Size = new System.Drawing.Size(230, 454);
            this.systemTaskPane.TabIndex = 1;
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
            this.pictureTasksExpando.ExpandedHeight = 209;
            this.pictureTasksExpando.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.pictureTasksExpando.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cAddPurchase,
            this.cAddSales,
            this.cAddProduct,
            this.cPrintLabels,
            this.btnDeleteRow,
            this.cReset,
            this.fSettings,
            this.cClose});
            this.pictureTasksExpando.Location = new System.Drawing.Point(12, 12);
            this.pictureTasksExpando.Name = "pictureTasksExpando";
            this.pictureTasksExpando.Size = new System.Drawing.Size(206, 209);
            this.pictureTasksExpando.SpecialGroup = true;
            this.pictureTasksExpando.TabIndex = 1;
            this.pictureTasksExpando.Text = "چاپ بارکد";
            this.pictureTasksExpando.TitleImage = ((System.Drawing.Image)(resources.GetObject("pictureTasksExpando.TitleImage")));
            // 
            // cAddPurchase
            // 
            this.cAddPurchase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cAddPurchase.BackColor = System.Drawing.Color.Transparent;
            this.cAddPurchase.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cAddPurchase.Image = global::SyreVan.Img16.add;
            this.cAddPurchase.Location = new System.Drawing.Point(12, 42);
            this.cAddPurchase.Name = "cAddPurchase";
            this.cAddPurchase.Size = new System.Drawing.Size(180, 16);
            this.cAddPurchase.TabIndex = 0;
            this.cAddPurchase.Text = "اضافه کردن فاکتور خرید";
            this.cAddPurchase.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cAddPurchase.UseVisualStyleBackColor = false;
            this.cAddPurchase.Click += new System.EventHandler(this.cAddPurchase_Click);
            // 
            // cAddSales
            // 
            this.cAddSales.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cAddSales.BackColor = System.Drawing.Color.Transparent;
            this.cAddSales.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cAddSales.Image = global::SyreVan.Img16.add;
            this.cAddSales.Location = new System.Drawing.Point(12, 62);
            this.cAddSales.Name = "cAddSales";
            this.cAddSales.Size = new System.Drawing.Size(180, 16);
            this.cAddSales.TabIndex = 13;
            this.cAddSales.Text = "اضافه کردن فاکتور فروش";
            this.cAddSales.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cAddSales.UseVisualStyleBackColor = false;
            this.cAddSales.Click += new System.EventHandler(this.cAddPurchase_Click);
            // 
            // cAddProduct
            // 
            this.cAddProduct.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cAddProduct.BackColor = System.Drawing.Color.Transparent;
            this.cAddProduct.Image = global::SyreVan.Img16.Package_Add_icon;
            this.cAddProduct.Location = new System.Drawing.Point(12, 82);
            this.cAddProduct.Name = "cAddProduct";
            this.cAddProduct.Size = new System.Drawing.Size(180, 16);
            this.cAddProduct.TabIndex = 3;
            this.cAddProduct.Text = "اضافه کردن کالا";
            this.cAddProduct.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cAddProduct.UseVisualStyleBackColor = false;
            this.cAddProduct.Click += new System.EventHandler(this.cAddProduct_Click);
            // 
            // cPrintLabels
            // 
            this.cPrintLabels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cPrintLabels.BackColor = System.Drawing.Color.Transparent;
            this.cPrintLabels.Image = global::SyreVan.Img16.print;
            this.cPrintLabels.Location = new System.Drawing.Point(12, 102);
            this.cPrintLabels.Name = "cPrintLabels";
            this.cPrintLabels.Size = new System.Drawing.Size(180, 16);
            this.cPrintLabels.TabIndex = 11;
            this.cPrintLabels.Text = "چاپ برچسب";
            this.cPrintLabels.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cPrintLabels.UseVisualStyleBackColor = false;
            this.cPrintLabels.Click += new System.EventHandler(this.cPrint_Click);
            // 
            // btnDeleteRow
            // 
            this.btnDeleteRow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteRow.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteRow.Image = global::SyreVan.Img16.delete1;
            this.btnDeleteRow.Location = new System.Drawing.Point(12, 122);
            this.btnDeleteRow.Name = "btnDeleteRow";
            this.btnDeleteRow.Size = new System.Drawing.Size(180, 16);
            this.btnDeleteRow.TabIndex = 12;
            this.btnDeleteRow.Text = "حذف سطر";
            this.btnDeleteRow.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnDeleteRow.UseVisualStyleBackColor = false;
            this.btnDeleteRow.Click += new System.EventHandler(this.btnDeleteRow_Click);
            // 
            // cReset
            // 
            this.cReset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cReset.BackColor = System.Drawing.Color.Transparent;
            this.cReset.Image = global::SyreVan.Img16.refresh;
            this.cReset.Location = new System.Drawing.Point(12, 142);
            this.cReset.Name = "cReset";
            this.cReset.Size = new System.Drawing.Size(180, 16);
            this.cReset.TabIndex = 13;
            this.cReset.Text = "حذف همه";
            this.cReset.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cReset.UseVisualStyleBackColor = false;
            this.cReset.Click += new System.EventHandler(this.cReset_Click);
            // 
            // fSettings
            // 
            this.fSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fSettings.BackColor = System.Drawing.Color.Transparent;
            this.fSettings.Image = global::SyreVan.Img16.process11;
            this.fSettings.Location = new System.Drawing.Point(12, 162);
            this.fSettings.Name = "fSettings";
            this.fSettings.Size = new System.Drawing.Size(180, 16);
            this.fSettings.TabIndex = 15;
            this.fSettings.Text = "تنظیمات";
            this.fSettings.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.fSettings.UseVisualStyleBackColor = false;
            this.fSettings.Click += new System.EventHandler(this.fSettings_Click);
            // 
            // cClose
            // 
            this.cClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cClose.BackColor = System.Drawing.Color.Transparent;
            this.cClose.Image = global::SyreVan.Img16.delete;
            this.cClose.Location = new System.Drawing.Point(12, 182);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(180, 16);
            this.cClose.TabIndex = 12;
            this.cClose.Text = "بستن (Esc)";
            this.cClose.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cClose.UseVisualStyleBackColor = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(236, 4);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(295, 14);
            this.label11.TabIndex = 15;
            this.label11.Text = "با کلیک بر روی ستون تعداد، می توانید تعداد را تغییر دهید.";
            // 
            // fProductsToPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(777, 454);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.systemTaskPane);
            this.Controls.Add(this.dataGridView1);
            this.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(656, 329);
            this.Name = "fProductsToPrint";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "چاپ بارکد";
            this.Load += new System.EventHandler(this.fProductsToPrint_Load);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.translator, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
            this.systemTaskPane.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureTasksExpando)).EndInit();
            this.pictureTasksExpando.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
