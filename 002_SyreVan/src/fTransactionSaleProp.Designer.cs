namespace SyreVan
{
    partial class fTransactionSaleProp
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
            this.cPerson = new SyreVan.ccACCSelect();
            this.label2 = new System.Windows.Forms.Label();
            this.cExternalDocNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cDate = new System.Windows.Forms.TextBox();
            this.cOfficial = new System.Windows.Forms.CheckBox();
            this.cItems = new SyreVan.Controls.ccBuySellPro();
            this.label4 = new System.Windows.Forms.Label();
            this.cComment = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cAmount = new SyreVan.ccNumber();
            this.cOK = new System.Windows.Forms.Button();
            this.cPrint = new System.Windows.Forms.Button();
            this.cClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // The size comes first: the anchored controls keep their distances to these edges.
            this.ClientSize = new System.Drawing.Size(800, 495);
            // labels and header boxes
            this.label1.Location = new System.Drawing.Point(690, 15);
            this.label1.Size = new System.Drawing.Size(90, 22);
            this.label1.Text = "طرف حساب:";
            this.cPerson.Location = new System.Drawing.Point(430, 12);
            this.cPerson.Size = new System.Drawing.Size(255, 24);
            this.cPerson.TabIndex = 0;
            this.label2.Location = new System.Drawing.Point(330, 15);
            this.label2.Size = new System.Drawing.Size(90, 22);
            this.label2.Text = "شماره فاکتور:";
            this.cExternalDocNo.Location = new System.Drawing.Point(220, 12);
            this.cExternalDocNo.Size = new System.Drawing.Size(105, 24);
            this.cExternalDocNo.TabIndex = 1;
            this.label3.Location = new System.Drawing.Point(140, 15);
            this.label3.Size = new System.Drawing.Size(50, 22);
            this.label3.Text = "تاریخ:";
            this.cDate.Location = new System.Drawing.Point(20, 12);
            this.cDate.ReadOnly = true;
            this.cDate.Size = new System.Drawing.Size(115, 24);
            this.cOfficial.Location = new System.Drawing.Point(620, 45);
            this.cOfficial.Size = new System.Drawing.Size(160, 24);
            this.cOfficial.Text = "فاکتور رسمی";
            this.cOfficial.TabIndex = 2;
            // the goods lines
            this.cItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cItems.Batch = 200;
            this.cItems.Location = new System.Drawing.Point(20, 75);
            this.cItems.Size = new System.Drawing.Size(760, 300);
            this.cItems.TabIndex = 3;
            this.cItems.Change += new System.EventHandler(this.cItems_Change);
            // footer
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label4.Location = new System.Drawing.Point(690, 418);
            this.label4.Size = new System.Drawing.Size(90, 22);
            this.label4.Text = "شرح:";
            this.cComment.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cComment.Location = new System.Drawing.Point(330, 415);
            this.cComment.Size = new System.Drawing.Size(355, 24);
            this.cComment.TabIndex = 4;
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label5.Location = new System.Drawing.Point(220, 418);
            this.label5.Size = new System.Drawing.Size(90, 22);
            this.label5.Text = "جمع فاکتور:";
            this.cAmount.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cAmount.Location = new System.Drawing.Point(20, 415);
            this.cAmount.ReadOnly = true;
            this.cAmount.Size = new System.Drawing.Size(195, 24);
            this.cOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cOK.Location = new System.Drawing.Point(20, 452);
            this.cOK.Size = new System.Drawing.Size(90, 30);
            this.cOK.TabIndex = 5;
            this.cOK.Text = "ثبت";
            this.cOK.Click += new System.EventHandler(this.cOK_Click);
            this.cPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cPrint.Location = new System.Drawing.Point(115, 452);
            this.cPrint.Size = new System.Drawing.Size(90, 30);
            this.cPrint.TabIndex = 6;
            this.cPrint.Text = "چاپ";
            this.cPrint.Click += new System.EventHandler(this.cPrint_Click);
            this.cClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cClose.Location = new System.Drawing.Point(210, 452);
            this.cClose.Size = new System.Drawing.Size(90, 30);
            this.cClose.TabIndex = 7;
            this.cClose.Text = "بستن";
            this.cClose.Click += new System.EventHandler(this.cClose_Click);
            // fTransactionSaleProp
            this.CancelButton = this.cClose;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.cPerson, this.label2, this.cExternalDocNo,
                this.label3, this.cDate, this.cOfficial, this.cItems, this.label4, this.cComment, this.label5, this.cAmount,
                this.cOK, this.cPrint, this.cClose });
            this.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.KeyPreview = true;
            this.Name = "fTransactionSaleProp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fTransactionSaleProp_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fTransactionSaleProp_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private SyreVan.ccACCSelect cPerson;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox cExternalDocNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox cDate;
        private System.Windows.Forms.CheckBox cOfficial;
        protected SyreVan.Controls.ccBuySellPro cItems;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox cComment;
        private System.Windows.Forms.Label label5;
        private SyreVan.ccNumber cAmount;
        private System.Windows.Forms.Button cOK;
        private System.Windows.Forms.Button cPrint;
        private System.Windows.Forms.Button cClose;
    }
}
