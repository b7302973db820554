namespace SyreVan
{
    partial class fTransSaleProp
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Label NewLabel(string text, int y)
        {
            return new System.Windows.Forms.Label { Text = text, Location = new System.Drawing.Point(330, y + 3), Size = new System.Drawing.Size(100, 22) };
        }

        private void InitializeComponent()
        {
            this.cProduct = new SyreVan.ccACCSelect();
            this.cStore = new SyreVan.ccACCSelect();
            this.cCount = new SyreVan.ccNumber();
            this.cUnitPrice = new SyreVan.ccNumber();
            this.cDiscount = new SyreVan.ccNumber();
            this.cAmount = new SyreVan.ccNumber();
            this.cComment = new System.Windows.Forms.TextBox();
            this.cOK = new System.Windows.Forms.Button();
            this.cClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.cProduct.Location = new System.Drawing.Point(20, 15);
            this.cProduct.Size = new System.Drawing.Size(300, 24);
            this.cProduct.TabIndex = 0;
            this.cProduct.SelectedIndexChanged += new System.EventHandler(this.cProduct_SelectedIndexChanged);
            this.cStore.Location = new System.Drawing.Point(20, 45);
            this.cStore.Size = new System.Drawing.Size(300, 24);
            this.cStore.TabIndex = 1;
            this.cCount.Location = new System.Drawing.Point(20, 75);
            this.cCount.Size = new System.Drawing.Size(300, 24);
            this.cCount.AllowDecimal = true;
            this.cCount.AllowNegative = false;
            this.cCount.TabIndex = 2;
            this.cCount.TextChanged += new System.EventHandler(this.cNumbers_Change);
            this.cUnitPrice.Location = new System.Drawing.Point(20, 105);
            this.cUnitPrice.Size = new System.Drawing.Size(300, 24);
            this.cUnitPrice.AllowNegative = false;
            this.cUnitPrice.TabIndex = 3;
            this.cUnitPrice.TextChanged += new System.EventHandler(this.cNumbers_Change);
            this.cDiscount.Location = new System.Drawing.Point(20, 135);
            this.cDiscount.Size = new System.Drawing.Size(300, 24);
            this.cDiscount.AllowNegative = false;
            this.cDiscount.TabIndex = 4;
            this.cDiscount.TextChanged += new System.EventHandler(this.cNumbers_Change);
            this.cAmount.Location = new System.Drawing.Point(20, 165);
            this.cAmount.ReadOnly = true;
            this.cAmount.Size = new System.Drawing.Size(300, 24);
            this.cComment.Location = new System.Drawing.Point(20, 195);
            this.cComment.Size = new System.Drawing.Size(300, 24);
            this.cComment.TabIndex = 5;
            this.cOK.Location = new System.Drawing.Point(20, 235);
            this.cOK.Size = new System.Drawing.Size(90, 30);
            this.cOK.TabIndex = 6;
            this.cOK.Text = "تایید";
            this.cOK.Click += new System.EventHandler(this.cOK_Click);
            this.cClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cClose.Location = new System.Drawing.Point(115, 235);
            this.cClose.Size = new System.Drawing.Size(90, 30);
            this.cClose.TabIndex = 7;
            this.cClose.Text = "انصراف";
            this.cClose.Click += new System.EventHandler(this.cClose_Click);
            this.AcceptButton = this.cOK;
            this.CancelButton = this.cClose;
            this.ClientSize = new System.Drawing.Size(445, 280);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { NewLabel("کالا:", 15), this.cProduct, NewLabel("انبار:", 45), this.cStore,
                NewLabel("تعداد:", 75), this.cCount, NewLabel("فی:", 105), this.cUnitPrice, NewLabel("تخفیف:", 135), this.cDiscount,
                NewLabel("مبلغ:", 165), this.cAmount, NewLabel("شرح:", 195), this.cComment, this.cOK, this.cClose });
            this.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fTransSaleProp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ردیف فاکتور";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fTransSaleProp_FormClosing);
            this.ResumeLayout(false);
        }

        private SyreVan.ccACCSelect cProduct;
        private SyreVan.ccACCSelect cStore;
        private SyreVan.ccNumber cCount;
        private SyreVan.ccNumber cUnitPrice;
        private SyreVan.ccNumber cDiscount;
        private SyreVan.ccNumber cAmount;
        private System.Windows.Forms.TextBox cComment;
        private System.Windows.Forms.Button cOK;
        private System.Windows.Forms.Button cClose;
    }
}
