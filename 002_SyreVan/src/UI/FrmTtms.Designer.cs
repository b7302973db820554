using System.Drawing;
using System.Windows.Forms;

namespace SyreVan.UI
{
	partial class FrmTtms
	{
		private System.ComponentModel.IContainer components = null;
		private Label label1, label2;
		private NumericUpDown cYear;
		private ComboBox cSeason;
		private Button cOK, cClose;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			label1 = new Label { Text = "سال", Location = new Point(190, 15), Size = new Size(80, 20) };
			cYear = new NumericUpDown { Location = new Point(12, 12), Size = new Size(170, 22), Minimum = 1300, Maximum = 1500, RightToLeft = RightToLeft.No };
			label2 = new Label { Text = "فصل", Location = new Point(190, 45), Size = new Size(80, 20) };
			cSeason = new ComboBox { Location = new Point(12, 42), Size = new Size(170, 22), DropDownStyle = ComboBoxStyle.DropDownList };
			cSeason.Items.AddRange(new object[] { "بهار", "تابستان", "پاییز", "زمستان" });
			cOK = new Button { Location = new Point(107, 80), Size = new Size(75, 27), Text = "ایجاد فایل" };
			cOK.Click += cOK_Click;
			cClose = new Button { Location = new Point(26, 80), Size = new Size(75, 27), Text = "بستن", DialogResult = DialogResult.Cancel };
			cClose.Click += (s, e) => Close();

			SuspendLayout();
			AcceptButton = cOK;
			CancelButton = cClose;
			ClientSize = new Size(280, 118);
			Controls.AddRange(new Control[] { label1, cYear, label2, cSeason, cOK, cClose });
			Font = new Font("Tahoma", 8.25F);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			RightToLeft = RightToLeft.Yes;
			StartPosition = FormStartPosition.CenterParent;
			Text = "ایجاد فایل مالیات (TTMS)";
			ResumeLayout(false);
		}
	}
}
