using System;
using System.Drawing;
using System.Windows.Forms;
using CyneVex;

namespace SyreVan
{
    /// <summary>
    /// Find box of a list grid: each "next" moves to the next row (after the current one, wrapping
    /// round) having a visible cell whose shown text contains the searched text.
    /// </summary>
    public class fGridViewSearch : Form
    {
        private DataGridView gridView;
        private TextBox cText;
        private Button cFind;
        private Button cClose;
        private Label label1;

        public fGridViewSearch(DataGridView gridView)
        {
            this.gridView = gridView;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.cText = new TextBox();
            this.cFind = new Button();
            this.cClose = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(250, 15);
            this.label1.Text = "جستجو:";
            this.cText.Location = new Point(12, 12);
            this.cText.Name = "cText";
            this.cText.Size = new Size(230, 22);
            this.cFind.Location = new Point(92, 44);
            this.cFind.Name = "cFind";
            this.cFind.Size = new Size(72, 28);
            this.cFind.Text = "بعدی";
            this.cFind.Click += new EventHandler(this.cFind_Click);
            this.cClose.DialogResult = DialogResult.Cancel;
            this.cClose.Location = new Point(12, 44);
            this.cClose.Name = "cClose";
            this.cClose.Size = new Size(72, 28);
            this.cClose.Text = "بستن";
            this.cClose.Click += delegate { Close(); };
            this.AcceptButton = this.cFind;
            this.CancelButton = this.cClose;
            this.ClientSize = new Size(310, 84);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cText);
            this.Controls.Add(this.cFind);
            this.Controls.Add(this.cClose);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "fGridViewSearch";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "جستجو";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void cFind_Click(object sender, EventArgs e)
        {
            int row = FindNext(gridView, cText.Text);
            if (row < 0)
            {
                NSMessageBox.Show("یافت نشد.", "جستجو");
                return;
            }
            gridView.ClearSelection();
            gridView.Rows[row].Selected = true;
            foreach (DataGridViewCell c in gridView.Rows[row].Cells)
                if (c.Visible) { gridView.CurrentCell = c; break; }
        }

        /// <summary>Index of the next row after the current one whose shown text contains text; -1 when none.</summary>
        public static int FindNext(DataGridView gridView, string text)
        {
            if (string.IsNullOrEmpty(text) || gridView.Rows.Count == 0) return -1;
            int start = gridView.CurrentRow == null ? -1 : gridView.CurrentRow.Index;
            int n = gridView.Rows.Count;
            for (int k = 1; k <= n; k++)
            {
                DataGridViewRow r = gridView.Rows[(start + k + n) % n];
                foreach (DataGridViewCell c in r.Cells)
                    if (c.Visible && c.FormattedValue != null &&
                        c.FormattedValue.ToString().IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                        return r.Index;
            }
            return -1;
        }
    }
}
