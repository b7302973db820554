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
            this.tabOther = new System.Windows.Forms.TabPage();
            this.tabMarketer = new System.Windows.Forms.TabPage();
            this.tabTtms = new System.Windows.Forms.TabPage();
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
            this.cImagePath = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(300, 18);
            this.label8.Name = "label8";
            this.label8.Text = "پوشه فایلهای پیوست:";
            this.cImagePath.Location = new System.Drawing.Point(15, 15);
            this.cImagePath.Name = "cImagePath";
            this.cImagePath.Size = new System.Drawing.Size(270, 24);
            this.cDelayAccount = new SyreVan.ccACCSelect();
            this.label9 = new System.Windows.Forms.Label();
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(300, 52);
            this.label9.Name = "label9";
            this.label9.Text = "حساب سود تاخیر:";
            this.cDelayAccount.AllowCreate = false;
            this.cDelayAccount.AllowMisc = false;
            this.cDelayAccount.Location = new System.Drawing.Point(15, 49);
            this.cDelayAccount.MultiSelect = false;
            this.cDelayAccount.Name = "cDelayAccount";
            this.cDelayAccount.ParentAccount = 0;
            this.cDelayAccount.SelectDataType = SyreVan.ccAccSelectTypes.AccIncomeExpense;
            this.cDelayAccount.Size = new System.Drawing.Size(270, 22);
            this.cTechCodeSearchType = new System.Windows.Forms.CheckBox();
            this.cTechCodeSearchType.AutoSize = true;
            this.cTechCodeSearchType.Location = new System.Drawing.Point(15, 85);
            this.cTechCodeSearchType.Name = "cTechCodeSearchType";
            this.cTechCodeSearchType.Text = "جستجو با کد کالا";
            this.cPrintInterest = new System.Windows.Forms.CheckBox();
            this.cPrintInterest.AutoSize = true;
            this.cPrintInterest.Location = new System.Drawing.Point(15, 110);
            this.cPrintInterest.Name = "cPrintInterest";
            this.cPrintInterest.Text = "چاپ نرخ سود در رسید";
            this.cPcPosUses = new System.Windows.Forms.CheckBox();
            this.cPcPosUses.AutoSize = true;
            this.cPcPosUses.Location = new System.Drawing.Point(15, 135);
            this.cPcPosUses.Name = "cPcPosUses";
            this.cPcPosUses.Text = "استفاده از کارتخوان متصل به رایانه";
            this.cSaveBankTransaction = new System.Windows.Forms.CheckBox();
            this.cSaveBankTransaction.AutoSize = true;
            this.cSaveBankTransaction.Location = new System.Drawing.Point(15, 160);
            this.cSaveBankTransaction.Name = "cSaveBankTransaction";
            this.cSaveBankTransaction.Text = "ثبت تراکنش های کارتخوان";
            this.cMarketerPercent = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(300, 18);
            this.label10.Name = "label10";
            this.label10.Text = "درصد بازاریابی:";
            this.cMarketerPercent.Location = new System.Drawing.Point(15, 15);
            this.cMarketerPercent.Name = "cMarketerPercent";
            this.cMarketerPercent.Size = new System.Drawing.Size(270, 24);
            this.cMarketerPercent.DecimalPlaces = 2;
            this.cMarketerMinimumSale = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(300, 52);
            this.label11.Name = "label11";
            this.label11.Text = "حداقل فروش:";
            this.cMarketerMinimumSale.Location = new System.Drawing.Point(15, 49);
            this.cMarketerMinimumSale.Name = "cMarketerMinimumSale";
            this.cMarketerMinimumSale.Size = new System.Drawing.Size(270, 24);
            this.cMarketerMinimumSale.Maximum = new decimal(new int[] { -727379968, 232, 0, 0 });
            this.cMarketerMinimumSale.ThousandsSeparator = true;
            this.cMarketerIncrementPrice = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(300, 86);
            this.label12.Name = "label12";
            this.label12.Text = "افزایش به ازای هر:";
            this.cMarketerIncrementPrice.Location = new System.Drawing.Point(15, 83);
            this.cMarketerIncrementPrice.Name = "cMarketerIncrementPrice";
            this.cMarketerIncrementPrice.Size = new System.Drawing.Size(270, 24);
            this.cMarketerIncrementPrice.Maximum = new decimal(new int[] { -727379968, 232, 0, 0 });
            this.cMarketerIncrementPrice.ThousandsSeparator = true;
            this.cMarketerIncrementPercent = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(300, 120);
            this.label13.Name = "label13";
            this.label13.Text = "درصد افزایش:";
            this.cMarketerIncrementPercent.Location = new System.Drawing.Point(15, 117);
            this.cMarketerIncrementPercent.Name = "cMarketerIncrementPercent";
            this.cMarketerIncrementPercent.Size = new System.Drawing.Size(270, 24);
            this.cMarketerIncrementPercent.DecimalPlaces = 2;
            this.cShowAccountDetailsMarketer = new System.Windows.Forms.CheckBox();
            this.cShowAccountDetailsMarketer.AutoSize = true;
            this.cShowAccountDetailsMarketer.Location = new System.Drawing.Point(15, 151);
            this.cShowAccountDetailsMarketer.Name = "cShowAccountDetailsMarketer";
            this.cShowAccountDetailsMarketer.Text = "نمایش صورتحساب تفصیلی شخص در جزئیات";
            this.cPrintAddress = new System.Windows.Forms.CheckBox();
            this.cPrintAddress.AutoSize = true;
            this.cPrintAddress.Location = new System.Drawing.Point(15, 176);
            this.cPrintAddress.Name = "cPrintAddress";
            this.cPrintAddress.Text = "چاپ نشانی در گزارش بازاریاب";
            this.cOfficeCity = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(300, 18);
            this.label14.Name = "label14";
            this.label14.Text = "کد اداره کل / حوزه:";
            this.cOfficeCity.Location = new System.Drawing.Point(15, 15);
            this.cOfficeCity.Name = "cOfficeCity";
            this.cOfficeCity.Size = new System.Drawing.Size(270, 24);
            this.cRegisterState = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(300, 52);
            this.label15.Name = "label15";
            this.label15.Text = "وضعیت ثبت نام:";
            this.cRegisterState.Location = new System.Drawing.Point(15, 49);
            this.cRegisterState.Name = "cRegisterState";
            this.cRegisterState.Size = new System.Drawing.Size(270, 24);
            this.cNationality = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(300, 86);
            this.label16.Name = "label16";
            this.label16.Text = "تابعیت:";
            this.cNationality.Location = new System.Drawing.Point(15, 83);
            this.cNationality.Name = "cNationality";
            this.cNationality.Size = new System.Drawing.Size(270, 24);
            this.cClause = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(300, 120);
            this.label17.Name = "label17";
            this.label17.Text = "بند:";
            this.cClause.Location = new System.Drawing.Point(15, 117);
            this.cClause.Name = "cClause";
            this.cClause.Size = new System.Drawing.Size(270, 24);
            this.cEconomicUsername = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(300, 154);
            this.label18.Name = "label18";
            this.label18.Text = "نام کاربری:";
            this.cEconomicUsername.Location = new System.Drawing.Point(15, 151);
            this.cEconomicUsername.Name = "cEconomicUsername";
            this.cEconomicUsername.Size = new System.Drawing.Size(270, 24);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabGeneral);
            this.tabControl1.Controls.Add(this.tabEmail);
            this.tabControl1.Controls.Add(this.tabOther);
            this.tabControl1.Controls.Add(this.tabMarketer);
            this.tabControl1.Controls.Add(this.tabTtms);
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
            // tabOther
            // 
            this.tabOther.Controls.Add(this.label8);
            this.tabOther.Controls.Add(this.cImagePath);
            this.tabOther.Controls.Add(this.label9);
            this.tabOther.Controls.Add(this.cDelayAccount);
            this.tabOther.Controls.Add(this.cTechCodeSearchType);
            this.tabOther.Controls.Add(this.cPrintInterest);
            this.tabOther.Controls.Add(this.cPcPosUses);
            this.tabOther.Controls.Add(this.cSaveBankTransaction);
            this.tabOther.Name = "tabOther";
            this.tabOther.Text = "سایر";
            // 
            // tabMarketer
            // 
            this.tabMarketer.Controls.Add(this.label10);
            this.tabMarketer.Controls.Add(this.cMarketerPercent);
            this.tabMarketer.Controls.Add(this.label11);
            this.tabMarketer.Controls.Add(this.cMarketerMinimumSale);
            this.tabMarketer.Controls.Add(this.label12);
            this.tabMarketer.Controls.Add(this.cMarketerIncrementPrice);
            this.tabMarketer.Controls.Add(this.label13);
            this.tabMarketer.Controls.Add(this.cMarketerIncrementPercent);
            this.tabMarketer.Controls.Add(this.cShowAccountDetailsMarketer);
            this.tabMarketer.Controls.Add(this.cPrintAddress);
            this.tabMarketer.Name = "tabMarketer";
            this.tabMarketer.Text = "بازاریاب";
            // 
            // tabTtms
            // 
            this.tabTtms.Controls.Add(this.label14);
            this.tabTtms.Controls.Add(this.cOfficeCity);
            this.tabTtms.Controls.Add(this.label15);
            this.tabTtms.Controls.Add(this.cRegisterState);
            this.tabTtms.Controls.Add(this.label16);
            this.tabTtms.Controls.Add(this.cNationality);
            this.tabTtms.Controls.Add(this.label17);
            this.tabTtms.Controls.Add(this.cClause);
            this.tabTtms.Controls.Add(this.label18);
            this.tabTtms.Controls.Add(this.cEconomicUsername);
            this.tabTtms.Name = "tabTtms";
            this.tabTtms.Text = "مودیان";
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
        private System.Windows.Forms.TabPage tabOther;
        private System.Windows.Forms.TabPage tabMarketer;
        private System.Windows.Forms.TabPage tabTtms;
        private System.Windows.Forms.TextBox cImagePath;
        private System.Windows.Forms.Label label8;
        private SyreVan.ccACCSelect cDelayAccount;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox cTechCodeSearchType;
        private System.Windows.Forms.CheckBox cPrintInterest;
        private System.Windows.Forms.CheckBox cPcPosUses;
        private System.Windows.Forms.CheckBox cSaveBankTransaction;
        private System.Windows.Forms.NumericUpDown cMarketerPercent;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown cMarketerMinimumSale;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown cMarketerIncrementPrice;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown cMarketerIncrementPercent;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox cShowAccountDetailsMarketer;
        private System.Windows.Forms.CheckBox cPrintAddress;
        private System.Windows.Forms.TextBox cOfficeCity;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox cRegisterState;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox cNationality;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox cClause;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox cEconomicUsername;
        private System.Windows.Forms.Label label18;
    }
}
