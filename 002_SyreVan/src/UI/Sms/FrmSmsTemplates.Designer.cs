using System.Drawing;
using System.Windows.Forms;

namespace SyreVan.UI.Sms
{
	partial class FrmSmsTemplates
	{
		private System.ComponentModel.IContainer components = null;
		private ListBox cList;
		private Label label1, label2, label3, label4;
		private TextBox cName, cHeader, cBody, cFooter;
		private Button cNew, cSave, cDelete, cClose;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			cList = new ListBox { Location = new Point(420, 12), Size = new Size(180, 290) };
			cList.SelectedIndexChanged += cList_SelectedIndexChanged;
			label1 = new Label { Text = "نام", Location = new Point(330, 15), Size = new Size(80, 20) };
			cName = new TextBox { Location = new Point(12, 12), Size = new Size(310, 22) };
			label2 = new Label { Text = "سرآغاز", Location = new Point(330, 45), Size = new Size(80, 20) };
			cHeader = new TextBox { Location = new Point(12, 42), Size = new Size(310, 22) };
			label3 = new Label { Text = "متن", Location = new Point(330, 75), Size = new Size(80, 20) };
			cBody = new TextBox { Location = new Point(12, 72), Size = new Size(310, 170), Multiline = true, ScrollBars = ScrollBars.Vertical };
			label4 = new Label { Text = "پایان", Location = new Point(330, 253), Size = new Size(80, 20) };
			cFooter = new TextBox { Location = new Point(12, 250), Size = new Size(310, 22) };
			cNew = new Button { Location = new Point(247, 310), Size = new Size(75, 27), Text = "جدید" };
			cNew.Click += cNew_Click;
			cSave = new Button { Location = new Point(166, 310), Size = new Size(75, 27), Text = "ذخیره" };
			cSave.Click += cSave_Click;
			cDelete = new Button { Location = new Point(85, 310), Size = new Size(75, 27), Text = "حذف" };
			cDelete.Click += cDelete_Click;
			cClose = new Button { Location = new Point(4, 310), Size = new Size(75, 27), Text = "بستن", DialogResult = DialogResult.Cancel };

			SuspendLayout();
			CancelButton = cClose;
			ClientSize = new Size(612, 348);
			Controls.AddRange(new Control[] { cList, label1, cName, label2, cHeader, label3, cBody, label4, cFooter, cNew, cSave, cDelete, cClose });
			Font = new Font("Tahoma", 8.25F);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			RightToLeft = RightToLeft.Yes;
			StartPosition = FormStartPosition.CenterParent;
			Text = "نمونه های پیامک";
			ResumeLayout(false);
		}
	}
}
