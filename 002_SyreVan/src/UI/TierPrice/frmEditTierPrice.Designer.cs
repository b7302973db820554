namespace SyreVan.UI.TierPrice
{
    partial class frmEditTierPrice
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOk = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRoleName = new System.Windows.Forms.TextBox();
            this.cmbBasePrice = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbRoundTo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbChangeType = new System.Windows.Forms.ComboBox();
            this.txtAutoAmount = new SyreVan.ccNumber();
            this.cmbIsIncreaser = new System.Windows.Forms.ComboBox();
            this.rdbGenratePrice = new System.Windows.Forms.RadioButton();
            this.rdbFixedPrice = new System.Windows.Forms.RadioButton();
            this.txtPrice = new SyreVan.ccNumber();

            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font("Tahoma", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Image = Img24.accept;
            this.btnOk.Location = new System.Drawing.Point(184, 252);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(112, 36);
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "ثبت Ctrl+Enter";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = Img24.delete;
            this.btnClose.Location = new System.Drawing.Point(338, 252);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(106, 36);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "انصراف";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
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
            this.systemTaskPane.Size = new System.Drawing.Size(129, 316);
            this.systemTaskPane.TabIndex = 250;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(157, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 253;
            this.label3.Text = "نقش مشتری :";
            // 
            // txtRoleName
            // 
            this.txtRoleName.Font = new System.Drawing.Font("Tahoma", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRoleName.Location = new System.Drawing.Point(253, 24);
            this.txtRoleName.Name = "txtRoleName";
            this.txtRoleName.ReadOnly = true;
            this.txtRoleName.Size = new System.Drawing.Size(194, 20);
            this.txtRoleName.TabIndex = 0;
            // 
            // cmbBasePrice
            // 
            this.cmbBasePrice.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmbBasePrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBasePrice.Enabled = false;
            this.cmbBasePrice.Font = new System.Drawing.Font("Tahoma", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbBasePrice.FormattingEnabled = true;
            this.cmbBasePrice.Items.AddRange(new object[] {
            "قیمت مصرف کننده",
            "قیمت خرید",
            "قیمت فروش"});
            this.cmbBasePrice.Location = new System.Drawing.Point(253, 135);
            this.cmbBasePrice.Margin = new System.Windows.Forms.Padding(2);
            this.cmbBasePrice.Name = "cmbBasePrice";
            this.cmbBasePrice.Size = new System.Drawing.Size(193, 20);
            this.cmbBasePrice.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(161, 135);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "قیمت پایه :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(161, 172);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 13);
            this.label1.TabIndex = 272;
            this.label1.Text = "افزایش/کاهش :";
            // 
            // cmbRoundTo
            // 
            this.cmbRoundTo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmbRoundTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRoundTo.Enabled = false;
            this.cmbRoundTo.Font = new System.Drawing.Font("Tahoma", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbRoundTo.FormattingEnabled = true;
            this.cmbRoundTo.Items.AddRange(new object[] {
            "گرد نکن   (12345.67)",
            "تا 1 ریال (12346)",
            "تا 10 ریال (12350)",
            "تا 100 ریال (12400)",
            "تا 1000 ریال (12000)"});
            this.cmbRoundTo.Location = new System.Drawing.Point(254, 200);
            this.cmbRoundTo.Margin = new System.Windows.Forms.Padding(2);
            this.cmbRoundTo.Name = "cmbRoundTo";
            this.cmbRoundTo.Size = new System.Drawing.Size(193, 20);
            this.cmbRoundTo.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(161, 202);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 13);
            this.label2.TabIndex = 271;
            this.label2.Text = "گرد کردن قیمتها:";
            // 
            // cmbChangeType
            // 
            this.cmbChangeType.BackColor = System.Drawing.Color.White;
            this.cmbChangeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChangeType.Enabled = false;
            this.cmbChangeType.Font = new System.Drawing.Font("Tahoma", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbChangeType.FormattingEnabled = true;
            this.cmbChangeType.Items.AddRange(new object[] {
            "درصد",
            "ریال"});
            this.cmbChangeType.Location = new System.Drawing.Point(364, 167);
            this.cmbChangeType.Margin = new System.Windows.Forms.Padding(2);
            this.cmbChangeType.Name = "cmbChangeType";
            this.cmbChangeType.Size = new System.Drawing.Size(84, 20);
            this.cmbChangeType.TabIndex = 8;
            // 
            // txtAutoAmount
            // 
            this.txtAutoAmount.AllowDecimal = true;
            this.txtAutoAmount.AllowNegative = false;
            this.txtAutoAmount.Currency = "ریال";
            this.txtAutoAmount.Enabled = false;
            this.txtAutoAmount.Font = new System.Drawing.Font("Tahoma", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAutoAmount.Location = new System.Drawing.Point(255, 167);
            this.txtAutoAmount.Margin = new System.Windows.Forms.Padding(2);
            this.txtAutoAmount.MaxLength = 32767;
            this.txtAutoAmount.Mode = SyreVan.ccNumberMode.Number;
            this.txtAutoAmount.Name = "txtAutoAmount";
            this.txtAutoAmount.PasswordChar = '\0';
            this.txtAutoAmount.ReadOnly = false;
            this.txtAutoAmount.ShowCurrency = false;
            this.txtAutoAmount.ShowCurrencySelector = false;
            this.txtAutoAmount.Size = new System.Drawing.Size(104, 22);
            this.txtAutoAmount.TabIndex = 7;
            this.txtAutoAmount.TextBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAutoAmount.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // cmbIsIncreaser
            // 
            this.cmbIsIncreaser.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmbIsIncreaser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIsIncreaser.Enabled = false;
            this.cmbIsIncreaser.Font = new System.Drawing.Font("Tahoma", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbIsIncreaser.FormattingEnabled = true;
            this.cmbIsIncreaser.Items.AddRange(new object[] {
            "افزایش قیمت",
            "کاهش قیمت"});
            this.cmbIsIncreaser.Location = new System.Drawing.Point(254, 102);
            this.cmbIsIncreaser.Margin = new System.Windows.Forms.Padding(2);
            this.cmbIsIncreaser.Name = "cmbIsIncreaser";
            this.cmbIsIncreaser.Size = new System.Drawing.Size(192, 20);
            this.cmbIsIncreaser.TabIndex = 4;
            // 
            // rdbGenratePrice
            // 
            this.rdbGenratePrice.AutoSize = true;
            this.rdbGenratePrice.Font = new System.Drawing.Font("Tahoma", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbGenratePrice.Location = new System.Drawing.Point(159, 106);
            this.rdbGenratePrice.Margin = new System.Windows.Forms.Padding(2);
            this.rdbGenratePrice.Name = "rdbGenratePrice";
            this.rdbGenratePrice.Size = new System.Drawing.Size(78, 17);
            this.rdbGenratePrice.TabIndex = 3;
            this.rdbGenratePrice.Text = "تولید قیمت ";
            this.rdbGenratePrice.UseVisualStyleBackColor = true;
            // 
            // rdbFixedPrice
            // 
            this.rdbFixedPrice.AutoSize = true;
            this.rdbFixedPrice.Checked = true;
            this.rdbFixedPrice.Font = new System.Drawing.Font("Tahoma", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbFixedPrice.Location = new System.Drawing.Point(159, 66);
            this.rdbFixedPrice.Margin = new System.Windows.Forms.Padding(2);
            this.rdbFixedPrice.Name = "rdbFixedPrice";
            this.rdbFixedPrice.Size = new System.Drawing.Size(73, 17);
            this.rdbFixedPrice.TabIndex = 1;
            this.rdbFixedPrice.TabStop = true;
            this.rdbFixedPrice.Text = "قیمت ثابت";
            this.rdbFixedPrice.UseVisualStyleBackColor = true;
            this.rdbFixedPrice.CheckedChanged += new System.EventHandler(this.rdbFixedPrice_CheckedChanged);
            // 
            // txtPrice
            // 
            this.txtPrice.AllowDecimal = true;
            this.txtPrice.AllowNegative = false;
            this.txtPrice.Currency = "ریال";
            this.txtPrice.Font = new System.Drawing.Font("Tahoma", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrice.Location = new System.Drawing.Point(254, 66);
            this.txtPrice.MaxLength = 32767;
            this.txtPrice.Mode = SyreVan.ccNumberMode.Currency;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.PasswordChar = '\0';
            this.txtPrice.ReadOnly = false;
            this.txtPrice.ShowCurrency = false;
            this.txtPrice.ShowCurrencySelector = false;
            this.txtPrice.Size = new System.Drawing.Size(192, 22);
            this.txtPrice.TabIndex = 2;
            this.txtPrice.TextBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPrice.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // frmEditTierPrice
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(482, 316);
            this.Controls.Add(this.cmbBasePrice);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbRoundTo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbChangeType);
            this.Controls.Add(this.txtAutoAmount);
            this.Controls.Add(this.cmbIsIncreaser);
            this.Controls.Add(this.rdbGenratePrice);
            this.Controls.Add(this.rdbFixedPrice);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.txtRoleName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.systemTaskPane);
            this.MaximumSize = new System.Drawing.Size(498, 355);
            this.MinimumSize = new System.Drawing.Size(498, 355);
            this.Name = "frmEditTierPrice";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "ویرایش رده قیمت";
            this.Load += new System.EventHandler(this.frmEditTierPrice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

       
      
        #endregion
    }
}
