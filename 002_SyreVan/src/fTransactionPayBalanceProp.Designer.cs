namespace SyreVan
{
    partial class fTransactionPayBalanceProp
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fTransactionPayBalanceProp));
            CyneVex.NSDate nsDate1 = new CyneVex.NSDate();
            this.cClose = new System.Windows.Forms.Button();
            this.cOK = new System.Windows.Forms.Button();
            this.cComment = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.cDate = new CyneVex.NSDatePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.cNumber = new ccNumber();
            this.label5 = new System.Windows.Forms.Label();
            this.cItems = new ccPayRec();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblDelay = new System.Windows.Forms.Label();
            this.lblSumDelay = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.rbtRec = new System.Windows.Forms.RadioButton();
            this.cRemaining = new ccNumber();
            this.rbtPay = new System.Windows.Forms.RadioButton();
            this.cPersonInfo = new System.Windows.Forms.Button();
            this.cSelectedAmount = new ccNumber();
            this.label6 = new System.Windows.Forms.Label();
            this.cRelatedTo = new System.Windows.Forms.CheckBox();
            this.cOnAccounts = new System.Windows.Forms.ListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.balanceLabel1 = new SyreVan.Controls.BalanceLabel();
            this.cPerson = new ccACCSelect();
            this.cAmount = new ccNumber();
            this.cToFrom = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cTransaction = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.cPrint = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.cTransaction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // listviewTypeImageList
            // 
            this.listviewTypeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listviewTypeImageList.ImageStream")));
            this.listviewTypeImageList.Images.SetKeyName(0, "sortaz2.bmp");
            this.listviewTypeImageList.Images.SetKeyName(1, "sortza2.bmp");
            // 
            // cClose
            // 
            this.cClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cClose.Image = Img24.delete;
            this.cClose.Location = new System.Drawing.Point(601, 526);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(153, 32);
            this.cClose.TabIndex = 12;
            this.cClose.Text = "انصراف";
            this.cClose.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cClose.UseVisualStyleBackColor = true;
            this.cClose.Click += new System.EventHandler(this.cClose_Click);
            // 
            // cOK
            // 
            this.cOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cOK.Image = Img24.accept;
            this.cOK.Location = new System.Drawing.Point(243, 526);
            this.cOK.Name = "cOK";
            this.cOK.Size = new System.Drawing.Size(153, 32);
            this.cOK.TabIndex = 10;
            this.cOK.Text = "ثبت Ctrl+Enter";
            this.cOK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cOK.UseVisualStyleBackColor = true;
            this.cOK.Click += new System.EventHandler(this.cOK_Click);
            // 
            // cComment
            // 
            this.cComment.Location = new System.Drawing.Point(16, 14);
            this.cComment.MaxLength = 2000;
            this.cComment.Multiline = true;
            this.cComment.Name = "cComment";
            this.cComment.Size = new System.Drawing.Size(232, 76);
            this.cComment.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(254, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 14);
            this.label1.TabIndex = 7;
            this.label1.Text = "توضیحات:";
            // 
            // systemTaskPane
            // 
            this.systemTaskPane.AutoScroll = true;
            this.systemTaskPane.AutoScrollMargin = new System.Drawing.Size(12, 12);
            this.systemTaskPane.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.systemTaskPane.CustomSettings.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.systemTaskPane.CustomSettings.Watermark = Img.SelectBackground;
            this.systemTaskPane.CustomSettings.WatermarkAlignment = System.Drawing.ContentAlignment.TopRight;
            this.systemTaskPane.Dock = System.Windows.Forms.DockStyle.Left;
            this.systemTaskPane.Location = new System.Drawing.Point(0, 0);
            this.systemTaskPane.Name = "systemTaskPane";
            this.systemTaskPane.Size = new System.Drawing.Size(161, 570);
            this.systemTaskPane.TabIndex = 211;
            // 
            // cDate
            // 
            this.cDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cDate.Date = nsDate1;
            this.cDate.DefaultMinYear = 2000;
            this.cDate.FirstDayOfWeek = default(CyneVex.WeekDay);
            this.cDate.Format = CyneVex.CyneVexFormat.Custom;
            this.cDate.Location = new System.Drawing.Point(153, 20);
            this.cDate.Name = "cDate";
            this.cDate.PrimaryDateType = default(CyneVex.NSDateType);
            this.cDate.SecondaryDateType = CyneVex.NSDateType.Gregorian;
            this.cDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cDate.ShortDayNames = false;
            this.cDate.ShortMonthNames = false;
            this.cDate.ShortYear = false;
            this.cDate.ShowCalendarSelector = true;
            this.cDate.Size = new System.Drawing.Size(244, 24);
            this.cDate.TabIndex = 3;
            this.cDate.UseGlobalSettings = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(403, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "تاریخ:";
            // 
            // cNumber
            // 
            this.cNumber.AllowDecimal = false;
            this.cNumber.AllowNegative = false;
            this.cNumber.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cNumber.Currency = "ریال";
            this.cNumber.Location = new System.Drawing.Point(470, 24);
            this.cNumber.MaxLength = 32767;
            this.cNumber.Mode = ccNumberMode.Number;
            this.cNumber.Name = "cNumber";
            this.cNumber.PasswordChar = '\0';
            this.cNumber.ReadOnly = false;
            this.cNumber.ShowCurrency = false;
            this.cNumber.ShowCurrencySelector = false;
            this.cNumber.Size = new System.Drawing.Size(82, 22);
            this.cNumber.TabIndex = 1;
            this.cNumber.TextBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cNumber.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(558, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 14);
            this.label5.TabIndex = 0;
            this.label5.Text = "شماره سند:";
            // 
            // cItems
            // 
            this.cItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cItems.Batch = 0;
            this.cItems.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.cItems.Location = new System.Drawing.Point(16, 206);
            this.cItems.Name = "cItems";
            this.cItems.ReadOnly = false;
            this.cItems.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cItems.ShowAddPanel = true;
            this.cItems.ShowAutoGenerated = false;
            this.cItems.ShowEditColumns = true;
            this.cItems.ShowPersonRequiredTransactionTypes = true;
            this.cItems.Size = new System.Drawing.Size(631, 214);
            this.cItems.TabIndex = 5;
            this.cItems.Change += new System.EventHandler(this.cItems_Change);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lblDelay);
            this.groupBox1.Controls.Add(this.lblSumDelay);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.rbtRec);
            this.groupBox1.Controls.Add(this.cRemaining);
            this.groupBox1.Controls.Add(this.rbtPay);
            this.groupBox1.Controls.Add(this.cPersonInfo);
            this.groupBox1.Controls.Add(this.cSelectedAmount);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cRelatedTo);
            this.groupBox1.Controls.Add(this.cOnAccounts);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.balanceLabel1);
            this.groupBox1.Controls.Add(this.cAmount);
            this.groupBox1.Controls.Add(this.cPerson);
            this.groupBox1.Controls.Add(this.cToFrom);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cItems);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cComment);
            this.groupBox1.Location = new System.Drawing.Point(167, 74);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(663, 446);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // lblDelay
            // 
            this.lblDelay.AutoSize = true;
            this.lblDelay.Location = new System.Drawing.Point(275, 95);
            this.lblDelay.Name = "lblDelay";
            this.lblDelay.Size = new System.Drawing.Size(88, 14);
            this.lblDelay.TabIndex = 259;
            this.lblDelay.Text = "جمع سود تاخیر:";
            this.lblDelay.Visible = false;
            // 
            // lblSumDelay
            // 
            this.lblSumDelay.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblSumDelay.ForeColor = System.Drawing.Color.Navy;
            this.lblSumDelay.Location = new System.Drawing.Point(112, 93);
            this.lblSumDelay.Name = "lblSumDelay";
            this.lblSumDelay.Size = new System.Drawing.Size(157, 21);
            this.lblSumDelay.TabIndex = 258;
            this.lblSumDelay.Text = "...";
            this.lblSumDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSumDelay.Visible = false;
            this.lblSumDelay.Click += new System.EventHandler(this.lblSumDelay_Click);
            this.lblSumDelay.DoubleClick += new System.EventHandler(this.lblSumDelay_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(454, 37);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 12);
            this.label8.TabIndex = 257;
            this.label8.Text = "Alt+Left";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(535, 37);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 12);
            this.label9.TabIndex = 256;
            this.label9.Text = "Alt+Right";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(172, 420);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 14);
            this.label7.TabIndex = 252;
            this.label7.Text = "مانده:";
            // 
            // rbtRec
            // 
            this.rbtRec.AutoSize = true;
            this.rbtRec.Checked = true;
            this.rbtRec.Location = new System.Drawing.Point(527, 13);
            this.rbtRec.Name = "rbtRec";
            this.rbtRec.Size = new System.Drawing.Size(58, 18);
            this.rbtRec.TabIndex = 0;
            this.rbtRec.TabStop = true;
            this.rbtRec.Text = "دریافت";
            this.rbtRec.UseVisualStyleBackColor = true;
            this.rbtRec.CheckedChanged += new System.EventHandler(this.rbtPay_CheckedChanged);
            // 
            // cRemaining
            // 
            this.cRemaining.AllowDecimal = false;
            this.cRemaining.AllowNegative = false;
            this.cRemaining.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cRemaining.Currency = "ریال";
            this.cRemaining.Location = new System.Drawing.Point(16, 420);
            this.cRemaining.MaxLength = 32767;
            this.cRemaining.Mode = ccNumberMode.Currency;
            this.cRemaining.Name = "cRemaining";
            this.cRemaining.PasswordChar = '\0';
            this.cRemaining.ReadOnly = true;
            this.cRemaining.ShowCurrency = false;
            this.cRemaining.ShowCurrencySelector = false;
            this.cRemaining.Size = new System.Drawing.Size(141, 22);
            this.cRemaining.TabIndex = 253;
            this.cRemaining.TabStop = false;
            this.cRemaining.TextBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cRemaining.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // rbtPay
            // 
            this.rbtPay.AutoSize = true;
            this.rbtPay.Location = new System.Drawing.Point(436, 14);
            this.rbtPay.Name = "rbtPay";
            this.rbtPay.Size = new System.Drawing.Size(61, 18);
            this.rbtPay.TabIndex = 1;
            this.rbtPay.Text = "پرداخت";
            this.rbtPay.UseVisualStyleBackColor = true;
            this.rbtPay.CheckedChanged += new System.EventHandler(this.rbtPay_CheckedChanged);
            // 
            // cPersonInfo
            // 
            this.cPersonInfo.FlatAppearance.BorderSize = 0;
            this.cPersonInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cPersonInfo.Image = Img16.info;
            this.cPersonInfo.Location = new System.Drawing.Point(369, 80);
            this.cPersonInfo.Name = "cPersonInfo";
            this.cPersonInfo.Size = new System.Drawing.Size(18, 18);
            this.cPersonInfo.TabIndex = 251;
            this.cPersonInfo.UseVisualStyleBackColor = true;
            this.cPersonInfo.Click += new System.EventHandler(this.cPersonInfo_Click);
            // 
            // cSelectedAmount
            // 
            this.cSelectedAmount.AllowDecimal = true;
            this.cSelectedAmount.AllowNegative = true;
            this.cSelectedAmount.Currency = "ریال";
            this.cSelectedAmount.Location = new System.Drawing.Point(15, 112);
            this.cSelectedAmount.MaxLength = 32767;
            this.cSelectedAmount.Mode = ccNumberMode.Currency;
            this.cSelectedAmount.Name = "cSelectedAmount";
            this.cSelectedAmount.PasswordChar = '\0';
            this.cSelectedAmount.ReadOnly = true;
            this.cSelectedAmount.ShowCurrency = false;
            this.cSelectedAmount.ShowCurrencySelector = false;
            this.cSelectedAmount.Size = new System.Drawing.Size(72, 22);
            this.cSelectedAmount.TabIndex = 243;
            this.cSelectedAmount.TabStop = false;
            this.cSelectedAmount.TextBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cSelectedAmount.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(94, 114);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(145, 14);
            this.label6.TabIndex = 242;
            this.label6.Text = "جمع بدهیهای انتخاب شده:";
            // 
            // cRelatedTo
            // 
            this.cRelatedTo.Location = new System.Drawing.Point(290, 112);
            this.cRelatedTo.Name = "cRelatedTo";
            this.cRelatedTo.Size = new System.Drawing.Size(350, 20);
            this.cRelatedTo.TabIndex = 4;
            this.cRelatedTo.Text = "مربوط به بدهیهای: (همه بدهیهای مورد نظر را انتخاب کنید)";
            this.cRelatedTo.UseVisualStyleBackColor = true;
            this.cRelatedTo.CheckedChanged += new System.EventHandler(this.cRelatedTo_CheckedChanged);
            // 
            // cOnAccounts
            // 
            this.cOnAccounts.Enabled = false;
            this.cOnAccounts.FormattingEnabled = true;
            this.cOnAccounts.ItemHeight = 14;
            this.cOnAccounts.Location = new System.Drawing.Point(6, 135);
            this.cOnAccounts.Name = "cOnAccounts";
            this.cOnAccounts.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.cOnAccounts.Size = new System.Drawing.Size(651, 74);
            this.cOnAccounts.TabIndex = 10;
            this.cOnAccounts.SelectedIndexChanged += new System.EventHandler(this.cOnAccounts_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(608, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 14);
            this.label4.TabIndex = 3;
            this.label4.Text = "مبلغ:";
            // 
            // balanceLabel1
            // 
            this.balanceLabel1.AccountSelectControl = this.cPerson;
            this.balanceLabel1.AutoSize = true;
            this.balanceLabel1.BackColor = System.Drawing.Color.Transparent;
            this.balanceLabel1.BalanceValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.balanceLabel1.Location = new System.Drawing.Point(280, 76);
            this.balanceLabel1.Name = "balanceLabel1";
            this.balanceLabel1.Size = new System.Drawing.Size(83, 14);
            this.balanceLabel1.TabIndex = 12;
            this.balanceLabel1.TabStop = true;
            this.balanceLabel1.Text = "balanceLabel1";
            // 
            // cPerson
            // 
            this.cPerson.AllowCreate = true;
            this.cPerson.AllowMisc = false;
            this.cPerson.Location = new System.Drawing.Point(391, 78);
            this.cPerson.MultiSelect = false;
            this.cPerson.Name = "cPerson";
            this.cPerson.ParentAccount = 0;
            this.cPerson.SelectDataType = ccAccSelectTypes.Person;
            this.cPerson.Size = new System.Drawing.Size(198, 22);
            this.cPerson.TabIndex = 2;
            this.cPerson.SelectedIndexChanged += new System.EventHandler(this.cPerson_SelectedIndexChanged);
            // 
            // cAmount
            // 
            this.cAmount.AllowDecimal = false;
            this.cAmount.AllowNegative = false;
            this.cAmount.Currency = "ریال";
            this.cAmount.Location = new System.Drawing.Point(416, 54);
            this.cAmount.MaxLength = 32767;
            this.cAmount.Mode = ccNumberMode.Currency;
            this.cAmount.Name = "cAmount";
            this.cAmount.PasswordChar = '\0';
            this.cAmount.ReadOnly = true;
            this.cAmount.ShowCurrency = false;
            this.cAmount.ShowCurrencySelector = false;
            this.cAmount.Size = new System.Drawing.Size(169, 22);
            this.cAmount.TabIndex = 4;
            this.cAmount.TabStop = false;
            this.cAmount.TextBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cAmount.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // cToFrom
            // 
            this.cToFrom.AutoSize = true;
            this.cToFrom.Location = new System.Drawing.Point(595, 81);
            this.cToFrom.Name = "cToFrom";
            this.cToFrom.Size = new System.Drawing.Size(45, 14);
            this.cToFrom.TabIndex = 5;
            this.cToFrom.Text = "شخص:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(593, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 14);
            this.label3.TabIndex = 1;
            this.label3.Text = "عملیات:";
            // 
            // cTransaction
            // 
            this.cTransaction.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cTransaction.Controls.Add(this.cDate);
            this.cTransaction.Controls.Add(this.cNumber);
            this.cTransaction.Controls.Add(this.label5);
            this.cTransaction.Controls.Add(this.label2);
            this.cTransaction.Location = new System.Drawing.Point(183, 12);
            this.cTransaction.Name = "cTransaction";
            this.cTransaction.Size = new System.Drawing.Size(632, 56);
            this.cTransaction.TabIndex = 0;
            this.cTransaction.TabStop = false;
            this.cTransaction.Text = "سند";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.RoyalBlue;
            this.pictureBox2.BackgroundImage = Img128.OrangeBG;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Image = Img128.payment_icon128;
            this.pictureBox2.Location = new System.Drawing.Point(12, 117);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.pictureBox2.Size = new System.Drawing.Size(135, 142);
            this.pictureBox2.TabIndex = 212;
            this.pictureBox2.TabStop = false;
            // 
            // cPrint
            // 
            this.cPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cPrint.Image = Img24.printer;
            this.cPrint.Location = new System.Drawing.Point(422, 526);
            this.cPrint.Name = "cPrint";
            this.cPrint.Size = new System.Drawing.Size(153, 32);
            this.cPrint.TabIndex = 11;
            this.cPrint.Text = "ثبت و چاپ";
            this.cPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cPrint.UseVisualStyleBackColor = true;
            this.cPrint.Click += new System.EventHandler(this.cOK_Click);
            // 
            // fTransactionPayBalanceProp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(842, 570);
            this.Controls.Add(this.cPrint);
            this.Controls.Add(this.cTransaction);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.systemTaskPane);
            this.Controls.Add(this.cOK);
            this.Controls.Add(this.cClose);
            this.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(822, 427);
            this.Name = "fTransactionPayBalanceProp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "دریافت / پرداخت";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fTransPayBalanceProp_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fTransactionPayBalanceProp_KeyDown);
            this.Controls.SetChildIndex(this.cClose, 0);
            this.Controls.SetChildIndex(this.cOK, 0);
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.pictureBox2, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.translator, 0);
            this.Controls.SetChildIndex(this.cTransaction, 0);
            this.Controls.SetChildIndex(this.cPrint, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.cTransaction.ResumeLayout(false);
            this.cTransaction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button cClose;
        private System.Windows.Forms.Button cOK;
        private System.Windows.Forms.TextBox cComment;
        private System.Windows.Forms.Label label1;
        private XPExplorerBar.TaskPane systemTaskPane;
        private CyneVex.NSDatePicker cDate;
        private System.Windows.Forms.Label label2;
        private ccNumber cNumber;
        private System.Windows.Forms.Label label5;
        private ccPayRec cItems;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox cTransaction;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label3;
        private ccACCSelect cPerson;
        private System.Windows.Forms.Label cToFrom;
        private System.Windows.Forms.Label label4;
        private ccNumber cAmount;
        private SyreVan.Controls.BalanceLabel balanceLabel1;
        private System.Windows.Forms.ListBox cOnAccounts;
        private System.Windows.Forms.CheckBox cRelatedTo;
        private System.Windows.Forms.Label label6;
        private ccNumber cSelectedAmount;
        private System.Windows.Forms.Button cPrint;
        private System.Windows.Forms.Button cPersonInfo;
        private System.Windows.Forms.Label label7;
        private ccNumber cRemaining;
        private System.Windows.Forms.RadioButton rbtRec;
        private System.Windows.Forms.RadioButton rbtPay;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblDelay;
        private System.Windows.Forms.Label lblSumDelay;
    }
}
