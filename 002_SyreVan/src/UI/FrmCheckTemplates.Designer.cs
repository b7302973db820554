using System.Drawing;
using System.Windows.Forms;

namespace SyreVan.UI
{
	partial class FrmCheckTemplates
	{
		private System.ComponentModel.IContainer components = null;
		private ListBox cList;
		private Label label1, label2;
		private TextBox cName, cFile;
		private Button cBrowse, cNew, cSave, cDelete, cDesign, cClose;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			cList = new ListBox { Location = new Point(420, 12), Size = new Size(180, 160), FormattingEnabled = true };
			cList.Format += cList_Format;
			cList.SelectedIndexChanged += cList_SelectedIndexChanged;
			label1 = new Label { Text = "نام", Location = new Point(330, 15), Size = new Size(80, 20) };
			cName = new TextBox { Location = new Point(12, 12), Size = new Size(310, 22) };
			label2 = new Label { Text = "فایل الگو", Location = new Point(330, 45), Size = new Size(80, 20) };
			cFile = new TextBox { Location = new Point(43, 42), Size = new Size(279, 22), ReadOnly = true, RightToLeft = RightToLeft.No };
			cBrowse = new Button { Location = new Point(12, 41), Size = new Size(27, 24), Text = "..." };
			cBrowse.Click += cBrowse_Click;
			cDesign = new Button { Location = new Point(12, 72), Size = new Size(110, 27), Text = "طراحی الگو" };
			cDesign.Click += cDesign_Click;
			cNew = new Button { Location = new Point(247, 180), Size = new Size(75, 27), Text = "جدید" };
			cNew.Click += cNew_Click;
			cSave = new Button { Location = new Point(166, 180), Size = new Size(75, 27), Text = "ذخیره" };
			cSave.Click += cSave_Click;
			cDelete = new Button { Location = new Point(85, 180), Size = new Size(75, 27), Text = "حذف" };
			cDelete.Click += cDelete_Click;
			cClose = new Button { Location = new Point(4, 180), Size = new Size(75, 27), Text = "بستن", DialogResult = DialogResult.Cancel };
			cClose.Click += (s, e) => Close();

			SuspendLayout();
			CancelButton = cClose;
			ClientSize = new Size(612, 218);
			Controls.AddRange(new Control[] { cList, label1, cName, label2, cFile, cBrowse, cDesign, cNew, cSave, cDelete, cClose });
			Font = new Font("Tahoma", 8.25F);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			RightToLeft = RightToLeft.Yes;
			StartPosition = FormStartPosition.CenterParent;
			Text = "نمونه های چک";
			ResumeLayout(false);
		}
	}
}
