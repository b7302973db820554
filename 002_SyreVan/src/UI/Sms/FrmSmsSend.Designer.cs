using System.Drawing;
using System.Windows.Forms;

namespace SyreVan.UI.Sms
{
	partial class FrmSmsSend
	{
		private System.ComponentModel.IContainer components = null;
		private Label label1, label2, label3, label4, label5, label6;
		private TextBox cNumbers, cText, cUser, cPassword, cLine;
		private ComboBox cTemplate;
		private Button cSend, cCredit, cRequestCredit, cSaveAccount, cClose;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		static Label NewLabel(string text, int y)
		{
			return new Label { Text = text, Location = new Point(360, y + 3), Size = new Size(100, 20) };
		}

		private void InitializeComponent()
		{
			label1 = NewLabel("گیرندگان", 12);
			cNumbers = new TextBox { Location = new Point(12, 12), Size = new Size(340, 60), Multiline = true, ScrollBars = ScrollBars.Vertical, RightToLeft = RightToLeft.No };
			label2 = NewLabel("نمونه پیامک", 80);
			cTemplate = new ComboBox { Location = new Point(12, 80), Size = new Size(340, 22), DropDownStyle = ComboBoxStyle.DropDownList };
			cTemplate.SelectedIndexChanged += cTemplate_SelectedIndexChanged;
			label3 = NewLabel("متن پیامک", 110);
			cText = new TextBox { Location = new Point(12, 110), Size = new Size(340, 90), Multiline = true, ScrollBars = ScrollBars.Vertical };
			cSend = new Button { Location = new Point(277, 208), Size = new Size(75, 27), Text = "ارسال" };
			cSend.Click += cSend_Click;
			label4 = NewLabel("نام کاربری پنل", 250);
			cUser = new TextBox { Location = new Point(192, 250), Size = new Size(160, 22), RightToLeft = RightToLeft.No };
			label5 = NewLabel("رمز پنل", 278);
			cPassword = new TextBox { Location = new Point(192, 278), Size = new Size(160, 22), RightToLeft = RightToLeft.No, UseSystemPasswordChar = true };
			label6 = NewLabel("شماره خط", 306);
			cLine = new TextBox { Location = new Point(192, 306), Size = new Size(160, 22), RightToLeft = RightToLeft.No };
			cSaveAccount = new Button { Location = new Point(12, 250), Size = new Size(170, 27), Text = "ذخیره مشخصات پنل" };
			cSaveAccount.Click += cSaveAccount_Click;
			cCredit = new Button { Location = new Point(12, 283), Size = new Size(170, 27), Text = "مشاهده اعتبار" };
			cCredit.Click += cCredit_Click;
			cRequestCredit = new Button { Location = new Point(12, 316), Size = new Size(170, 27), Text = "درخواست شارژ" };
			cRequestCredit.Click += cRequestCredit_Click;
			cClose = new Button { Location = new Point(12, 350), Size = new Size(75, 27), Text = "بستن", DialogResult = DialogResult.Cancel };

			SuspendLayout();
			CancelButton = cClose;
			ClientSize = new Size(470, 388);
			Controls.AddRange(new Control[] { label1, cNumbers, label2, cTemplate, label3, cText, cSend, label4, cUser, label5, cPassword, label6, cLine, cSaveAccount, cCredit, cRequestCredit, cClose });
			Font = new Font("Tahoma", 8.25F);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			RightToLeft = RightToLeft.Yes;
			StartPosition = FormStartPosition.CenterParent;
			Text = "ارسال پیامک";
			ResumeLayout(false);
		}
	}
}
