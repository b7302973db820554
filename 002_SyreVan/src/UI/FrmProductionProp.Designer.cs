namespace SyreVan.UI
{
    partial class FrmProductionProp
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
            this.cFormula = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cCount = new SyreVan.ccNumber();
            this.label3 = new System.Windows.Forms.Label();
            this.cComment = new System.Windows.Forms.TextBox();
            this.cOK = new System.Windows.Forms.Button();
            this.cClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(330, 18);
            this.label1.Size = new System.Drawing.Size(100, 22);
            this.label1.Text = "فرمول تولید:";
            this.cFormula.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cFormula.Location = new System.Drawing.Point(20, 15);
            this.cFormula.Size = new System.Drawing.Size(300, 24);
            this.cFormula.TabIndex = 0;
            this.label2.Location = new System.Drawing.Point(330, 48);
            this.label2.Size = new System.Drawing.Size(100, 22);
            this.label2.Text = "تعداد:";
            this.cCount.AllowDecimal = true;
            this.cCount.AllowNegative = false;
            this.cCount.Location = new System.Drawing.Point(20, 45);
            this.cCount.Size = new System.Drawing.Size(300, 24);
            this.cCount.TabIndex = 1;
            this.label3.Location = new System.Drawing.Point(330, 78);
            this.label3.Size = new System.Drawing.Size(100, 22);
            this.label3.Text = "شرح:";
            this.cComment.Location = new System.Drawing.Point(20, 75);
            this.cComment.Size = new System.Drawing.Size(300, 24);
            this.cComment.TabIndex = 2;
            this.cOK.Location = new System.Drawing.Point(20, 115);
            this.cOK.Size = new System.Drawing.Size(90, 30);
            this.cOK.TabIndex = 3;
            this.cOK.Text = "ثبت";
            this.cOK.Click += new System.EventHandler(this.cOK_Click);
            this.cClose.Location = new System.Drawing.Point(115, 115);
            this.cClose.Size = new System.Drawing.Size(90, 30);
            this.cClose.TabIndex = 4;
            this.cClose.Text = "بستن";
            this.cClose.Click += new System.EventHandler(this.cClose_Click);
            this.ClientSize = new System.Drawing.Size(445, 160);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.cFormula, this.label2, this.cCount,
                this.label3, this.cComment, this.cOK, this.cClose });
            this.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FrmProductionProp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تولید";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cFormula;
        private System.Windows.Forms.Label label2;
        private SyreVan.ccNumber cCount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox cComment;
        private System.Windows.Forms.Button cOK;
        private System.Windows.Forms.Button cClose;
    }
}
