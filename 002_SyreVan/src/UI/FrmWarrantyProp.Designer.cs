namespace SyreVan.UI
{
    partial class FrmWarrantyProp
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
            this.cKind = new System.Windows.Forms.ComboBox();
            this.cPerson = new SyreVan.ccACCSelect();
            this.cDate = new CyneVex.NSDatePicker();
            this.cName = new System.Windows.Forms.TextBox();
            this.cPrice = new SyreVan.ccNumber();
            this.cIsPay = new System.Windows.Forms.CheckBox();
            this.cKindComment = new System.Windows.Forms.TextBox();
            this.cComment = new System.Windows.Forms.TextBox();
            this.cOK = new System.Windows.Forms.Button();
            this.cClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.cKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cKind.Location = new System.Drawing.Point(20, 15);
            this.cKind.Size = new System.Drawing.Size(300, 24);
            this.cKind.TabIndex = 0;
            this.cPerson.Location = new System.Drawing.Point(20, 45);
            this.cPerson.Size = new System.Drawing.Size(300, 24);
            this.cPerson.TabIndex = 1;
            this.cDate.Location = new System.Drawing.Point(20, 75);
            this.cDate.Size = new System.Drawing.Size(300, 24);
            this.cDate.TabIndex = 2;
            this.cName.Location = new System.Drawing.Point(20, 105);
            this.cName.Size = new System.Drawing.Size(300, 24);
            this.cName.TabIndex = 3;
            this.cPrice.AllowNegative = false;
            this.cPrice.Location = new System.Drawing.Point(20, 135);
            this.cPrice.Size = new System.Drawing.Size(300, 24);
            this.cPrice.TabIndex = 4;
            this.cIsPay.Location = new System.Drawing.Point(20, 165);
            this.cIsPay.Size = new System.Drawing.Size(300, 24);
            this.cIsPay.Text = "پرداخت ضمانت";
            this.cIsPay.TabIndex = 5;
            this.cKindComment.Location = new System.Drawing.Point(20, 195);
            this.cKindComment.Size = new System.Drawing.Size(300, 24);
            this.cKindComment.TabIndex = 6;
            this.cComment.Location = new System.Drawing.Point(20, 225);
            this.cComment.Size = new System.Drawing.Size(300, 24);
            this.cComment.TabIndex = 7;
            this.cOK.Location = new System.Drawing.Point(20, 265);
            this.cOK.Size = new System.Drawing.Size(90, 30);
            this.cOK.TabIndex = 8;
            this.cOK.Text = "ثبت";
            this.cOK.Click += new System.EventHandler(this.cOK_Click);
            this.cClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cClose.Location = new System.Drawing.Point(115, 265);
            this.cClose.Size = new System.Drawing.Size(90, 30);
            this.cClose.TabIndex = 9;
            this.cClose.Text = "بستن";
            this.cClose.Click += new System.EventHandler(this.cClose_Click);
            this.CancelButton = this.cClose;
            this.ClientSize = new System.Drawing.Size(445, 310);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { NewLabel("نوع:", 15), this.cKind, NewLabel("شخص:", 45), this.cPerson,
                NewLabel("تاریخ:", 75), this.cDate, NewLabel("عنوان سند:", 105), this.cName, NewLabel("مبلغ:", 135), this.cPrice,
                this.cIsPay, NewLabel("شرح نوع:", 195), this.cKindComment, NewLabel("توضیحات:", 225), this.cComment, this.cOK, this.cClose });
            this.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FrmWarrantyProp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سند ضمانتی";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ComboBox cKind;
        private SyreVan.ccACCSelect cPerson;
        private CyneVex.NSDatePicker cDate;
        private System.Windows.Forms.TextBox cName;
        private SyreVan.ccNumber cPrice;
        private System.Windows.Forms.CheckBox cIsPay;
        private System.Windows.Forms.TextBox cKindComment;
        private System.Windows.Forms.TextBox cComment;
        private System.Windows.Forms.Button cOK;
        private System.Windows.Forms.Button cClose;
    }
}
