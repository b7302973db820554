namespace SyreVan
{
    partial class fTransactionProdFormulaProp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fTransactionProdFormulaProp));
            this.cClose = new System.Windows.Forms.Button();
            this.cOK = new System.Windows.Forms.Button();
            this.cComment = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cPersonInfo = new System.Windows.Forms.Button();
            this.cExternalDocNo = new System.Windows.Forms.TextBox();
            this.cProduced = new ccBuySell();
            this.label3 = new System.Windows.Forms.Label();
            this.cPerson = new ccACCSelect();
            this.cToFrom = new System.Windows.Forms.Label();
            this.cAmount = new ccNumber();
            this.cUsed = new ccBuySell();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).BeginInit();
            this.groupBox1.SuspendLayout();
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
            this.cClose.Location = new System.Drawing.Point(573, 601);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(138, 32);
            this.cClose.TabIndex = 5;
            this.cClose.Text = "انصراف";
            this.cClose.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cClose.UseVisualStyleBackColor = true;
            this.cClose.Click += new System.EventHandler(this.cClose_Click);
            // 
            // cOK
            // 
            this.cOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cOK.Image = Img24.accept;
            this.cOK.Location = new System.Drawing.Point(375, 601);
            this.cOK.Name = "cOK";
            this.cOK.Size = new System.Drawing.Size(138, 32);
            this.cOK.TabIndex = 2;
            this.cOK.Text = "ثبت Ctrl+Enter";
            this.cOK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cOK.UseVisualStyleBackColor = true;
            this.cOK.Click += new System.EventHandler(this.cOK_Click);
            // 
            // cComment
            // 
            this.cComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cComment.Location = new System.Drawing.Point(19, 20);
            this.cComment.MaxLength = 2000;
            this.cComment.Multiline = true;
            this.cComment.Name = "cComment";
            this.cComment.Size = new System.Drawing.Size(463, 59);
            this.cComment.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(488, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 14);
            this.label1.TabIndex = 6;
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
            this.systemTaskPane.Size = new System.Drawing.Size(161, 645);
            this.systemTaskPane.TabIndex = 211;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cPersonInfo);
            this.groupBox1.Controls.Add(this.cExternalDocNo);
            this.groupBox1.Controls.Add(this.cProduced);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cPerson);
            this.groupBox1.Controls.Add(this.cToFrom);
            this.groupBox1.Controls.Add(this.cAmount);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cComment);
            this.groupBox1.Controls.Add(this.cUsed);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new System.Drawing.Point(167, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(809, 585);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // cPersonInfo
            // 
            this.cPersonInfo.FlatAppearance.BorderSize = 0;
            this.cPersonInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cPersonInfo.Image = Img16.info;
            this.cPersonInfo.Location = new System.Drawing.Point(527, 60);
            this.cPersonInfo.Name = "cPersonInfo";
            this.cPersonInfo.Size = new System.Drawing.Size(18, 18);
            this.cPersonInfo.TabIndex = 251;
            this.cPersonInfo.UseVisualStyleBackColor = true;
            this.cPersonInfo.Click += new System.EventHandler(this.cPersonInfo_Click);
            // 
            // cExternalDocNo
            // 
            this.cExternalDocNo.Location = new System.Drawing.Point(548, 20);
            this.cExternalDocNo.MaxLength = 99;
            this.cExternalDocNo.Name = "cExternalDocNo";
            this.cExternalDocNo.Size = new System.Drawing.Size(178, 22);
            this.cExternalDocNo.TabIndex = 13;
            // 
            // cProduced
            // 
            this.cProduced.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cProduced.Batch = 201;
            this.cProduced.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cProduced.Location = new System.Drawing.Point(26, 328);
            this.cProduced.Name = "cProduced";
            this.cProduced.ReadOnly = false;
            this.cProduced.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cProduced.ShowAddPanel = true;
            this.cProduced.ShowEditColumns = true;
            this.cProduced.Size = new System.Drawing.Size(777, 225);
            this.cProduced.TabIndex = 12;
            this.cProduced.Change += new System.EventHandler(this.cItems_Change);
            this.cProduced.Enter += new System.EventHandler(this.cProduced_Enter);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(735, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "نام فرمول:";
            // 
            // cPerson
            // 
            this.cPerson.AllowCreate = false;
            this.cPerson.AllowMisc = false;
            this.cPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cPerson.Location = new System.Drawing.Point(551, 58);
            this.cPerson.MultiSelect = false;
            this.cPerson.Name = "cPerson";
            this.cPerson.ParentAccount = 0;
            this.cPerson.SelectDataType = ccAccSelectTypes.Person;
            this.cPerson.Size = new System.Drawing.Size(176, 22);
            this.cPerson.TabIndex = 3;
            this.cPerson.SelectedIndexChanged += new System.EventHandler(this.cPerson_SelectedIndexChanged);
            // 
            // cToFrom
            // 
            this.cToFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cToFrom.AutoSize = true;
            this.cToFrom.Location = new System.Drawing.Point(735, 62);
            this.cToFrom.Name = "cToFrom";
            this.cToFrom.Size = new System.Drawing.Size(64, 14);
            this.cToFrom.TabIndex = 2;
            this.cToFrom.Text = "تولید کننده:";
            // 
            // cAmount
            // 
            this.cAmount.AllowDecimal = false;
            this.cAmount.AllowNegative = false;
            this.cAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cAmount.Currency = "ریال";
            this.cAmount.Location = new System.Drawing.Point(19, 559);
            this.cAmount.MaxLength = 32767;
            this.cAmount.Mode = ccNumberMode.Currency;
            this.cAmount.Name = "cAmount";
            this.cAmount.PasswordChar = '\0';
            this.cAmount.ReadOnly = true;
            this.cAmount.ShowCurrency = false;
            this.cAmount.ShowCurrencySelector = false;
            this.cAmount.Size = new System.Drawing.Size(141, 22);
            this.cAmount.TabIndex = 4;
            this.cAmount.TabStop = false;
            this.cAmount.TextBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cAmount.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // cUsed
            // 
            this.cUsed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cUsed.Batch = 200;
            this.cUsed.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cUsed.Location = new System.Drawing.Point(19, 85);
            this.cUsed.Name = "cUsed";
            this.cUsed.ReadOnly = false;
            this.cUsed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cUsed.ShowAddPanel = true;
            this.cUsed.ShowEditColumns = true;
            this.cUsed.Size = new System.Drawing.Size(777, 237);
            this.cUsed.TabIndex = 9;
            this.cUsed.Change += new System.EventHandler(this.cItems_Change);
            this.cUsed.Enter += new System.EventHandler(this.cUsed_Enter);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(166, 559);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 14);
            this.label4.TabIndex = 3;
            this.label4.Text = "جمع:";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.RoyalBlue;
            this.pictureBox2.BackgroundImage = Img128.OrangeBG;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Image = Img128.settings_icon;
            this.pictureBox2.Location = new System.Drawing.Point(12, 117);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.pictureBox2.Size = new System.Drawing.Size(135, 142);
            this.pictureBox2.TabIndex = 212;
            this.pictureBox2.TabStop = false;
            // 
            // fTransactionProdFormulaProp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(988, 645);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.systemTaskPane);
            this.Controls.Add(this.cOK);
            this.Controls.Add(this.cClose);
            this.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(822, 427);
            this.Name = "fTransactionProdFormulaProp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "فرمول تولید";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fTransSaleProp_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fTransactionProdFormulaProp_KeyDown);
            this.Controls.SetChildIndex(this.cClose, 0);
            this.Controls.SetChildIndex(this.cOK, 0);
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.pictureBox2, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.translator, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button cClose;
        private System.Windows.Forms.Button cOK;
        private System.Windows.Forms.TextBox cComment;
        private System.Windows.Forms.Label label1;
        private XPExplorerBar.TaskPane systemTaskPane;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private ccACCSelect cPerson;
        private System.Windows.Forms.Label cToFrom;
        private System.Windows.Forms.Label label4;
        private ccNumber cAmount;
        private System.Windows.Forms.Label label3;
        private ccBuySell cUsed;
        private ccBuySell cProduced;
        private System.Windows.Forms.TextBox cExternalDocNo;
        private System.Windows.Forms.Button cPersonInfo;
    }
}
