using System;
using System.Collections;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CyneVex
{
    /// <summary>
    /// Print options of NSPrint: print now or preview, which rows (all, checked or selected, a
    /// from..to range) and, for a list view, which of its columns.
    /// </summary>
    public partial class NSPrintDialog : Form
    {
        private PrintDocument document;
        private ListView listView;
        private int firstRow, lastRow;

        public PrintType ResultAction = PrintType.None;
        public PrintRange ResultRange = PrintRange.All;
        public int ResultFrom;
        public int ResultTo;
        public ArrayList Cols;

        /// <param name="doc">the document whose printer the Printer button sets (may be null)</param>
        /// <param name="canSelectRange">whether the row range can be chosen</param>
        /// <param name="firstRow">first row index offered</param>
        /// <param name="lastRow">last row index offered</param>
        /// <param name="useSelectedInsteadOfChecked">the second range choice means selected rows, not checked ones</param>
        /// <param name="lv">the list whose columns are offered (may be null)</param>
        /// <param name="cols">indexes of the columns chosen at first</param>
        public NSPrintDialog(PrintDocument doc, bool canSelectRange, int firstRow, int lastRow, bool useSelectedInsteadOfChecked, ListView lv, ArrayList cols)
        {
            InitializeComponent();
            document = doc;
            listView = lv;
            this.firstRow = firstRow;
            this.lastRow = lastRow;
            Cols = cols;

            cPrinter.Enabled = doc != null;
            cRangeGroup.Enabled = canSelectRange;
            radioButton4.Text = useSelectedInsteadOfChecked ? "Selected rows" : "Checked rows";
            cFrom.Text = (firstRow + 1).ToString();
            cTo.Text = (lastRow + 1).ToString();
            // Filling the boxes chose From..To; All is the default.
            radioButton3.Checked = true;

            cColumns.Enabled = lv != null;
            if (lv != null)
                foreach (ColumnHeader c in lv.Columns)
                    cColumns.Items.Add(c.Text, cols == null || cols.Contains(c.Index));
        }

        private void cPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.Document = document;
            printDialog1.ShowDialog();
        }

        private void cOK_Click(object sender, EventArgs e)
        {
            ResultAction = cPrint.Checked ? PrintType.Print : PrintType.None;
            ResultRange = radioButton4.Checked ? PrintRange.Checked : radioButton5.Checked ? PrintRange.FromTo : PrintRange.All;
            // The boxes show row numbers from 1; the results are row indexes within firstRow..lastRow.
            int from, to;
            ResultFrom = int.TryParse(cFrom.Text, out from) ? Math.Min(Math.Max(from - 1, firstRow), lastRow) : firstRow;
            ResultTo = int.TryParse(cTo.Text, out to) ? Math.Min(Math.Max(to - 1, ResultFrom), lastRow) : lastRow;
            if (listView != null)
            {
                Cols = new ArrayList();
                foreach (int i in cColumns.CheckedIndices) Cols.Add(i);
            }
        }

        private void cFrom_TextChanged(object sender, EventArgs e)
        {
            radioButton5.Checked = true;
        }

        private void cFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)) e.Handled = true;
        }
    }
}
