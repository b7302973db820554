using System.Drawing;
using System.Windows.Forms;

namespace SyreVan.UI
{
	partial class FrmMovadianSettings
	{
		private System.ComponentModel.IContainer components = null;
		private Label label1, label2, label3;
		private TextBox cBaseUrl, cClientId, cPrivateKey;
		private CheckBox cEnabled;
		private Button cOK, cClose;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			label1 = new Label { Text = "آدرس سامانه", Location = new Point(330, 15), Size = new Size(100, 20) };
			cBaseUrl = new TextBox { Location = new Point(12, 12), Size = new Size(310, 22), RightToLeft = RightToLeft.No };
			label2 = new Label { Text = "شناسه حافظه", Location = new Point(330, 45), Size = new Size(100, 20) };
			cClientId = new TextBox { Location = new Point(12, 42), Size = new Size(310, 22), RightToLeft = RightToLeft.No };
			label3 = new Label { Text = "کلید خصوصی", Location = new Point(330, 75), Size = new Size(100, 20) };
			cPrivateKey = new TextBox { Location = new Point(12, 72), Size = new Size(310, 80), Multiline = true, ScrollBars = ScrollBars.Vertical, RightToLeft = RightToLeft.No };
			cEnabled = new CheckBox { Text = "ارسال به سامانه مودیان فعال است", Location = new Point(12, 160), Size = new Size(310, 22) };
			cOK = new Button { Location = new Point(247, 192), Size = new Size(75, 27), Text = "ذخیره" };
			cOK.Click += cOK_Click;
			cClose = new Button { Location = new Point(166, 192), Size = new Size(75, 27), Text = "انصراف", DialogResult = DialogResult.Cancel };

			SuspendLayout();
			AcceptButton = cOK;
			CancelButton = cClose;
			ClientSize = new Size(440, 230);
			Controls.AddRange(new Control[] { label1, cBaseUrl, label2, cClientId, label3, cPrivateKey, cEnabled, cOK, cClose });
			Font = new Font("Tahoma", 8.25F);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			RightToLeft = RightToLeft.Yes;
			StartPosition = FormStartPosition.CenterParent;
			Text = "تنظیمات سامانه مودیان";
			ResumeLayout(false);
		}
	}
}
