namespace SyreVan.UI.Sms
{
    partial class FrmSmsPattern
    {
        System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dataGridView1;
        private XPExplorerBar.TaskPane systemTaskPane;
        private XPExplorerBar.TaskItem cEdit;
        private XPExplorerBar.TaskItem cRefresh;
        private XPExplorerBar.TaskItem cClose;
        private XPExplorerBar.Expando pictureTasksExpando;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSmsPattern));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridView1 = new System.Windows.Forms.DataGridView();
            systemTaskPane = new XPExplorerBar.TaskPane();
            pictureTasksExpando = new XPExplorerBar.Expando();
            cEdit = new XPExplorerBar.TaskItem();
            cRefresh = new XPExplorerBar.TaskItem();
            cClose = new XPExplorerBar.TaskItem();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(systemTaskPane)).BeginInit();
            systemTaskPane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureTasksExpando)).BeginInit();
            pictureTasksExpando.SuspendLayout();
            this.SuspendLayout();
            listviewTypeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listviewTypeImageList.ImageStream")));
            listviewTypeImageList.Images.SetKeyName(0, "sortaz2.bmp");
            listviewTypeImageList.Images.SetKeyName(1, "sortza2.bmp");
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(248, 243, 198);
            dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Location = new System.Drawing.Point(275, 0);
            dataGridView1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.RowHeadersWidth = 51;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(248, 227, 179);
            dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.ShowCellErrors = false;
            dataGridView1.ShowCellToolTips = false;
            dataGridView1.ShowEditingIcon = false;
            dataGridView1.ShowRowErrors = false;
            dataGridView1.Size = new System.Drawing.Size(581, 540);
            dataGridView1.TabIndex = 70;
            dataGridView1.MouseDoubleClick += dataGridView1_MouseDoubleClick;
            systemTaskPane.AutoScroll = true;
            systemTaskPane.AutoScrollMargin = new System.Drawing.Size(12, 12);
            systemTaskPane.CustomSettings.BackImage = Img.SelectBackground;
            systemTaskPane.CustomSettings.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            systemTaskPane.Dock = System.Windows.Forms.DockStyle.Left;
            systemTaskPane.Expandos.AddRange(new XPExplorerBar.Expando[] { pictureTasksExpando });
            systemTaskPane.Location = new System.Drawing.Point(0, 0);
            systemTaskPane.Name = "systemTaskPane";
            systemTaskPane.Size = new System.Drawing.Size(279, 540);
            systemTaskPane.TabIndex = 71;
            pictureTasksExpando.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            pictureTasksExpando.Animate = true;
            pictureTasksExpando.CanCollapse = false;
            pictureTasksExpando.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            pictureTasksExpando.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            pictureTasksExpando.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            pictureTasksExpando.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            pictureTasksExpando.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(211, 165, 6);
            pictureTasksExpando.CustomHeaderSettings.SpecialTitleColor = System.Drawing.Color.Navy;
            pictureTasksExpando.CustomHeaderSettings.TitleGradient = true;
            pictureTasksExpando.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            pictureTasksExpando.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(247, 243, 225);
            pictureTasksExpando.ExpandedHeight = 170;
            pictureTasksExpando.Font = Properties.Settings.Default.AccFont;
            pictureTasksExpando.Items.AddRange(new System.Windows.Forms.Control[] { cEdit, cRefresh, cClose });
            pictureTasksExpando.Location = new System.Drawing.Point(12, 12);
            pictureTasksExpando.MinimumSize = new System.Drawing.Size(255, 170);
            pictureTasksExpando.Name = "pictureTasksExpando";
            pictureTasksExpando.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            pictureTasksExpando.Size = new System.Drawing.Size(255, 170);
            pictureTasksExpando.SpecialGroup = true;
            pictureTasksExpando.TabIndex = 0;
            cEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            cEdit.BackColor = System.Drawing.Color.Transparent;
            cEdit.Image = Img16.edit;
            cEdit.Location = new System.Drawing.Point(12, 33);
            cEdit.Name = "cEdit";
            cEdit.Size = new System.Drawing.Size(229, 20);
            cEdit.TabIndex = 1;
            cEdit.Text = "اصلاح (F2)";
            cEdit.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            cEdit.UseVisualStyleBackColor = false;
            cEdit.Click += cEdit_Click;
            cRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            cRefresh.BackColor = System.Drawing.Color.Transparent;
            cRefresh.Image = ((System.Drawing.Image)(resources.GetObject("cRefresh.Image")));
            cRefresh.Location = new System.Drawing.Point(12, 57);
            cRefresh.Name = "cRefresh";
            cRefresh.Size = new System.Drawing.Size(229, 20);
            cRefresh.TabIndex = 4;
            cRefresh.Text = "بازخوانی (F5)";
            cRefresh.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            cRefresh.UseVisualStyleBackColor = false;
            cClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            cClose.BackColor = System.Drawing.Color.Transparent;
            cClose.Image = Img16.delete;
            cClose.Location = new System.Drawing.Point(12, 81);
            cClose.Name = "cClose";
            cClose.Size = new System.Drawing.Size(229, 20);
            cClose.TabIndex = 5;
            cClose.Text = "بستن (Esc)";
            cClose.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            cClose.UseVisualStyleBackColor = false;
            cClose.Click += cClose_Click;
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(849, 540);
            Controls.Add(systemTaskPane);
            Controls.Add(dataGridView1);
            Margin = new System.Windows.Forms.Padding(4);
            Name = "FrmSmsPattern";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            Text = "پترن";
            KeyUp += FrmSmsPattern_KeyUp;
            Controls.SetChildIndex(dataGridView1, 0);
            Controls.SetChildIndex(translator, 0);
            Controls.SetChildIndex(systemTaskPane, 0);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(systemTaskPane)).EndInit();
            systemTaskPane.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pictureTasksExpando)).EndInit();
            pictureTasksExpando.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
