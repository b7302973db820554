namespace SyreVan
{
	partial class fChecksRec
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
			this.components = new System.ComponentModel.Container();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.systemTaskPane = new XPExplorerBar.TaskPane();
			this.cSelectExpando = new XPExplorerBar.Expando();
			this.cSelect = new System.Windows.Forms.Button();
			this.cSelectChecked = new System.Windows.Forms.Button();
			this.tasksExpando = new XPExplorerBar.Expando();
			this.cNew = new XPExplorerBar.TaskItem();
			this.cEdit = new XPExplorerBar.TaskItem();
			this.cView = new XPExplorerBar.TaskItem();
			this.cDelete = new XPExplorerBar.TaskItem();
			this.cRefresh = new XPExplorerBar.TaskItem();
			this.cSearch = new XPExplorerBar.TaskItem();
			this.cClose = new XPExplorerBar.TaskItem();
			this.filterExpando = new XPExplorerBar.Expando();
			this.cName = new XPExplorerBar.XPTextBox();
			this.cApplyFilter = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).BeginInit();
			this.SuspendLayout();
			// dataGridView1
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
			this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.TabIndex = 0;
			// cSelect, cSelectChecked
			this.cSelect.Name = "cSelect";
			this.cSelect.Size = new System.Drawing.Size(170, 26);
			this.cSelect.Text = "انتخاب";
			this.cSelectChecked.Name = "cSelectChecked";
			this.cSelectChecked.Size = new System.Drawing.Size(170, 26);
			this.cSelectChecked.Text = "انتخاب علامت خورده ها";
			// cSelectExpando
			this.cSelectExpando.Name = "cSelectExpando";
			this.cSelectExpando.Text = "انتخاب";
			this.cSelectExpando.Items.AddRange(new System.Windows.Forms.Control[] { this.cSelect, this.cSelectChecked });
			// task items
			this.cNew.Name = "cNew"; this.cNew.Text = "چک دریافتی جدید";
			this.cEdit.Name = "cEdit"; this.cEdit.Text = "اصلاح چک دریافتی";
			this.cView.Name = "cView"; this.cView.Text = "مشاهده چک دریافتی";
			this.cDelete.Name = "cDelete"; this.cDelete.Text = "حذف چک دریافتی";
			this.cRefresh.Name = "cRefresh"; this.cRefresh.Text = "بازخوانی";
			this.cSearch.Name = "cSearch"; this.cSearch.Text = "جستجو";
			this.cClose.Name = "cClose"; this.cClose.Text = "بستن";
			// tasksExpando
			this.tasksExpando.Name = "tasksExpando";
			this.tasksExpando.Text = "عملیات";
			this.tasksExpando.Items.AddRange(new System.Windows.Forms.Control[] { this.cNew, this.cEdit, this.cView, this.cDelete, this.cRefresh, this.cSearch, this.cClose });
			// filterExpando
			this.cName.Name = "cName";
			this.cName.Size = new System.Drawing.Size(170, 23);
			this.cApplyFilter.Name = "cApplyFilter";
			this.cApplyFilter.Size = new System.Drawing.Size(170, 26);
			this.cApplyFilter.Text = "اعمال فیلتر";
			this.filterExpando.Name = "filterExpando";
			this.filterExpando.Text = "فیلتر (شماره چک، بانک، در وجه)";
			this.filterExpando.Items.AddRange(new System.Windows.Forms.Control[] { this.cName, this.cApplyFilter });
			// systemTaskPane
			this.systemTaskPane.Dock = System.Windows.Forms.DockStyle.Right;
			this.systemTaskPane.Name = "systemTaskPane";
			this.systemTaskPane.Size = new System.Drawing.Size(200, 500);
			this.systemTaskPane.Expandos.AddRange(new System.Windows.Forms.Control[] { this.cSelectExpando, this.tasksExpando, this.filterExpando });
			// fChecksRec
			this.ClientSize = new System.Drawing.Size(800, 500);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.systemTaskPane);
			this.Font = SyreVan.Properties.Settings.Default.AccFont;
			this.Name = "fChecksRec";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RightToLeftLayout = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "چکهای دریافتی";
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.DataGridView dataGridView1;
		private XPExplorerBar.TaskPane systemTaskPane;
		private XPExplorerBar.Expando cSelectExpando, tasksExpando, filterExpando;
		private System.Windows.Forms.Button cSelect, cSelectChecked, cApplyFilter;
		private XPExplorerBar.TaskItem cNew, cEdit, cView, cDelete, cRefresh, cSearch, cClose;
		private XPExplorerBar.XPTextBox cName;
	}
}
