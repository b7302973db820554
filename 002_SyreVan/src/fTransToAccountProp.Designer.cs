namespace SyreVan
{
    partial class fTransToAccountProp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fTransToAccountProp));
            CyneVex.NSDate nsDate1 = new CyneVex.NSDate();
            this.cClose = new System.Windows.Forms.Button();
            this.cOK = new System.Windows.Forms.Button();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cPerson = new SyreVan.ccACCSelect();
            this.label4 = new System.Windows.Forms.Label();
            this.cAmount = new SyreVan.ccNumber();
            this.label5 = new System.Windows.Forms.Label();
            this.cPayRec = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cDate = new CyneVex.NSDatePicker();
            this.cSetDueDate = new System.Windows.Forms.CheckBox();
            this.cComment = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.balanceLabel1 = new SyreVan.Controls.BalanceLabel();
            this.cPersonInfo = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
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
            this.cClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cClose.Image = Img24.delete;
            this.cClose.Location = new System.Drawing.Point(378, 279);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(137, 32);
            this.cClose.TabIndex = 11;
            this.cClose.Text = "انصراف";
            this.cClose.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cClose.UseVisualStyleBackColor = true;
            this.cClose.Click += new System.EventHandler(this.cClose_Click);
            // 
            // cOK
            // 
            this.cOK.Image = Img24.accept;
            this.cOK.Location = new System.Drawing.Point(209, 279);
            this.cOK.Name = "cOK";
            this.cOK.Size = new System.Drawing.Size(137, 32);
            this.cOK.TabIndex = 10;
            this.cOK.Text = "ثبت Ctrl+Enter";
            this.cOK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cOK.UseVisualStyleBackColor = true;
            this.cOK.Click += new System.EventHandler(this.cOK_Click);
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
            this.systemTaskPane.Size = new System.Drawing.Size(161, 335);
            this.systemTaskPane.TabIndex = 211;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.RoyalBlue;
            this.pictureBox1.BackgroundImage = Img128.OrangeBG;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = Img128.contact_icon;
            this.pictureBox1.Location = new System.Drawing.Point(12, 90);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.pictureBox1.Size = new System.Drawing.Size(135, 142);
            this.pictureBox1.TabIndex = 212;
            this.pictureBox1.TabStop = false;
            // 
            // cPerson
            // 
            this.cPerson.AllowCreate = false;
            this.cPerson.AllowMisc = false;
            this.cPerson.Location = new System.Drawing.Point(243, 62);
            this.cPerson.MultiSelect = false;
            this.cPerson.Name = "cPerson";
            this.cPerson.ParentAccount = 0;
            this.cPerson.SelectDataType = SyreVan.ccAccSelectTypes.Person;
            this.cPerson.Size = new System.Drawing.Size(190, 22);
            this.cPerson.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(195, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 14);
            this.label4.TabIndex = 2;
            this.label4.Text = "شخص:";
            // 
            // cAmount
            // 
            this.cAmount.AllowDecimal = false;
            this.cAmount.AllowNegative = false;
            this.cAmount.Currency = "ریال";
            this.cAmount.Location = new System.Drawing.Point(243, 97);
            this.cAmount.MaxLength = 32767;
            this.cAmount.Mode = SyreVan.ccNumberMode.Currency;
            this.cAmount.Name = "cAmount";
            this.cAmount.PasswordChar = '\0';
            this.cAmount.ReadOnly = false;
            this.cAmount.ShowCurrency = false;
            this.cAmount.ShowCurrencySelector = true;
            this.cAmount.Size = new System.Drawing.Size(190, 22);
            this.cAmount.TabIndex = 5;
            this.cAmount.TextBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cAmount.Value = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(206, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "مبلغ:";
            // 
            // cPayRec
            // 
            this.cPayRec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cPayRec.FormattingEnabled = true;
            this.cPayRec.Items.AddRange(new object[] {
            "انتقال از حساب (بستانکار کردن)",
            "انتقال به حساب (بدهکار کردن)"});
            this.cPayRec.Location = new System.Drawing.Point(243, 22);
            this.cPayRec.Name = "cPayRec";
            this.cPayRec.Size = new System.Drawing.Size(190, 22);
            this.cPayRec.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(195, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "عملیات:";
            // 
            // cDate
            // 
            this.cDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cDate.Date = nsDate1;
            this.cDate.DefaultMinYear = 2000;
            this.cDate.Enabled = false;
            this.cDate.FirstDayOfWeek = CyneVex.WeekDay.Saturday;
            this.cDate.Format = CyneVex.CyneVexFormat.Long;
            this.cDate.Location = new System.Drawing.Point(243, 134);
            this.cDate.Name = "cDate";
            this.cDate.PrimaryDateType = CyneVex.NSDateType.Persian;
            this.cDate.SecondaryDateType = CyneVex.NSDateType.Gregorian;
            this.cDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cDate.ShortDayNames = false;
            this.cDate.ShortMonthNames = false;
            this.cDate.ShortYear = false;
            this.cDate.ShowCalendarSelector = true;
            this.cDate.Size = new System.Drawing.Size(250, 24);
            this.cDate.TabIndex = 7;
            this.cDate.UseGlobalSettings = true;
            // 
            // cSetDueDate
            // 
            this.cSetDueDate.AutoSize = true;
            this.cSetDueDate.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cSetDueDate.Location = new System.Drawing.Point(170, 134);
            this.cSetDueDate.Name = "cSetDueDate";
            this.cSetDueDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cSetDueDate.Size = new System.Drawing.Size(70, 18);
            this.cSetDueDate.TabIndex = 6;
            this.cSetDueDate.Text = "سررسید";
            this.cSetDueDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cSetDueDate.UseVisualStyleBackColor = true;
            this.cSetDueDate.CheckedChanged += new System.EventHandler(this.cSetDueDate_CheckedChanged);
            // 
            // cComment
            // 
            this.cComment.Location = new System.Drawing.Point(243, 177);
            this.cComment.MaxLength = 255;
            this.cComment.Multiline = true;
            this.cComment.Name = "cComment";
            this.cComment.Size = new System.Drawing.Size(250, 69);
            this.cComment.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(186, 177);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 14);
            this.label1.TabIndex = 8;
            this.label1.Text = "توضیحات:";
            // 
            // balanceLabel1
            // 
            this.balanceLabel1.AccountSelectControl = this.cPerson;
            this.balanceLabel1.AutoSize = true;
            this.balanceLabel1.BackColor = System.Drawing.Color.Transparent;
            this.balanceLabel1.Location = new System.Drawing.Point(462, 63);
            this.balanceLabel1.Name = "balanceLabel1";
            this.balanceLabel1.Size = new System.Drawing.Size(83, 14);
            this.balanceLabel1.TabIndex = 12;
            this.balanceLabel1.TabStop = true;
            this.balanceLabel1.Text = "balanceLabel1";
            // 
            // cPersonInfo
            // 
            this.cPersonInfo.FlatAppearance.BorderSize = 0;
            this.cPersonInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cPersonInfo.Image = Img16.info;
            this.cPersonInfo.Location = new System.Drawing.Point(439, 64);
            this.cPersonInfo.Name = "cPersonInfo";
            this.cPersonInfo.Size = new System.Drawing.Size(18, 18);
            this.cPersonInfo.TabIndex = 248;
            this.cPersonInfo.UseVisualStyleBackColor = true;
            this.cPersonInfo.Click += new System.EventHandler(this.cPersonInfo_Click);
            // 
            // fTransToAccountProp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(548, 335);
            this.Controls.Add(this.cPersonInfo);
            this.Controls.Add(this.balanceLabel1);
            this.Controls.Add(this.cComment);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cSetDueDate);
            this.Controls.Add(this.cDate);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cPayRec);
            this.Controls.Add(this.cAmount);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.systemTaskPane);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cPerson);
            this.Controls.Add(this.cOK);
            this.Controls.Add(this.cClose);
            this.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "fTransToAccountProp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "انتقال از / به حساب";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fTransToAccountProp_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fTransToAccountProp_KeyDown);
            this.Controls.SetChildIndex(this.cClose, 0);
            this.Controls.SetChildIndex(this.cOK, 0);
            this.Controls.SetChildIndex(this.cPerson, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.cAmount, 0);
            this.Controls.SetChildIndex(this.cPayRec, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.cDate, 0);
            this.Controls.SetChildIndex(this.cSetDueDate, 0);
            this.Controls.SetChildIndex(this.translator, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cComment, 0);
            this.Controls.SetChildIndex(this.balanceLabel1, 0);
            this.Controls.SetChildIndex(this.cPersonInfo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button cClose;
        private System.Windows.Forms.Button cOK;
        private XPExplorerBar.TaskPane systemTaskPane;
        private System.Windows.Forms.PictureBox pictureBox1;
        private SyreVan.ccACCSelect cPerson;
        private System.Windows.Forms.Label label4;
        private SyreVan.ccNumber cAmount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cPayRec;
        private System.Windows.Forms.Label label3;
        private CyneVex.NSDatePicker cDate;
        private System.Windows.Forms.CheckBox cSetDueDate;
        private System.Windows.Forms.TextBox cComment;
        private System.Windows.Forms.Label label1;
        private SyreVan.Controls.BalanceLabel balanceLabel1;
        private System.Windows.Forms.Button cPersonInfo;
    }
}
