namespace SyreVan
{
    partial class fTransCheckRecProp
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fTransCheckRecProp));
            CyneVex.NSDate nsDate1 = new CyneVex.NSDate();
            this.cClose = new System.Windows.Forms.Button();
            this.cOK = new System.Windows.Forms.Button();
            this.cAccount = new SyreVan.ccACCSelect();
            this.label4 = new System.Windows.Forms.Label();
            this.cAmount = new SyreVan.ccNumber();
            this.label5 = new System.Windows.Forms.Label();
            this.cOrderOf = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cDate = new CyneVex.NSDatePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.label3 = new System.Windows.Forms.Label();
            this.cCheckNo = new SyreVan.ccNumber();
            this.cNotes = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cBankBranch = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cRoutingNum = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cNameOnAccount = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.balanceLabel1 = new SyreVan.Controls.BalanceLabel();
            this.cBankName = new System.Windows.Forms.ComboBox();
            this.txtNationalCode = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtShebaNo = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtBranchCode = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBranchCode)).BeginInit();
            this.SuspendLayout();
            // listviewTypeImageList
            this.listviewTypeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listviewTypeImageList.ImageStream")));
            this.listviewTypeImageList.Images.SetKeyName(0, "sortaz2.bmp");
            this.listviewTypeImageList.Images.SetKeyName(1, "sortza2.bmp");
            // cClose
            this.cClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cClose.Image = global::SyreVan.Img24.delete;
            this.cClose.Location = new System.Drawing.Point(398, 463);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(135, 32);
            this.cClose.TabIndex = 15;
            this.cClose.Text = "بستن";
            this.cClose.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cClose.UseVisualStyleBackColor = true;
            this.cClose.Click += new System.EventHandler(this.cClose_Click);
            // cOK
            this.cOK.Image = global::SyreVan.Img24.accept;
            this.cOK.Location = new System.Drawing.Point(223, 463);
            this.cOK.Name = "cOK";
            this.cOK.Size = new System.Drawing.Size(135, 32);
            this.cOK.TabIndex = 14;
            this.cOK.Text = "ثبت Ctrl+Enter";
            this.cOK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cOK.UseVisualStyleBackColor = true;
            this.cOK.Click += new System.EventHandler(this.cOK_Click);
            // cAccount
            this.cAccount.AllowCreate = false;
            this.cAccount.AllowMisc = false;
            this.cAccount.Location = new System.Drawing.Point(268, 23);
            this.cAccount.MultiSelect = false;
            this.cAccount.Name = "cAccount";
            this.cAccount.ParentAccount = 0;
            this.cAccount.SelectDataType = SyreVan.ccAccSelectTypes.AccNotesRec;
            this.cAccount.Size = new System.Drawing.Size(225, 22);
            this.cAccount.TabIndex = 1;
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(212, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "حساب:";
            // cAmount
            this.cAmount.AllowDecimal = false;
            this.cAmount.AllowNegative = false;
            this.cAmount.Currency = "ریال";
            this.cAmount.Location = new System.Drawing.Point(268, 82);
            this.cAmount.MaxLength = 32767;
            this.cAmount.Mode = SyreVan.ccNumberMode.Currency;
            this.cAmount.Name = "cAmount";
            this.cAmount.PasswordChar = '\0';
            this.cAmount.ReadOnly = false;
            this.cAmount.ShowCurrency = false;
            this.cAmount.ShowCurrencySelector = true;
            this.cAmount.Size = new System.Drawing.Size(225, 22);
            this.cAmount.TabIndex = 3;
            this.cAmount.TextBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cAmount.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(226, 89);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "مبلغ:";
            // cOrderOf
            this.cOrderOf.Location = new System.Drawing.Point(268, 144);
            this.cOrderOf.MaxLength = 3000;
            this.cOrderOf.Name = "cOrderOf";
            this.cOrderOf.Size = new System.Drawing.Size(225, 22);
            this.cOrderOf.TabIndex = 5;
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(225, 178);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 14);
            this.label2.TabIndex = 10;
            this.label2.Text = "بانک:";
            // cDate
            this.cDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cDate.Date = nsDate1;
            this.cDate.DefaultMinYear = 2000;
            this.cDate.Enabled = false;
            this.cDate.FirstDayOfWeek = CyneVex.WeekDay.Saturday;
            this.cDate.Format = CyneVex.CyneVexFormat.NumericFullWithSecond;
            this.cDate.Location = new System.Drawing.Point(268, 111);
            this.cDate.Name = "cDate";
            this.cDate.PrimaryDateType = CyneVex.NSDateType.Persian;
            this.cDate.SecondaryDateType = CyneVex.NSDateType.Miladi;
            this.cDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cDate.ShortDayNames = false;
            this.cDate.ShortMonthNames = false;
            this.cDate.ShortYear = false;
            this.cDate.ShowCalendarSelector = true;
            this.cDate.Size = new System.Drawing.Size(225, 24);
            this.cDate.TabIndex = 4;
            this.cDate.UseGlobalSettings = true;
            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(203, 118);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 14);
            this.label6.TabIndex = 6;
            this.label6.Text = "سررسید:";
            // systemTaskPane
            this.systemTaskPane.AutoScroll = true;
            this.systemTaskPane.AutoScrollMargin = new System.Drawing.Size(12, 12);
            this.systemTaskPane.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.systemTaskPane.CustomSettings.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.systemTaskPane.CustomSettings.Watermark = global::SyreVan.Img.SelectBackground;
            this.systemTaskPane.CustomSettings.WatermarkAlignment = System.Drawing.ContentAlignment.TopRight;
            this.systemTaskPane.Dock = System.Windows.Forms.DockStyle.Left;
            this.systemTaskPane.Location = new System.Drawing.Point(0, 0);
            this.systemTaskPane.Name = "systemTaskPane";
            this.systemTaskPane.Size = new System.Drawing.Size(161, 507);
            this.systemTaskPane.TabIndex = 232;
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(190, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "شماره چک:";
            // cCheckNo
            this.cCheckNo.AllowDecimal = false;
            this.cCheckNo.AllowNegative = false;
            this.cCheckNo.Currency = "ریال";
            this.cCheckNo.Location = new System.Drawing.Point(268, 52);
            this.cCheckNo.MaxLength = 32767;
            this.cCheckNo.Mode = SyreVan.ccNumberMode.Number;
            this.cCheckNo.Name = "cCheckNo";
            this.cCheckNo.PasswordChar = '\0';
            this.cCheckNo.ReadOnly = false;
            this.cCheckNo.ShowCurrency = false;
            this.cCheckNo.ShowCurrencySelector = false;
            this.cCheckNo.Size = new System.Drawing.Size(225, 22);
            this.cCheckNo.TabIndex = 2;
            this.cCheckNo.TextBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cCheckNo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // cNotes
            this.cNotes.AcceptsReturn = true;
            this.cNotes.Location = new System.Drawing.Point(268, 390);
            this.cNotes.MaxLength = 255;
            this.cNotes.Multiline = true;
            this.cNotes.Name = "cNotes";
            this.cNotes.Size = new System.Drawing.Size(225, 47);
            this.cNotes.TabIndex = 13;
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(204, 393);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 14);
            this.label1.TabIndex = 18;
            this.label1.Text = "توضیحات:";
            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(213, 147);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 14);
            this.label7.TabIndex = 8;
            this.label7.Text = "در وجه:";
            // cBankBranch
            this.cBankBranch.Location = new System.Drawing.Point(268, 207);
            this.cBankBranch.MaxLength = 3000;
            this.cBankBranch.Name = "cBankBranch";
            this.cBankBranch.Size = new System.Drawing.Size(225, 22);
            this.cBankBranch.TabIndex = 7;
            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(218, 211);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 14);
            this.label8.TabIndex = 12;
            this.label8.Text = "شعبه:";
            // cRoutingNum
            this.cRoutingNum.Location = new System.Drawing.Point(268, 271);
            this.cRoutingNum.MaxLength = 3000;
            this.cRoutingNum.Name = "cRoutingNum";
            this.cRoutingNum.Size = new System.Drawing.Size(225, 22);
            this.cRoutingNum.TabIndex = 9;
            // label9
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(175, 274);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 14);
            this.label9.TabIndex = 14;
            this.label9.Text = "شماره حساب:";
            // cNameOnAccount
            this.cNameOnAccount.Location = new System.Drawing.Point(268, 302);
            this.cNameOnAccount.MaxLength = 3000;
            this.cNameOnAccount.Name = "cNameOnAccount";
            this.cNameOnAccount.Size = new System.Drawing.Size(225, 22);
            this.cNameOnAccount.TabIndex = 10;
            // label10
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(176, 305);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(82, 14);
            this.label10.TabIndex = 16;
            this.label10.Text = "صاحب حساب:";
            // pictureBox1
            this.pictureBox1.BackColor = System.Drawing.Color.RoyalBlue;
            this.pictureBox1.BackgroundImage = global::SyreVan.Img128.OrangeBG;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = global::SyreVan.Img128.check_icon;
            this.pictureBox1.Location = new System.Drawing.Point(12, 169);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.pictureBox1.Size = new System.Drawing.Size(135, 142);
            this.pictureBox1.TabIndex = 234;
            this.pictureBox1.TabStop = false;
            // balanceLabel1
            this.balanceLabel1.AccountSelectControl = this.cAccount;
            this.balanceLabel1.AutoSize = true;
            this.balanceLabel1.BackColor = System.Drawing.Color.Transparent;
            this.balanceLabel1.BalanceValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.balanceLabel1.Location = new System.Drawing.Point(499, 27);
            this.balanceLabel1.Name = "balanceLabel1";
            this.balanceLabel1.Size = new System.Drawing.Size(83, 14);
            this.balanceLabel1.TabIndex = 22;
            this.balanceLabel1.TabStop = true;
            this.balanceLabel1.Text = "balanceLabel1";
            // cBankName
            this.cBankName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cBankName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cBankName.FormattingEnabled = true;
            this.cBankName.Location = new System.Drawing.Point(268, 175);
            this.cBankName.Name = "cBankName";
            this.cBankName.Size = new System.Drawing.Size(225, 22);
            this.cBankName.TabIndex = 6;
            this.cBankName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cBankName_KeyDown);
            // txtNationalCode
            this.txtNationalCode.Location = new System.Drawing.Point(268, 360);
            this.txtNationalCode.MaxLength = 3000;
            this.txtNationalCode.Name = "txtNationalCode";
            this.txtNationalCode.Size = new System.Drawing.Size(225, 22);
            this.txtNationalCode.TabIndex = 12;
            // label11
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(208, 364);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 14);
            this.label11.TabIndex = 235;
            this.label11.Text = "کد ملی:";
            // txtShebaNo
            this.txtShebaNo.Location = new System.Drawing.Point(268, 330);
            this.txtShebaNo.MaxLength = 3000;
            this.txtShebaNo.Name = "txtShebaNo";
            this.txtShebaNo.Size = new System.Drawing.Size(225, 22);
            this.txtShebaNo.TabIndex = 11;
            // label12
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(190, 334);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 14);
            this.label12.TabIndex = 237;
            this.label12.Text = "شماره شبا:";
            // label13
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(201, 244);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(57, 14);
            this.label13.TabIndex = 239;
            this.label13.Text = "کد شعبه:";
            // txtBranchCode
            this.txtBranchCode.Location = new System.Drawing.Point(268, 239);
            this.txtBranchCode.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtBranchCode.Name = "txtBranchCode";
            this.txtBranchCode.Size = new System.Drawing.Size(225, 22);
            this.txtBranchCode.TabIndex = 8;
            // fTransCheckRecProp
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(580, 507);
            this.Controls.Add(this.txtBranchCode);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtShebaNo);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtNationalCode);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cBankName);
            this.Controls.Add(this.balanceLabel1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cNameOnAccount);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cRoutingNum);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cBankBranch);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cNotes);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cCheckNo);
            this.Controls.Add(this.systemTaskPane);
            this.Controls.Add(this.cOrderOf);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cDate);
            this.Controls.Add(this.cAccount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cAmount);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cOK);
            this.Controls.Add(this.cClose);
            this.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "fTransCheckRecProp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "چک دریافتی";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fTransCheckRecProp_FormClosing);
            this.Load += new System.EventHandler(this.fTransCheckRecProp_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fTransCheckRecProp_KeyDown);
            this.Controls.SetChildIndex(this.cClose, 0);
            this.Controls.SetChildIndex(this.cOK, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.cAmount, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.cAccount, 0);
            this.Controls.SetChildIndex(this.cDate, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.cOrderOf, 0);
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.translator, 0);
            this.Controls.SetChildIndex(this.cCheckNo, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cNotes, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.cBankBranch, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.cRoutingNum, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.cNameOnAccount, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.balanceLabel1, 0);
            this.Controls.SetChildIndex(this.cBankName, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.txtNationalCode, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.txtShebaNo, 0);
            this.Controls.SetChildIndex(this.label13, 0);
            this.Controls.SetChildIndex(this.txtBranchCode, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBranchCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button cClose;
        private System.Windows.Forms.Button cOK;
        private SyreVan.ccACCSelect cAccount;
        private System.Windows.Forms.Label label4;
        private SyreVan.ccNumber cAmount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox cOrderOf;
        private System.Windows.Forms.Label label2;
        private CyneVex.NSDatePicker cDate;
        private System.Windows.Forms.Label label6;
        private XPExplorerBar.TaskPane systemTaskPane;
        private System.Windows.Forms.Label label3;
        private SyreVan.ccNumber cCheckNo;
        private System.Windows.Forms.TextBox cNotes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox cBankBranch;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox cRoutingNum;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox cNameOnAccount;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pictureBox1;
        private SyreVan.Controls.BalanceLabel balanceLabel1;
        private System.Windows.Forms.ComboBox cBankName;
        private System.Windows.Forms.TextBox txtNationalCode;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtShebaNo;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown txtBranchCode;
    }
}
