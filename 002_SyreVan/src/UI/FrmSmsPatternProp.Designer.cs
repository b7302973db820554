using System.Drawing;
using System.Windows.Forms;

namespace SyreVan.UI
{
	partial class FrmSmsPatternProp
	{
		private System.ComponentModel.IContainer components = null;
		private Label label1, label2, label3, label4, label5;
		private TextBox cName, cCode, cPattern, cDescription, cVariables;
		private Button cOK, cClose;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			label1 = new Label { Text = "نام", Location = new Point(330, 15), Size = new Size(90, 20) };
			cName = new TextBox { Location = new Point(12, 12), Size = new Size(310, 22) };
			label2 = new Label { Text = "کد الگو", Location = new Point(330, 45), Size = new Size(90, 20) };
			cCode = new TextBox { Location = new Point(12, 42), Size = new Size(310, 22), RightToLeft = RightToLeft.No };
			label3 = new Label { Text = "متن الگو", Location = new Point(330, 75), Size = new Size(90, 20) };
			cPattern = new TextBox { Location = new Point(12, 72), Size = new Size(310, 90), Multiline = true, ScrollBars = ScrollBars.Vertical };
			label4 = new Label { Text = "متغیرها (هر سطر یکی)", Location = new Point(330, 173), Size = new Size(90, 32) };
			cVariables = new TextBox { Location = new Point(12, 170), Size = new Size(310, 60), Multiline = true, ScrollBars = ScrollBars.Vertical, RightToLeft = RightToLeft.No };
			label5 = new Label { Text = "توضیحات", Location = new Point(330, 241), Size = new Size(90, 20) };
			cDescription = new TextBox { Location = new Point(12, 238), Size = new Size(310, 22) };
			cOK = new Button { Location = new Point(247, 272), Size = new Size(75, 27), Text = "ذخیره" };
			cOK.Click += cOK_Click;
			cClose = new Button { Location = new Point(166, 272), Size = new Size(75, 27), Text = "انصراف", DialogResult = DialogResult.Cancel };

			SuspendLayout();
			AcceptButton = cOK;
			CancelButton = cClose;
			ClientSize = new Size(430, 310);
			Controls.AddRange(new Control[] { label1, cName, label2, cCode, label3, cPattern, label4, cVariables, label5, cDescription, cOK, cClose });
			Font = new Font("Tahoma", 8.25F);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			RightToLeft = RightToLeft.Yes;
			StartPosition = FormStartPosition.CenterParent;
			Text = "الگوی پیامک";
			ResumeLayout(false);
		}
	}
}
