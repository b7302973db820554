namespace SyreVan
{
	partial class fTransactionLoanProp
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
			this.cPayOrRec = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cAmount = new SyreVan.ccNumber();
			this.label7 = new System.Windows.Forms.Label();
			this.cPerson = new SyreVan.ccACCSelect();
			this.label9 = new System.Windows.Forms.Label();
			this.cInterest = new SyreVan.ccNumber();
			this.label5 = new System.Windows.Forms.Label();
			this.cInterestAcc = new SyreVan.ccACCSelect();
			this.label6 = new System.Windows.Forms.Label();
			this.cDepartment = new SyreVan.ccACCSelect();
			this.cItems = new SyreVan.ccPayRec();
			this.label8 = new System.Windows.Forms.Label();
			this.cComment = new System.Windows.Forms.TextBox();
			this.cOK = new System.Windows.Forms.Button();
			this.cClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// label1
			this.label1.Text = "شماره:";
			this.label1.Location = new System.Drawing.Point(600, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(90, 22);
			// cNumber
			this.cNumber.AllowDecimal = false;
			this.cNumber.AllowNegative = false;
			this.cNumber.Mode = SyreVan.ccNumberMode.Number;
			this.cNumber.Location = new System.Drawing.Point(470, 15);
			this.cNumber.Name = "cNumber";
			this.cNumber.Size = new System.Drawing.Size(120, 22);
			// label2
			this.label2.Text = "تاریخ:";
			this.label2.Location = new System.Drawing.Point(250, 15);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(60, 22);
			// cDate
			this.cDate.UseGlobalSettings = true;
			this.cDate.Location = new System.Drawing.Point(80, 15);
			this.cDate.Name = "cDate";
			this.cDate.Size = new System.Drawing.Size(165, 24);
			// label3
			this.label3.Text = "نوع:";
			this.label3.Location = new System.Drawing.Point(600, 50);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(90, 22);
			// cPayOrRec
			this.cPayOrRec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cPayOrRec.Location = new System.Drawing.Point(430, 50);
			this.cPayOrRec.Name = "cPayOrRec";
			this.cPayOrRec.Size = new System.Drawing.Size(160, 22);
			// label4
			this.label4.Text = "اصل وام:";
			this.label4.Location = new System.Drawing.Point(250, 50);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(60, 22);
			// cAmount
			this.cAmount.AllowDecimal = true;
			this.cAmount.AllowNegative = false;
			this.cAmount.Mode = SyreVan.ccNumberMode.Currency;
			this.cAmount.ReadOnly = true;
			this.cAmount.Location = new System.Drawing.Point(80, 50);
			this.cAmount.Name = "cAmount";
			this.cAmount.Size = new System.Drawing.Size(165, 22);
			// label7
			this.label7.Text = "شخص:";
			this.label7.Location = new System.Drawing.Point(600, 85);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(90, 22);
			// cPerson
			this.cPerson.SelectDataType = SyreVan.ccAccSelectTypes.Person;
			this.cPerson.Location = new System.Drawing.Point(390, 85);
			this.cPerson.Name = "cPerson";
			this.cPerson.Size = new System.Drawing.Size(200, 22);
			// label9
			this.label9.Text = "بهره:";
			this.label9.Location = new System.Drawing.Point(600, 120);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(90, 22);
			// cInterest
			this.cInterest.AllowDecimal = true;
			this.cInterest.AllowNegative = false;
			this.cInterest.Mode = SyreVan.ccNumberMode.Currency;
			this.cInterest.Location = new System.Drawing.Point(390, 120);
			this.cInterest.Name = "cInterest";
			this.cInterest.Size = new System.Drawing.Size(200, 22);
			// label5
			this.label5.Text = "حساب بهره:";
			this.label5.Location = new System.Drawing.Point(600, 155);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(90, 22);
			// cInterestAcc
			this.cInterestAcc.SelectDataType = SyreVan.ccAccSelectTypes.AccIncomeExpense;
			this.cInterestAcc.Location = new System.Drawing.Point(390, 155);
			this.cInterestAcc.Name = "cInterestAcc";
			this.cInterestAcc.Size = new System.Drawing.Size(200, 22);
			// label6
			this.label6.Text = "بخش:";
			this.label6.Location = new System.Drawing.Point(250, 155);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(60, 22);
			// cDepartment
			this.cDepartment.SelectDataType = SyreVan.ccAccSelectTypes.Department;
			this.cDepartment.Location = new System.Drawing.Point(80, 155);
			this.cDepartment.Name = "cDepartment";
			this.cDepartment.Size = new System.Drawing.Size(165, 22);
			// cItems
			this.cItems.ShowAddPanel = true;
			this.cItems.ShowEditColumns = true;
			this.cItems.ShowAutoGenerated = false;
			this.cItems.ShowPersonRequiredTransactionTypes = true;
			this.cItems.Location = new System.Drawing.Point(10, 190);
			this.cItems.Name = "cItems";
			this.cItems.Size = new System.Drawing.Size(680, 200);
			// label8
			this.label8.Text = "توضیحات:";
			this.label8.Location = new System.Drawing.Point(600, 400);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(90, 22);
			// cComment
			this.cComment.Multiline = true;
			this.cComment.Location = new System.Drawing.Point(10, 400);
			this.cComment.Name = "cComment";
			this.cComment.Size = new System.Drawing.Size(580, 40);
			// cOK
			this.cOK.Text = "ثبت";
			this.cOK.Location = new System.Drawing.Point(600, 450);
			this.cOK.Name = "cOK";
			this.cOK.Size = new System.Drawing.Size(90, 28);
			// cClose
			this.cClose.Text = "انصراف";
			this.cClose.Location = new System.Drawing.Point(500, 450);
			this.cClose.Name = "cClose";
			this.cClose.Size = new System.Drawing.Size(90, 28);
			// fTransactionLoanProp
			this.AcceptButton = this.cOK;
			this.CancelButton = this.cClose;
			this.ClientSize = new System.Drawing.Size(700, 490);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.cNumber, this.label2, this.cDate, this.label3, this.cPayOrRec, this.label4, this.cAmount, this.label7, this.cPerson, this.label9, this.cInterest, this.label5, this.cInterestAcc, this.label6, this.cDepartment, this.cItems, this.label8, this.cComment, this.cOK, this.cClose });
			this.Font = SyreVan.Properties.Settings.Default.AccFont;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "fTransactionLoanProp";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RightToLeftLayout = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "وام / قرض";
			this.cPayOrRec.Items.AddRange(new object[] { "پرداخت وام / قرض", "دریافت وام / قرض" });
			this.cPayOrRec.SelectedIndexChanged += new System.EventHandler(this.cPayOrRec_SelectedIndexChanged);
			this.cItems.Change += new System.EventHandler(this.cItems_Change);
			this.cOK.Click += new System.EventHandler(this.cOK_Click);
			this.cClose.Click += new System.EventHandler(this.cClose_Click);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fTransactionLoanProp_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.Label label1;
		private SyreVan.ccNumber cNumber;
		private System.Windows.Forms.Label label2;
		private CyneVex.NSDatePicker cDate;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox cPayOrRec;
		private System.Windows.Forms.Label label4;
		private SyreVan.ccNumber cAmount;
		private System.Windows.Forms.Label label7;
		private SyreVan.ccACCSelect cPerson;
		private System.Windows.Forms.Label label9;
		private SyreVan.ccNumber cInterest;
		private System.Windows.Forms.Label label5;
		private SyreVan.ccACCSelect cInterestAcc;
		private System.Windows.Forms.Label label6;
		private SyreVan.ccACCSelect cDepartment;
		private SyreVan.ccPayRec cItems;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox cComment;
		private System.Windows.Forms.Button cOK;
		private System.Windows.Forms.Button cClose;
	}
}
