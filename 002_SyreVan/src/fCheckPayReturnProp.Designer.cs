namespace SyreVan
{
	partial class fCheckPayReturnProp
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
			this.cCheck = new SyreVan.ccACCSelect();
			this.cIsReturned = new System.Windows.Forms.CheckBox();
			this.cOK = new System.Windows.Forms.Button();
			this.cClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// label1
			this.label1.Text = "چکها:";
			this.label1.Location = new System.Drawing.Point(330, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(90, 22);
			// cCheck
			this.cCheck.SelectDataType = SyreVan.ccAccSelectTypes.ChecksPayable_Paid;
			this.cCheck.MultiSelect = true;
			this.cCheck.Location = new System.Drawing.Point(10, 15);
			this.cCheck.Name = "cCheck";
			this.cCheck.Size = new System.Drawing.Size(310, 22);
			// cIsReturned
			this.cIsReturned.Text = "چک برگشت خورده است";
			this.cIsReturned.Location = new System.Drawing.Point(10, 50);
			this.cIsReturned.Name = "cIsReturned";
			this.cIsReturned.Size = new System.Drawing.Size(310, 22);
			// cOK
			this.cOK.Text = "تایید";
			this.cOK.Location = new System.Drawing.Point(330, 90);
			this.cOK.Name = "cOK";
			this.cOK.Size = new System.Drawing.Size(90, 28);
			// cClose
			this.cClose.Text = "انصراف";
			this.cClose.Location = new System.Drawing.Point(230, 90);
			this.cClose.Name = "cClose";
			this.cClose.Size = new System.Drawing.Size(90, 28);
			// fCheckPayReturnProp
			this.AcceptButton = this.cOK;
			this.CancelButton = this.cClose;
			this.ClientSize = new System.Drawing.Size(430, 130);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.cCheck, this.cIsReturned, this.cOK, this.cClose });
			this.Font = SyreVan.Properties.Settings.Default.AccFont;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "fCheckPayReturnProp";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RightToLeftLayout = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "برگشت خوردن چک پرداختی";
			this.cOK.Click += new System.EventHandler(this.cOK_Click);
			this.cClose.Click += new System.EventHandler(this.cClose_Click);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.Label label1;
		private SyreVan.ccACCSelect cCheck;
		private System.Windows.Forms.CheckBox cIsReturned;
		private System.Windows.Forms.Button cOK;
		private System.Windows.Forms.Button cClose;
	}
}
