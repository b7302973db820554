using System.Drawing;
using System.Windows.Forms;

namespace SyreVan.UI
{
	partial class FrmMovadianUnits
	{
		private System.ComponentModel.IContainer components = null;
		private DataGridView cList;
		private Label label1, label2;
		private TextBox cCode, cName;
		private Button cSave, cDelete, cClose;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			cList = new DataGridView
			{
				Location = new Point(12, 12), Size = new Size(396, 250), ReadOnly = true, AllowUserToAddRows = false,
				AllowUserToDeleteRows = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
				AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
			};
			cList.SelectionChanged += cList_SelectionChanged;
			label1 = new Label { Text = "کد", Location = new Point(350, 273), Size = new Size(58, 20) };
			cCode = new TextBox { Location = new Point(244, 270), Size = new Size(100, 22), RightToLeft = RightToLeft.No };
			label2 = new Label { Text = "نام", Location = new Point(200, 273), Size = new Size(38, 20) };
			cName = new TextBox { Location = new Point(12, 270), Size = new Size(182, 22) };
			cSave = new Button { Location = new Point(333, 302), Size = new Size(75, 27), Text = "ذخیره" };
			cSave.Click += cSave_Click;
			cDelete = new Button { Location = new Point(252, 302), Size = new Size(75, 27), Text = "حذف" };
			cDelete.Click += cDelete_Click;
			cClose = new Button { Location = new Point(12, 302), Size = new Size(75, 27), Text = "بستن", DialogResult = DialogResult.Cancel };

			SuspendLayout();
			CancelButton = cClose;
			ClientSize = new Size(420, 340);
			Controls.AddRange(new Control[] { cList, label1, cCode, label2, cName, cSave, cDelete, cClose });
			Font = new Font("Tahoma", 8.25F);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			RightToLeft = RightToLeft.Yes;
			StartPosition = FormStartPosition.CenterParent;
			Text = "واحد های مودیان";
			ResumeLayout(false);
		}
	}
}
