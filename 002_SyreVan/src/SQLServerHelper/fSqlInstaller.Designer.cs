using System.Drawing;
using System.Windows.Forms;

namespace SyreVan.SQLServerHelper
{
	partial class fSqlInstaller
	{
		private System.ComponentModel.IContainer components = null;
		private Label label1;
		private Label label2;
		private Label label3;
		public TextBox cCompanyName;
		public TextBox cDBName;
		public TextBox cConnectionString;
		private Button cOK;
		private Button cClose;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			label1 = new Label();
			label2 = new Label();
			label3 = new Label();
			cCompanyName = new TextBox();
			cDBName = new TextBox();
			cConnectionString = new TextBox();
			cOK = new Button();
			cClose = new Button();
			SuspendLayout();

			label1.Location = new Point(300, 18);
			label1.Size = new Size(110, 20);
			label1.Text = "نام موسسه";
			cCompanyName.Location = new Point(12, 15);
			cCompanyName.Size = new Size(280, 22);
			cCompanyName.TabIndex = 0;

			label2.Location = new Point(300, 48);
			label2.Size = new Size(110, 20);
			label2.Text = "نام بانک اطلاعاتی";
			cDBName.Location = new Point(12, 45);
			cDBName.Size = new Size(280, 22);
			cDBName.RightToLeft = RightToLeft.No;
			cDBName.TabIndex = 1;

			label3.Location = new Point(300, 78);
			label3.Size = new Size(110, 20);
			label3.Text = "رشته اتصال";
			cConnectionString.Location = new Point(12, 75);
			cConnectionString.Size = new Size(280, 22);
			cConnectionString.RightToLeft = RightToLeft.No;
			cConnectionString.ReadOnly = true;
			cConnectionString.TabStop = false;

			cOK.Location = new Point(217, 112);
			cOK.Size = new Size(75, 27);
			cOK.Text = "ایجاد";
			cOK.TabIndex = 2;
			cOK.Click += cOK_Click;

			cClose.DialogResult = DialogResult.Cancel;
			cClose.Location = new Point(136, 112);
			cClose.Size = new Size(75, 27);
			cClose.Text = "انصراف";
			cClose.TabIndex = 3;

			AcceptButton = cOK;
			CancelButton = cClose;
			ClientSize = new Size(420, 152);
			Controls.AddRange(new Control[] { label1, cCompanyName, label2, cDBName, label3, cConnectionString, cOK, cClose });
			Font = new Font("Tahoma", 8.25F);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			RightToLeft = RightToLeft.Yes;
			StartPosition = FormStartPosition.CenterParent;
			Text = "ایجاد موسسه جدید";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
