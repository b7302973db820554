namespace SyreVan
{
    partial class fTransactionCapitalProp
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fTransactionCapitalProp));
            CyneVex.NSDate nsDate1 = new CyneVex.NSDate();
            this.cClose = new System.Windows.Forms.Button();
            this.cOK = new System.Windows.Forms.Button();
            this.cComment = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.cDate = new CyneVex.NSDatePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.cNumber = new SyreVan.ccNumber();
            this.label5 = new System.Windows.Forms.Label();
            this.cItems = new SyreVan.ccPayRec();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cPersonInfo = new System.Windows.Forms.Button();
            this.cPayOrRec = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.balanceLabel1 = new SyreVan.Controls.BalanceLabel();
            this.cAccount = new SyreVan.ccACCSelect();
            this.label4 = new System.Windows.Forms.Label();
            this.cAmount = new SyreVan.ccNumber();
            this.cPerson = new SyreVan.ccACCSelect();
            this.label6 = new System.Windows.Forms.Label();
            this.cToFrom = new System.Windows.Forms.Label();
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
            this.cClose.Location = new System.Drawing.Point(622, 433);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(141, 32);
            this.cClose.TabIndex = 4;
            this.cClose.Text = "انصراف";
            this.cClose.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cClose.UseVisualStyleBackColor = true;
            this.cClose.Click += new System.EventHandler(this.cClose_Click);
            // 
            // cOK
            // 
            this.cOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cOK.Image = Img24.accept;
            this.cOK.Location = new System.Drawing.Point(270, 433);
            this.cOK.Name = "cOK";
            this.cOK.Size = new System.Drawing.Size(141, 32);
            this.cOK.TabIndex = 2;
            this.cOK.Text = "ثبت Ctrl+Enter";
            this.cOK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cOK.UseVisualStyleBackColor = true;
            this.cOK.Click += new System.EventHandler(this.cOK_Click);
            // 
            // cComment
            // 
            this.cComment.Location = new System.Drawing.Point(16, 20);
            this.cComment.MaxLength = 2000;
            this.cComment.Multiline = true;
            this.cComment.Name = "cComment";
            this.cComment.Size = new System.Drawing.Size(270, 121);
            this.cComment.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(293, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 14);
            this.label1.TabIndex = 8;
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
            this.systemTaskPane.Size = new System.Drawing.Size(161, 477);
            this.systemTaskPane.TabIndex = 211;
            // 
            // cDate
            // 
            this.cDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cDate.Date = nsDate1;
            this.cDate.DefaultMinYear = 2000;
            this.cDate.FirstDayOfWeek = CyneVex.WeekDay.Saturday;
            this.cDate.Format = CyneVex.CyneVexFormat.Custom;
            this.cDate.Location = new System.Drawing.Point(62, 20);
            this.cDate.Name = "cDate";
            this.cDate.PrimaryDateType = CyneVex.NSDateType.Persian;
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
            this.label2.Location = new System.Drawing.Point(312, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "تاریخ:";
            // 
            // cNumber
            // 
            this.cNumber.AllowDecimal = false;
            this.cNumber.AllowNegative = false;
            this.cNumber.Location = new System.Drawing.Point(490, 24);
            this.cNumber.MaxLength = 32767;
            this.cNumber.Mode = SyreVan.ccNumberMode.Number;
            this.cNumber.Name = "cNumber";
            this.cNumber.ReadOnly = false;
            this.cNumber.ShowCurrency = false;
            this.cNumber.ShowCurrencySelector = false;
            this.cNumber.Size = new System.Drawing.Size(82, 20);
            this.cNumber.TabIndex = 1;
            this.cNumber.TextBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cNumber.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(578, 24);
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
            this.cItems.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cItems.Location = new System.Drawing.Point(16, 150);
            this.cItems.Name = "cItems";
            this.cItems.ReadOnly = false;
            this.cItems.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cItems.ShowAddPanel = true;
            this.cItems.ShowAutoGenerated = false;
            this.cItems.ShowEditColumns = true;
            this.cItems.ShowPersonRequiredTransactionTypes = true;
            this.cItems.Size = new System.Drawing.Size(646, 197);
            this.cItems.TabIndex = 12;
            this.cItems.Change += new System.EventHandler(this.cItems_Change);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cPersonInfo);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cComment);
            this.groupBox1.Controls.Add(this.cPayOrRec);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.balanceLabel1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cAmount);
            this.groupBox1.Controls.Add(this.cAccount);
            this.groupBox1.Controls.Add(this.cPerson);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cToFrom);
            this.groupBox1.Controls.Add(this.cItems);
            this.groupBox1.Location = new System.Drawing.Point(167, 74);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(675, 353);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // cPersonInfo
            // 
            this.cPersonInfo.FlatAppearance.BorderSize = 0;
            this.cPersonInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cPersonInfo.Image = Img16.info;
            this.cPersonInfo.Location = new System.Drawing.Point(361, 57);
            this.cPersonInfo.Name = "cPersonInfo";
            this.cPersonInfo.Size = new System.Drawing.Size(18, 18);
            this.cPersonInfo.TabIndex = 248;
            this.cPersonInfo.UseVisualStyleBackColor = true;
            this.cPersonInfo.Click += new System.EventHandler(this.cPersonInfo_Click);
            // 
            // cPayOrRec
            // 
            this.cPayOrRec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cPayOrRec.FormattingEnabled = true;
            this.cPayOrRec.Items.AddRange(new object[] {
            "کاهش سرمایه",
            "افزایش سرمایه"});
            this.cPayOrRec.Location = new System.Drawing.Point(414, 21);
            this.cPayOrRec.Name = "cPayOrRec";
            this.cPayOrRec.Size = new System.Drawing.Size(169, 22);
            this.cPayOrRec.TabIndex = 1;
            this.cPayOrRec.SelectionChangeCommitted += new System.EventHandler(this.cPayOrRec_SelectionChangeCommitted);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(589, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "عملیات:";
            // 
            // balanceLabel1
            // 
            this.balanceLabel1.AccountSelectControl = this.cAccount;
            this.balanceLabel1.AutoSize = true;
            this.balanceLabel1.BackColor = System.Drawing.Color.Transparent;
            this.balanceLabel1.Location = new System.Drawing.Point(298, 126);
            this.balanceLabel1.Name = "balanceLabel1";
            this.balanceLabel1.Size = new System.Drawing.Size(83, 14);
            this.balanceLabel1.TabIndex = 13;
            this.balanceLabel1.TabStop = true;
            this.balanceLabel1.Text = "balanceLabel1";
            // 
            // cAccount
            // 
            this.cAccount.Location = new System.Drawing.Point(385, 124);
            this.cAccount.MultiSelect = false;
            this.cAccount.Name = "cAccount";
            this.cAccount.ParentAccount = 0;
            this.cAccount.SelectDataType = SyreVan.ccAccSelectTypes.AccCapital;
            this.cAccount.Size = new System.Drawing.Size(198, 22);
            this.cAccount.TabIndex = 7;
            this.cAccount.SelectedIndexChanged += new System.EventHandler(this.cPerson_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(589, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 14);
            this.label4.TabIndex = 4;
            this.label4.Text = "مبلغ:";
            // 
            // cAmount
            // 
            this.cAmount.AllowDecimal = false;
            this.cAmount.AllowNegative = false;
            this.cAmount.Location = new System.Drawing.Point(410, 95);
            this.cAmount.MaxLength = 32767;
            this.cAmount.Mode = SyreVan.ccNumberMode.Currency;
            this.cAmount.Name = "cAmount";
            this.cAmount.ReadOnly = true;
            this.cAmount.ShowCurrency = false;
            this.cAmount.ShowCurrencySelector = false;
            this.cAmount.Size = new System.Drawing.Size(169, 20);
            this.cAmount.TabIndex = 5;
            this.cAmount.TabStop = false;
            this.cAmount.TextBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cAmount.Value = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            // 
            // cPerson
            // 
            this.cPerson.Location = new System.Drawing.Point(385, 57);
            this.cPerson.MultiSelect = false;
            this.cPerson.Name = "cPerson";
            this.cPerson.ParentAccount = 0;
            this.cPerson.SelectDataType = SyreVan.ccAccSelectTypes.ShareHolder;
            this.cPerson.Size = new System.Drawing.Size(198, 22);
            this.cPerson.TabIndex = 3;
            this.cPerson.SelectedIndexChanged += new System.EventHandler(this.cPerson_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(589, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 14);
            this.label6.TabIndex = 2;
            this.label6.Text = "سرمایه گذار:";
            // 
            // cToFrom
            // 
            this.cToFrom.AutoSize = true;
            this.cToFrom.Location = new System.Drawing.Point(589, 127);
            this.cToFrom.Name = "cToFrom";
            this.cToFrom.Size = new System.Drawing.Size(46, 14);
            this.cToFrom.TabIndex = 6;
            this.cToFrom.Text = "حساب:";
            // 
            // cTransaction
            // 
            this.cTransaction.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cTransaction.Controls.Add(this.cDate);
            this.cTransaction.Controls.Add(this.cNumber);
            this.cTransaction.Controls.Add(this.label5);
            this.cTransaction.Controls.Add(this.label2);
            this.cTransaction.Location = new System.Drawing.Point(167, 12);
            this.cTransaction.Name = "cTransaction";
            this.cTransaction.Size = new System.Drawing.Size(675, 56);
            this.cTransaction.TabIndex = 0;
            this.cTransaction.TabStop = false;
            this.cTransaction.Text = "سند";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.RoyalBlue;
            this.pictureBox2.BackgroundImage = Img128.OrangeBG;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Image = Img128.coins;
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
            this.cPrint.Location = new System.Drawing.Point(446, 433);
            this.cPrint.Name = "cPrint";
            this.cPrint.Size = new System.Drawing.Size(141, 32);
            this.cPrint.TabIndex = 3;
            this.cPrint.Text = "ثبت و چاپ";
            this.cPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cPrint.UseVisualStyleBackColor = true;
            this.cPrint.Click += new System.EventHandler(this.cOK_Click);
            // 
            // fTransactionCapitalProp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(854, 477);
            this.Controls.Add(this.cPrint);
            this.Controls.Add(this.cTransaction);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.systemTaskPane);
            this.Controls.Add(this.cOK);
            this.Controls.Add(this.cClose);
            this.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(822, 427);
            this.Name = "fTransactionCapitalProp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "افزایش / کاهش سرمایه ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fTransPayBalanceProp_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fTransactionCapitalProp_KeyDown);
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

        #endregion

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
        private ccACCSelect cAccount;
        private System.Windows.Forms.Label cToFrom;
        private System.Windows.Forms.Label label4;
        private ccNumber cAmount;
        private ccACCSelect cPerson;
        private System.Windows.Forms.Label label6;
        private SyreVan.Controls.BalanceLabel balanceLabel1;
        private System.Windows.Forms.ComboBox cPayOrRec;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button cPrint;
        private System.Windows.Forms.Button cPersonInfo;
    }
}
