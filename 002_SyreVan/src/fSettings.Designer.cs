namespace SyreVan
{
    partial class fSettings
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.tabEmail = new System.Windows.Forms.TabPage();
            this.cOK = new System.Windows.Forms.Button();
            this.cCancel = new System.Windows.Forms.Button();
            this.cInstitutionName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(300, 18);
            this.label1.Name = "label1";
            this.label1.Text = "نام موسسه:";
            this.cInstitutionName.Location = new System.Drawing.Point(15, 15);
            this.cInstitutionName.Name = "cInstitutionName";
            this.cInstitutionName.Size = new System.Drawing.Size(270, 24);
            this.cManagerName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(300, 52);
            this.label2.Name = "label2";
            this.label2.Text = "نام مدیر:";
            this.cManagerName.Location = new System.Drawing.Point(15, 49);
            this.cManagerName.Name = "cManagerName";
            this.cManagerName.Size = new System.Drawing.Size(270, 24);
            this.cTelAndAddress = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(300, 86);
            this.label3.Name = "label3";
            this.label3.Text = "تلفن و نشانی:";
            this.cTelAndAddress.Location = new System.Drawing.Point(15, 83);
            this.cTelAndAddress.Name = "cTelAndAddress";
            this.cTelAndAddress.Size = new System.Drawing.Size(270, 24);
            this.cSalesTax = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(300, 120);
            this.label4.Name = "label4";
            this.label4.Text = "مالیات بر ارزش افزوده (درصد):";
            this.cSalesTax.Location = new System.Drawing.Point(15, 117);
            this.cSalesTax.Name = "cSalesTax";
            this.cSalesTax.Size = new System.Drawing.Size(270, 24);
            this.cSalesTax.DecimalPlaces = 2;
            this.cDecimalDigits = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(300, 154);
            this.label5.Name = "label5";
            this.label5.Text = "تعداد ارقام اعشار:";
            this.cDecimalDigits.Location = new System.Drawing.Point(15, 151);
            this.cDecimalDigits.Name = "cDecimalDigits";
            this.cDecimalDigits.Size = new System.Drawing.Size(270, 24);
            this.cDecimalDigits.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.cDecimalDigits.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.cMultiCurrency = new System.Windows.Forms.CheckBox();
            this.cMultiCurrency.AutoSize = true;
            this.cMultiCurrency.Location = new System.Drawing.Point(150, 185);
            this.cMultiCurrency.Name = "cMultiCurrency";
            this.cMultiCurrency.Text = "چند ارزی";
            this.cEmailServer = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(300, 18);
            this.label7.Name = "label7";
            this.label7.Text = "سرور ایمیل (نام:درگاه):";
            this.cEmailServer.Location = new System.Drawing.Point(15, 15);
            this.cEmailServer.Name = "cEmailServer";
            this.cEmailServer.Size = new System.Drawing.Size(270, 24);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabGeneral);
            this.tabControl1.Controls.Add(this.tabEmail);
            this.tabControl1.Location = new System.Drawing.Point(10, 10);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.Size = new System.Drawing.Size(470, 260);
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.label1);
            this.tabGeneral.Controls.Add(this.cInstitutionName);
            this.tabGeneral.Controls.Add(this.label2);
            this.tabGeneral.Controls.Add(this.cManagerName);
            this.tabGeneral.Controls.Add(this.label3);
            this.tabGeneral.Controls.Add(this.cTelAndAddress);
            this.tabGeneral.Controls.Add(this.label4);
            this.tabGeneral.Controls.Add(this.cSalesTax);
            this.tabGeneral.Controls.Add(this.label5);
            this.tabGeneral.Controls.Add(this.cDecimalDigits);
            this.tabGeneral.Controls.Add(this.cMultiCurrency);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Text = "عمومی";
            // 
            // tabEmail
            // 
            this.tabEmail.Controls.Add(this.label7);
            this.tabEmail.Controls.Add(this.cEmailServer);
            this.tabEmail.Name = "tabEmail";
            this.tabEmail.Text = "ایمیل";
            // 
            // cOK
            // 
            this.cOK.Location = new System.Drawing.Point(395, 280);
            this.cOK.Name = "cOK";
            this.cOK.Size = new System.Drawing.Size(85, 30);
            this.cOK.Text = "تایید";
            this.cOK.Click += new System.EventHandler(this.cOK_Click);
            // 
            // cCancel
            // 
            this.cCancel.Location = new System.Drawing.Point(10, 280);
            this.cCancel.Name = "cCancel";
            this.cCancel.Size = new System.Drawing.Size(85, 30);
            this.cCancel.Text = "انصراف";
            this.cCancel.Click += new System.EventHandler(this.cCancel_Click);
            // 
            // fSettings
            // 
            this.AcceptButton = this.cOK;
            this.CancelButton = this.cCancel;
            this.ClientSize = new System.Drawing.Size(490, 320);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.cOK);
            this.Controls.Add(this.cCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fSettings";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تنظیمات";
            this.Load += new System.EventHandler(this.fSettings_Load);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.TabPage tabEmail;
        private System.Windows.Forms.Button cOK;
        private System.Windows.Forms.Button cCancel;
        private System.Windows.Forms.TextBox cInstitutionName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox cManagerName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox cTelAndAddress;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown cSalesTax;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown cDecimalDigits;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox cMultiCurrency;
        private System.Windows.Forms.TextBox cEmailServer;
        private System.Windows.Forms.Label label7;
    }
}
