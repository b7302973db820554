/*
 * Shows a print options form where the user picks one output method, a row range, paper size and
 * orientation, a printer and, optionally, a column design. The constructor enables each method and
 * range radio button by testing its bit in the caller's mask, checks the default, and fills the
 * range boxes, column list and paper sizes from the grid and the given design. Both the
 * constructor and cOK_Click map array position i to the flag value 2^i. On OK the choices are
 * written to the public fields, which the caller reads after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CyneVex.Properties;

namespace CyneVex
{
    public partial class fPrintDialog : Form
    {
        /// <summary>
        /// Array order ties each button to a flag: cPrint is 1, cPreview 2, cExportPdf 4 and so on,
        /// so reordering this list changes which PrintMethods value a button means.
        /// </summary>
        private RadioButton[] PrintOptions;
        private RadioButton[] PrintRanges;
        public PrintMethods PrintMethod;
        public PrintRange2 PrintRange;
        public PrintDesign PrintDesign;
        public List<ColumnInfo> Columns;

        public fPrintDialog(PrintMethods AvailablePrintOptions, PrintRange2 AvailablePrintRange, bool CanDesign, PrintMethods defaultPrintOption, PrintRange2 defaultPrintRange, PrintDesign defaultPrintDesign, DataGridView gridView)
        {
            InitializeComponent();

            nsTranslator1.Act();

            PrintOptions = new RadioButton[] { cPrint, cPreview, cExportPdf, cExportExcel, cExportWord, cEmailPdf, cEmailExcel, cEmailWord, cFax };
            PrintRanges = new RadioButton[] { radioButton3, radioButton4, radioButton1, radioButton5 };

            // init
            PrintOptions[0].Checked = true;

            // evaluate print methods
            for (int i = 0, j = 1; i < PrintOptions.Length; i++, j *= 2)
            {
                PrintOptions[i].Enabled = (AvailablePrintOptions & (PrintMethods)j) != 0;
                // A default with no single matching bit, such as zero or a combination, leaves
                // cPrint checked.
                if (defaultPrintOption == (PrintMethods)j) PrintOptions[i].Checked = true;
            }

            // evaluate range
            FromRow = 1; RowsCount = ToRow = (gridView == null) ? 0 : gridView.Rows.Count; cFrom.Text = "1"; cTo.Text = ToRow.ToString();

            // init
            PrintRanges[0].Checked = true;

            // Same scheme for ranges: All is 1, Checked Rows 2, Selected Rows 4, From..To 8.
            for (int i = 0, j = 1; i < PrintRanges.Length; i++, j *= 2)
            {
                PrintRanges[i].Enabled = (AvailablePrintRange & (PrintRange2)j) != 0;
                if (defaultPrintRange == (PrintRange2)j) PrintRanges[i].Checked = true;
            }

            // design
            cDesign.Enabled = CanDesign;
            PrintDesign = defaultPrintDesign;
            // cPortrait starts checked, so only the Landscape case needs setting here.
            cLandscape.Checked = PrintDesign.PaperOrientation == PaperOrientation.Landscape;

            // Save
            PrintMethod = defaultPrintOption;
            // If the user cancels, these defaults are what the caller still sees, since only
            // cOK_Click overwrites them.
            PrintRange = defaultPrintRange;

            Columns = new List<ColumnInfo>();

            if (gridView != null)
            {
                List<DataGridViewColumn> columns = new List<DataGridViewColumn>();

                foreach (DataGridViewColumn c in gridView.Columns) columns.Add(c);

                // Sorting by DisplayIndex puts Columns in on-screen order, while ColumnInfo still
                // keeps each column's Index.
                columns.Sort(delegate(DataGridViewColumn a, DataGridViewColumn b)
                {
                    return a.DisplayIndex.CompareTo(b.DisplayIndex);
                });
                
                // A 100-pixel-wide column is stored as 1500; a column with an empty header is
                // recorded as not visible.
                foreach (DataGridViewColumn c in columns) Columns.Add(new ColumnInfo(c.Index, c.Width * 15, c.Visible && c.HeaderText != "", c.HeaderText));
            }


            cPaperSize.Items.Clear(); cPaperSize.Items.AddRange(Enum.GetNames(typeof(PaperSize)));

            string paperSize = PrintDesign.PaperSize.ToString();
            cPaperSize.SelectedIndex = cPaperSize.Items.IndexOf(paperSize);

            printDialog1.PrinterSettings.PrinterName = defaultPrintDesign.PrinterName;
        }

        private void cPrintSetup_Click(object sender, EventArgs e)
        {
            printDialog1.AllowSomePages = true;
            printDialog1.ShowHelp = true;
            // The dialog result is ignored; cOK_Click reads the printer name from PrinterSettings.
            DialogResult dr = printDialog1.ShowDialog();
        }

        private void cOK_Click(object sender, EventArgs e)
        {
            int j = 1;
            foreach (RadioButton radio in PrintOptions) { if (radio.Checked) { PrintMethod = (PrintMethods)j; break; } j *= 2; }
            j = 1;
            foreach (RadioButton radio in PrintRanges) { if (radio.Checked) { PrintRange = (PrintRange2)j; break; } j *= 2; }

            // With 50 rows, From "0" becomes 1, To "80" becomes 50, and To "3" with From 10
            // becomes 10. Text that fails to parse keeps the earlier value.
            if (Int32.TryParse(cFrom.Text, out j)) FromRow = Math.Min(Math.Max(j, 1), RowsCount);
            if (Int32.TryParse(cTo.Text, out j)) ToRow = Math.Min(Math.Max(j, FromRow), RowsCount);

            PrintDesign.PaperOrientation = cLandscape.Checked ? PaperOrientation.Landscape : PaperOrientation.Portrait;


            // paper size
            PrintDesign.PaperSize = (PaperSize)Array.FindIndex(Enum.GetNames(typeof(PaperSize)), delegate(string a)
            {
                // The matching position in the enum's name list is cast to PaperSize.
                return a.Equals(cPaperSize.Text);
            });

            PrintDesign.PrinterName = printDialog1.PrinterSettings.PrinterName;
 
        }

        private void cTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the characters 0 to 9 reach the box; every other key character is marked
            // handled and dropped.
            if (e.KeyChar < '0' || e.KeyChar > '9') e.Handled = true;
        }

        private void cFrom_TextChanged(object sender, EventArgs e)
        {
            // Setting cTo.Text in the constructor also fires this, which is why the range defaults
            // are applied afterwards.
            radioButton5.Checked = true;
        }

        public int FromRow;
        public int ToRow;
        private int RowsCount;

        private void cDesign_Click(object sender, EventArgs e)
        {
            // Columns and PrintDesign are replaced only when the design dialog returns OK.
            fPrintDesign f = new fPrintDesign(Columns, PrintDesign);
            if (f.ShowDialog() == DialogResult.OK)
            {
                PrintDesign = f.PrintDesign;
                Columns = f.Columns;
            }
        }
    }
}
