using System.Drawing;
using System.Windows.Forms;

namespace SyreVan.UI.Sms
{
	partial class FrmSmsHistory
	{
		private System.ComponentModel.IContainer components = null;
		private DataGridView dataGridView1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			dataGridView1 = new DataGridView
			{
				Dock = DockStyle.Fill,
				ReadOnly = true,
				AllowUserToAddRows = false,
				AllowUserToDeleteRows = false,
				AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
				SelectionMode = DataGridViewSelectionMode.FullRowSelect
			};
			SuspendLayout();
			ClientSize = new Size(640, 400);
			Controls.Add(dataGridView1);
			Font = new Font("Tahoma", 8.25F);
			RightToLeft = RightToLeft.Yes;
			StartPosition = FormStartPosition.CenterParent;
			Text = "تاریخچه پیامک ها";
			ResumeLayout(false);
		}
	}
}
