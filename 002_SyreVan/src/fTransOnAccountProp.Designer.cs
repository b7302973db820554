namespace SyreVan
{
	partial class fTransOnAccountProp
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
			this.cPayRec = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cAmount = new SyreVan.ccNumber();
			this.cSetDueDate = new System.Windows.Forms.CheckBox();
			this.cDate = new CyneVex.NSDatePicker();
			this.label3 = new System.Windows.Forms.Label();
			this.cComment = new System.Windows.Forms.TextBox();
			this.cOK = new System.Windows.Forms.Button();
			this.cClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// label1
			this.label1.Text = "نوع:";
			this.label1.Location = new System.Drawing.Point(330, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(90, 22);
			// cPayRec
			this.cPayRec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cPayRec.Location = new System.Drawing.Point(120, 15);
			this.cPayRec.Name = "cPayRec";
			this.cPayRec.Size = new System.Drawing.Size(200, 22);
			// label2
			this.label2.Text = "مبلغ:";
			this.label2.Location = new System.Drawing.Point(330, 50);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(90, 22);
			// cAmount
			this.cAmount.AllowDecimal = true;
			this.cAmount.AllowNegative = false;
			this.cAmount.Mode = SyreVan.ccNumberMode.Currency;
			this.cAmount.Location = new System.Drawing.Point(120, 50);
			this.cAmount.Name = "cAmount";
			this.cAmount.Size = new System.Drawing.Size(200, 22);
			// cSetDueDate
			this.cSetDueDate.Text = "سررسید:";
			this.cSetDueDate.Location = new System.Drawing.Point(330, 85);
			this.cSetDueDate.Name = "cSetDueDate";
			this.cSetDueDate.Size = new System.Drawing.Size(90, 22);
			// cDate
			this.cDate.UseGlobalSettings = true;
			this.cDate.Location = new System.Drawing.Point(155, 85);
			this.cDate.Name = "cDate";
			this.cDate.Size = new System.Drawing.Size(165, 24);
			// label3
			this.label3.Text = "توضیحات:";
			this.label3.Location = new System.Drawing.Point(330, 120);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(90, 22);
			// cComment
			this.cComment.Multiline = true;
			this.cComment.Location = new System.Drawing.Point(10, 120);
			this.cComment.Name = "cComment";
			this.cComment.Size = new System.Drawing.Size(310, 40);
			// cOK
			this.cOK.Text = "تایید";
			this.cOK.Location = new System.Drawing.Point(330, 170);
			this.cOK.Name = "cOK";
			this.cOK.Size = new System.Drawing.Size(90, 28);
			// cClose
			this.cClose.Text = "انصراف";
			this.cClose.Location = new System.Drawing.Point(230, 170);
			this.cClose.Name = "cClose";
			this.cClose.Size = new System.Drawing.Size(90, 28);
			// fTransOnAccountProp
			this.AcceptButton = this.cOK;
			this.CancelButton = this.cClose;
			this.ClientSize = new System.Drawing.Size(430, 210);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.cPayRec, this.label2, this.cAmount, this.cSetDueDate, this.cDate, this.label3, this.cComment, this.cOK, this.cClose });
			this.Font = SyreVan.Properties.Settings.Default.AccFont;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "fTransOnAccountProp";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RightToLeftLayout = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "اعتباری (بدهکار / بستانکار)";
			this.cPayRec.Items.AddRange(new object[] { "بدهکار", "بستانکار" });
			this.cSetDueDate.CheckedChanged += new System.EventHandler(this.cSetDueDate_CheckedChanged);
			this.cOK.Click += new System.EventHandler(this.cOK_Click);
			this.cClose.Click += new System.EventHandler(this.cClose_Click);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cPayRec;
		private System.Windows.Forms.Label label2;
		private SyreVan.ccNumber cAmount;
		private System.Windows.Forms.CheckBox cSetDueDate;
		private CyneVex.NSDatePicker cDate;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox cComment;
		private System.Windows.Forms.Button cOK;
		private System.Windows.Forms.Button cClose;
	}
}
