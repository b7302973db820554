namespace SyreVan.UI
{
    partial class FrmStoreTransferProp
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cFromStore = new SyreVan.ccACCSelect();
            this.label2 = new System.Windows.Forms.Label();
            this.cToStore = new SyreVan.ccACCSelect();
            this.cItems = new System.Windows.Forms.DataGridView();
            this.colProduct = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.cComment = new System.Windows.Forms.TextBox();
            this.cOK = new System.Windows.Forms.Button();
            this.cClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.cItems)).BeginInit();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(480, 15);
            this.label1.Size = new System.Drawing.Size(90, 22);
            this.label1.Text = "از انبار:";
            this.cFromStore.Location = new System.Drawing.Point(300, 12);
            this.cFromStore.Size = new System.Drawing.Size(175, 24);
            this.cFromStore.TabIndex = 0;
            this.label2.Location = new System.Drawing.Point(200, 15);
            this.label2.Size = new System.Drawing.Size(90, 22);
            this.label2.Text = "به انبار:";
            this.cToStore.Location = new System.Drawing.Point(20, 12);
            this.cToStore.Size = new System.Drawing.Size(175, 24);
            this.cToStore.TabIndex = 1;
            this.colProduct.HeaderText = "کالا";
            this.colProduct.Width = 330;
            this.colCount.HeaderText = "تعداد";
            this.colCount.Width = 120;
            this.cItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colProduct, this.colCount });
            this.cItems.Location = new System.Drawing.Point(20, 50);
            this.cItems.Size = new System.Drawing.Size(550, 250);
            this.cItems.TabIndex = 2;
            this.label3.Location = new System.Drawing.Point(480, 313);
            this.label3.Size = new System.Drawing.Size(90, 22);
            this.label3.Text = "شرح:";
            this.cComment.Location = new System.Drawing.Point(20, 310);
            this.cComment.Size = new System.Drawing.Size(455, 24);
            this.cComment.TabIndex = 3;
            this.cOK.Location = new System.Drawing.Point(20, 345);
            this.cOK.Size = new System.Drawing.Size(90, 30);
            this.cOK.TabIndex = 4;
            this.cOK.Text = "ثبت";
            this.cOK.Click += new System.EventHandler(this.cOK_Click);
            this.cClose.Location = new System.Drawing.Point(115, 345);
            this.cClose.Size = new System.Drawing.Size(90, 30);
            this.cClose.TabIndex = 5;
            this.cClose.Text = "بستن";
            this.cClose.Click += new System.EventHandler(this.cClose_Click);
            this.ClientSize = new System.Drawing.Size(590, 390);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.cFromStore, this.label2, this.cToStore,
                this.cItems, this.label3, this.cComment, this.cOK, this.cClose });
            this.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.Name = "FrmStoreTransferProp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتقال بین انبارها";
            ((System.ComponentModel.ISupportInitialize)(this.cItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private SyreVan.ccACCSelect cFromStore;
        private System.Windows.Forms.Label label2;
        private SyreVan.ccACCSelect cToStore;
        private System.Windows.Forms.DataGridView cItems;
        private System.Windows.Forms.DataGridViewComboBoxColumn colProduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox cComment;
        private System.Windows.Forms.Button cOK;
        private System.Windows.Forms.Button cClose;
    }
}
