/*
 * Finds text in either a WinForms DataGridView or a DevExpress GridView. Each public FindNext
 * reduces its grid to a row count, a start row and a function giving a row's shown texts. The
 * private FindNext walks the rows from there, and the click handler selects the row it finds or
 * reports that nothing matched.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CyneVex;
using DevExpress.XtraGrid.Views.Grid;

namespace SyreVan
{
    /// <summary>
    /// Find box of a list or report grid: each "next" moves to the next row (after the current one,
    /// wrapping round) having a visible cell whose shown text contains the searched text.
    /// </summary>
    public class fGridViewSearch : Form
    {
        private DataGridView gridView;
        private GridView view;
        private TextBox cText;
        private Button cFind;
        private Button cClose;
        private Label label1;

        /// <summary>
        /// The GridView constructor passes null here and sets view afterwards; a non-null view is
        /// what makes cFind_Click search the report grid.
        /// </summary>
        public fGridViewSearch(DataGridView gridView)
        {
            this.gridView = gridView;
            InitializeComponent();
        }

        /// <summary>The find box of a report's grid (GridControl): its rows and texts as shown.</summary>
        public fGridViewSearch(GridView view) : this((DataGridView)null)
        {
            this.view = view;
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
            int row = view != null ? FindNext(view, cText.Text) : FindNext(gridView, cText.Text);
            if (row < 0)
            {
                NSMessageBox.Show("یافت نشد.", "جستجو");
                return;
            }
            if (view != null)
            {
                view.FocusedRowHandle = row;
                return;
            }
            gridView.ClearSelection();
            gridView.Rows[row].Selected = true;
            // Makes the row's first visible cell current, which also brings the row into view.
            foreach (DataGridViewCell c in gridView.Rows[row].Cells)
                if (c.Visible) { gridView.CurrentCell = c; break; }
        }

        /// <summary>Index of the next row after the current one whose shown text contains text; -1 when none.</summary>
        public static int FindNext(DataGridView gridView, string text)
        {
            // With no current row, start is -1, so the search begins at row 0.
            return FindNext(text, gridView.Rows.Count, gridView.CurrentRow == null ? -1 : gridView.CurrentRow.Index,
                r => gridView.Rows[r].Cells.Cast<DataGridViewCell>().Where(c => c.Visible && c.FormattedValue != null).Select(c => c.FormattedValue.ToString()));
        }

        /// <summary>The same in a report's grid: the row handle after the focused one; -1 when none.</summary>
        public static int FindNext(GridView view, string text)
        {
            return FindNext(text, view.RowCount, view.FocusedRowHandle, r => view.VisibleColumns.Select(c => view.GetRowCellDisplayText(r, c)));
        }

        static int FindNext(string text, int n, int start, Func<int, IEnumerable<string>> texts)
        {
            // Empty text or an empty grid finds nothing rather than matching every row.
            if (string.IsNullOrEmpty(text) || n == 0) return -1;
            for (int k = 1; k <= n; k++)
            {
                // Visits each row once, starting after start and wrapping: with n = 5 and start =
                // 3, k = 1..5 gives rows 4, 0, 1, 2, 3; the added n keeps r non-negative when
                // start is -1. The current row comes last, so it matches only if no other row
                // does.
                int r = ((start + k) % n + n) % n;
                if (texts(r).Any(t => t.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0))
                    return r;
            }
            return -1;
        }
    }
}
