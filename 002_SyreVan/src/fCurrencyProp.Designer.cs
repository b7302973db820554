namespace SyreVan
{
    partial class fCurrencyProp
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox cCode;
        private System.Windows.Forms.TextBox cName;
        private System.Windows.Forms.TextBox cRate;
        private System.Windows.Forms.Button cOK;
        private System.Windows.Forms.Button cClose;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cCode = new System.Windows.Forms.TextBox();
            this.cName = new System.Windows.Forms.TextBox();
            this.cRate = new System.Windows.Forms.TextBox();
            this.cOK = new System.Windows.Forms.Button();
            this.cClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(200, 15);
            this.label1.Size = new System.Drawing.Size(80, 22);
            this.label1.Text = "کد ارز:";
            this.label2.Location = new System.Drawing.Point(200, 45);
            this.label2.Size = new System.Drawing.Size(80, 22);
            this.label2.Text = "نام:";
            this.label3.Location = new System.Drawing.Point(200, 75);
            this.label3.Size = new System.Drawing.Size(80, 22);
            this.label3.Text = "نرخ ریالی:";
            this.cCode.Location = new System.Drawing.Point(12, 12);
            this.cCode.ReadOnly = true;
            this.cCode.Size = new System.Drawing.Size(180, 24);
            this.cName.Location = new System.Drawing.Point(12, 42);
            this.cName.Size = new System.Drawing.Size(180, 24);
            this.cRate.Location = new System.Drawing.Point(12, 72);
            this.cRate.ReadOnly = true;
            this.cRate.Size = new System.Drawing.Size(180, 24);
            this.cOK.Location = new System.Drawing.Point(117, 110);
            this.cOK.Size = new System.Drawing.Size(75, 28);
            this.cOK.Text = "تایید";
            this.cOK.Click += new System.EventHandler(this.cOK_Click);
            this.cClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cClose.Location = new System.Drawing.Point(12, 110);
            this.cClose.Size = new System.Drawing.Size(75, 28);
            this.cClose.Text = "انصراف";
            this.AcceptButton = this.cOK;
            this.CancelButton = this.cClose;
            this.ClientSize = new System.Drawing.Size(290, 150);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.label2, this.label3, this.cCode, this.cName, this.cRate, this.cOK, this.cClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ارز";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
