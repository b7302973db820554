namespace SyreVan
{
	partial class fPersonQInfo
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
			this.cInfo = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// cInfo
			this.cInfo.Location = new System.Drawing.Point(5, 5);
			this.cInfo.Name = "cInfo";
			this.cInfo.Size = new System.Drawing.Size(290, 110);
			// fPersonQInfo
			this.ClientSize = new System.Drawing.Size(300, 120);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.cInfo });
			this.Font = SyreVan.Properties.Settings.Default.AccFont;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "fPersonQInfo";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RightToLeftLayout = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "اطلاعات شخص";
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Deactivate += new System.EventHandler(this.fPersonQInfo_Deactivate);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.Label cInfo;
	}
}
