
using NSCommon;

namespace SyreVan.UI.CustomerRole
{
    partial class frmCustomerRole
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomerRole));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.cSelectExpando = new XPExplorerBar.Expando();
            this.cSelect = new System.Windows.Forms.Button();
            this.pictureTasksExpando = new XPExplorerBar.Expando();
            this.cNew = new XPExplorerBar.TaskItem();
            this.cEdit = new XPExplorerBar.TaskItem();
            this.cDelete = new XPExplorerBar.TaskItem();
            this.cRefresh = new XPExplorerBar.TaskItem();
            this.cClose = new XPExplorerBar.TaskItem();
            this.dgvCustomerRoles = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).BeginInit();
            this.systemTaskPane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cSelectExpando)).BeginInit();
            this.cSelectExpando.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTasksExpando)).BeginInit();
            this.pictureTasksExpando.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomerRoles)).BeginInit();
            this.SuspendLayout();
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
            this.pictureTasksExpando});
            this.systemTaskPane.Location = new System.Drawing.Point(0, 0);
            this.systemTaskPane.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.systemTaskPane.Name = "systemTaskPane";
            this.systemTaskPane.Size = new System.Drawing.Size(335, 559);
            this.systemTaskPane.TabIndex = 2;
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
            this.cSelectExpando.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.cSelectExpando.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cSelect});
            this.cSelectExpando.Location = new System.Drawing.Point(12, 12);
            this.cSelectExpando.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cSelectExpando.Name = "cSelectExpando";
            this.cSelectExpando.Size = new System.Drawing.Size(311, 144);
            this.cSelectExpando.SpecialGroup = true;
            this.cSelectExpando.TabIndex = 0;
            this.cSelectExpando.Text = "انتخاب نقش مشتری";
            this.cSelectExpando.TitleImage = ((System.Drawing.Image)(resources.GetObject("cSelectExpando.TitleImage")));
            // 
            // cSelect
            // 
            this.cSelect.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cSelect.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cSelect.Enabled = false;
            this.cSelect.Image = Img24.accept;
            this.cSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cSelect.Location = new System.Drawing.Point(42, 57);
            this.cSelect.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cSelect.Name = "cSelect";
            this.cSelect.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cSelect.Size = new System.Drawing.Size(217, 39);
            this.cSelect.TabIndex = 5;
            this.cSelect.Text = "انتخاب";
            this.cSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cSelect.UseVisualStyleBackColor = true;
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
            this.pictureTasksExpando.ExpandedHeight = 169;
            this.pictureTasksExpando.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.pictureTasksExpando.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cNew,
            this.cEdit,
            this.cDelete,
            this.cRefresh,
            this.cClose});
            this.pictureTasksExpando.Location = new System.Drawing.Point(12, 168);
            this.pictureTasksExpando.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pictureTasksExpando.Name = "pictureTasksExpando";
            this.pictureTasksExpando.Size = new System.Drawing.Size(311, 208);
            this.pictureTasksExpando.SpecialGroup = true;
            this.pictureTasksExpando.TabIndex = 1;
            this.pictureTasksExpando.Text = "نقش های مشتری";
            this.pictureTasksExpando.TitleImage = ((System.Drawing.Image)(resources.GetObject("pictureTasksExpando.TitleImage")));
            // 
            // cNew
            // 
            this.cNew.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cNew.BackColor = System.Drawing.Color.Transparent;
            this.cNew.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.cNew.Image = Img16.Package_Add_icon;
            this.cNew.Location = new System.Drawing.Point(12, 42);
            this.cNew.Name = "cNew";
            this.cNew.Size = new System.Drawing.Size(285, 20);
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
            this.cEdit.Image = Img16.Package_Accept_icon;
            this.cEdit.Location = new System.Drawing.Point(12, 66);
            this.cEdit.Name = "cEdit";
            this.cEdit.Size = new System.Drawing.Size(285, 20);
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
            this.cDelete.Image = Img16.Package_Warning_icon;
            this.cDelete.Location = new System.Drawing.Point(12, 90);
            this.cDelete.Name = "cDelete";
            this.cDelete.Size = new System.Drawing.Size(285, 20);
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
            this.cRefresh.Location = new System.Drawing.Point(12, 114);
            this.cRefresh.Name = "cRefresh";
            this.cRefresh.Size = new System.Drawing.Size(285, 20);
            this.cRefresh.TabIndex = 10;
            this.cRefresh.Text = "بازخوانی (F5)";
            this.cRefresh.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cRefresh.UseVisualStyleBackColor = false;
            this.cRefresh.Click += new System.EventHandler(this.cRefresh_Click);
            // 
            // cClose
            // 
            this.cClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cClose.BackColor = System.Drawing.Color.Transparent;
            this.cClose.Image = Img16.delete;
            this.cClose.Location = new System.Drawing.Point(12, 138);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(285, 20);
            this.cClose.TabIndex = 12;
            this.cClose.Text = "بستن (Esc)";
            this.cClose.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cClose.UseVisualStyleBackColor = false;
            this.cClose.Click += new System.EventHandler(this.cClose_Click);
            // 
            // dgvCustomerRoles
            // 
            this.dgvCustomerRoles.AllowUserToAddRows = false;
            this.dgvCustomerRoles.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(248, 243, 198);
            this.dgvCustomerRoles.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCustomerRoles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCustomerRoles.BackgroundColor = System.Drawing.Color.White;
            this.dgvCustomerRoles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCustomerRoles.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvCustomerRoles.Location = new System.Drawing.Point(339, 0);
            this.dgvCustomerRoles.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dgvCustomerRoles.MultiSelect = false;
            this.dgvCustomerRoles.Name = "dgvCustomerRoles";
            this.dgvCustomerRoles.RowHeadersVisible = false;
            this.dgvCustomerRoles.RowHeadersWidth = 51;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(248, 227, 179);
            this.dgvCustomerRoles.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCustomerRoles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCustomerRoles.ShowCellErrors = false;
            this.dgvCustomerRoles.ShowCellToolTips = false;
            this.dgvCustomerRoles.ShowEditingIcon = false;
            this.dgvCustomerRoles.ShowRowErrors = false;
            this.dgvCustomerRoles.Size = new System.Drawing.Size(693, 559);
            this.dgvCustomerRoles.TabIndex = 3;
            // 
            // frmCustomerRole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1036, 559);
            this.Controls.Add(this.dgvCustomerRoles);
            this.Controls.Add(this.systemTaskPane);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MinimumSize = new System.Drawing.Size(869, 394);
            this.Name = "frmCustomerRole";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "نقش های مشتری";
            this.Load += new System.EventHandler(this.frmCustomerRole_Load);
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
            this.systemTaskPane.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cSelectExpando)).EndInit();
            this.cSelectExpando.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureTasksExpando)).EndInit();
            this.pictureTasksExpando.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomerRoles)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private XPExplorerBar.TaskPane systemTaskPane;
        private XPExplorerBar.Expando cSelectExpando;
        private System.Windows.Forms.Button cSelect;
        private XPExplorerBar.Expando pictureTasksExpando;
        private XPExplorerBar.TaskItem cNew;
        private XPExplorerBar.TaskItem cEdit;
        private XPExplorerBar.TaskItem cDelete;
        private XPExplorerBar.TaskItem cRefresh;
        private XPExplorerBar.TaskItem cClose;
        private System.Windows.Forms.DataGridView dgvCustomerRoles;
    }
}
