namespace SyreVan
{
	partial class fTransactionBankBankProp
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.cNumber = new SyreVan.ccNumber();
			this.label2 = new System.Windows.Forms.Label();
			this.cDate = new CyneVex.NSDatePicker();
			this.label3 = new System.Windows.Forms.Label();
			this.cAmount = new SyreVan.ccNumber();
			this.label4 = new System.Windows.Forms.Label();
			this.cFromBank = new SyreVan.ccACCSelect();
			this.label5 = new System.Windows.Forms.Label();
			this.cFromDocNo = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.cToBank = new SyreVan.ccACCSelect();
			this.label7 = new System.Windows.Forms.Label();
			this.cToDocNo = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.cPerson = new SyreVan.ccACCSelect();
			this.label9 = new System.Windows.Forms.Label();
			this.cComment = new System.Windows.Forms.TextBox();
			this.cOK = new System.Windows.Forms.Button();
			this.cClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// labels
			this.label1.Location = new System.Drawing.Point(460, 15); this.label1.Size = new System.Drawing.Size(90, 22); this.label1.Text = "شماره:";
			this.label2.Location = new System.Drawing.Point(180, 15); this.label2.Size = new System.Drawing.Size(60, 22); this.label2.Text = "تاریخ:";
			this.label3.Location = new System.Drawing.Point(460, 50); this.label3.Size = new System.Drawing.Size(90, 22); this.label3.Text = "مبلغ:";
			this.label4.Location = new System.Drawing.Point(460, 85); this.label4.Size = new System.Drawing.Size(90, 22); this.label4.Text = "از بانک:";
			this.label5.Location = new System.Drawing.Point(180, 85); this.label5.Size = new System.Drawing.Size(60, 22); this.label5.Text = "شماره سند:";
			this.label6.Location = new System.Drawing.Point(460, 120); this.label6.Size = new System.Drawing.Size(90, 22); this.label6.Text = "به بانک:";
			this.label7.Location = new System.Drawing.Point(180, 120); this.label7.Size = new System.Drawing.Size(60, 22); this.label7.Text = "شماره سند:";
			this.label8.Location = new System.Drawing.Point(460, 155); this.label8.Size = new System.Drawing.Size(90, 22); this.label8.Text = "توسط:";
			this.label9.Location = new System.Drawing.Point(460, 190); this.label9.Size = new System.Drawing.Size(90, 22); this.label9.Text = "توضیحات:";
			// cNumber
			this.cNumber.AllowDecimal = false;
			this.cNumber.AllowNegative = false;
			this.cNumber.Mode = SyreVan.ccNumberMode.Number;
			this.cNumber.Location = new System.Drawing.Point(330, 15);
			this.cNumber.Name = "cNumber";
			this.cNumber.Size = new System.Drawing.Size(120, 22);
			this.cNumber.TabIndex = 0;
			// cDate
			this.cDate.Location = new System.Drawing.Point(10, 15);
			this.cDate.Name = "cDate";
			this.cDate.Size = new System.Drawing.Size(165, 24);
			this.cDate.UseGlobalSettings = true;
			this.cDate.TabIndex = 1;
			// cAmount
			this.cAmount.AllowDecimal = true;
			this.cAmount.AllowNegative = false;
			this.cAmount.Mode = SyreVan.ccNumberMode.Currency;
			this.cAmount.Location = new System.Drawing.Point(250, 50);
			this.cAmount.Name = "cAmount";
			this.cAmount.Size = new System.Drawing.Size(200, 22);
			this.cAmount.TabIndex = 2;
			// cFromBank
			this.cFromBank.SelectDataType = SyreVan.ccAccSelectTypes.AccBank;
			this.cFromBank.Location = new System.Drawing.Point(250, 85);
			this.cFromBank.Name = "cFromBank";
			this.cFromBank.Size = new System.Drawing.Size(200, 22);
			this.cFromBank.TabIndex = 3;
			// cFromDocNo
			this.cFromDocNo.Location = new System.Drawing.Point(10, 85);
			this.cFromDocNo.Name = "cFromDocNo";
			this.cFromDocNo.Size = new System.Drawing.Size(165, 22);
			this.cFromDocNo.TabIndex = 4;
			// cToBank
			this.cToBank.SelectDataType = SyreVan.ccAccSelectTypes.AccBank;
			this.cToBank.Location = new System.Drawing.Point(250, 120);
			this.cToBank.Name = "cToBank";
			this.cToBank.Size = new System.Drawing.Size(200, 22);
			this.cToBank.TabIndex = 5;
			// cToDocNo
			this.cToDocNo.Location = new System.Drawing.Point(10, 120);
			this.cToDocNo.Name = "cToDocNo";
			this.cToDocNo.Size = new System.Drawing.Size(165, 22);
			this.cToDocNo.TabIndex = 6;
			// cPerson
			this.cPerson.SelectDataType = SyreVan.ccAccSelectTypes.Person;
			this.cPerson.Location = new System.Drawing.Point(250, 155);
			this.cPerson.Name = "cPerson";
			this.cPerson.Size = new System.Drawing.Size(200, 22);
			this.cPerson.TabIndex = 7;
			// cComment
			this.cComment.Location = new System.Drawing.Point(10, 190);
			this.cComment.Multiline = true;
			this.cComment.Name = "cComment";
			this.cComment.Size = new System.Drawing.Size(440, 50);
			this.cComment.TabIndex = 8;
			// cOK
			this.cOK.Location = new System.Drawing.Point(460, 255);
			this.cOK.Name = "cOK";
			this.cOK.Size = new System.Drawing.Size(90, 28);
			this.cOK.TabIndex = 9;
			this.cOK.Text = "ثبت";
			this.cOK.Click += new System.EventHandler(this.cOK_Click);
			// cClose
			this.cClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cClose.Location = new System.Drawing.Point(360, 255);
			this.cClose.Name = "cClose";
			this.cClose.Size = new System.Drawing.Size(90, 28);
			this.cClose.TabIndex = 10;
			this.cClose.Text = "انصراف";
			this.cClose.Click += new System.EventHandler(this.cClose_Click);
			// fTransactionBankBankProp
			this.AcceptButton = this.cOK;
			this.CancelButton = this.cClose;
			this.ClientSize = new System.Drawing.Size(560, 295);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.cNumber, this.label2, this.cDate, this.label3, this.cAmount, this.label4, this.cFromBank, this.label5, this.cFromDocNo, this.label6, this.cToBank, this.label7, this.cToDocNo, this.label8, this.cPerson, this.label9, this.cComment, this.cOK, this.cClose });
			this.Font = SyreVan.Properties.Settings.Default.AccFont;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "fTransactionBankBankProp";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RightToLeftLayout = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "انتقال بین بانکها";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fTransactionBankBankProp_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.Label label1, label2, label3, label4, label5, label6, label7, label8, label9;
		private ccNumber cNumber;
		private CyneVex.NSDatePicker cDate;
		private ccNumber cAmount;
		private ccACCSelect cFromBank;
		private System.Windows.Forms.TextBox cFromDocNo;
		private ccACCSelect cToBank;
		private System.Windows.Forms.TextBox cToDocNo;
		private ccACCSelect cPerson;
		private System.Windows.Forms.TextBox cComment;
		private System.Windows.Forms.Button cOK;
		private System.Windows.Forms.Button cClose;
	}
}
