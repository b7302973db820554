/*
 * Edits a table report's print layout: which columns print and in what order, three fonts, several
 * drawing flags and four page margins. fPrintDesign takes the caller's column list and PrintDesign
 * object, shows their values in its controls, and writes changes back into those same objects.
 * Column moves and font picks change them at once. Flags, margins and column visibility are copied
 * only when OK is clicked. PrintDesign holds these settings, can fill itself with defaults, and
 * loads from or saves to a file that defaults to one beside the executable.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
namespace CyneVex
{
    /// <summary>
    /// One report column; of these fields, this form reads and writes only text and visible.
    /// </summary>
    public class ColumnInfo
    {
        public int index; public int width; public bool visible; public string text;
        public ColumnInfo(int index, int width, bool visible, string text)
        {
            this.index = index; this.width = width; this.visible = visible; this.text = text;
        }
    }
    public partial class fPrintDesign : Form
    {
        /// <summary>
        /// The caller's list, changed in place; its order must match checkedListBox1 item for item,
        /// because OK copies check states back by index.
        /// </summary>
        public List<ColumnInfo> Columns;
        public PrintDesign PrintDesign;
        public fPrintDesign(List<ColumnInfo> columns, PrintDesign printDesign)
        {
            InitializeComponent();
            nsTranslator1.Act();
            // Each column becomes a list item in the same order, checked if it is visible.
            Columns = columns; this.PrintDesign = printDesign;
            foreach (var c in Columns)
            {
                int n = checkedListBox1.Items.Add(c.text, c.visible);
            }
            cTitleFont.Text = FontStr(this.PrintDesign.TitleFont);
            cHeaderFont.Text = FontStr(this.PrintDesign.HeaderFont);
            cBodyFont.Text = FontStr(this.PrintDesign.BodyFont);
            cCanGrow.Checked = this.PrintDesign.CanGrow;
            cColored.Checked = this.PrintDesign.Colored;
            cPrintBgColor.Checked = this.PrintDesign.PrintBGColor;
            cVerticalLines.Checked = this.PrintDesign.DrawVerticalLines;
            cContinuousPaper.Checked = this.PrintDesign.ContinuousPaper;
            cHorizontalLines.Checked = this.PrintDesign.DrawHorizontalLines;
            ctitleShadow.Checked = this.PrintDesign.ShadowTitle;
            // Stored margins are divided by conv and rounded for display, so 150 shows as 3 (150 /
            // 56.68 ≈ 2.65).
            cTop.Text = ((int)Math.Round(this.PrintDesign.Margins.Top / conv)).ToString();
            cBottom.Text = ((int)Math.Round(this.PrintDesign.Margins.Bottom / conv)).ToString();
            cLeft.Text = ((int)Math.Round(this.PrintDesign.Margins.Left / conv)).ToString();
            cRight.Text = ((int)Math.Round(this.PrintDesign.Margins.Right / conv)).ToString();
            cFitColumns.Checked = this.PrintDesign.FitColumns;
        }
        /// <summary>
        /// Factor between stored margin units and the whole numbers shown in the margin boxes; OK
        /// multiplies by it, so a shown 3 is saved as 170, not the 150 it came from.
        /// </summary>
        double conv = 56.68;
        string FontStr(Font f)
        {
            // Gives text such as "Tahoma, 8.25, Regular".
            return f.Name + ", " + f.Size + ", " + f.Style;
        }
        /// <summary>
        /// Runs before the OK button's DialogResult closes the form. Fonts and column order are not
        /// copied here, because their handlers already wrote them.
        /// </summary>
        private void cOK_Click(object sender, EventArgs e)
        {
            double x;
            // Index i in the list and in Columns is the same column, because the move buttons
            // reorder both together.
            for (int i = 0; i < checkedListBox1.Items.Count; i++) Columns[i].visible = checkedListBox1.GetItemCheckState(i) == CheckState.Checked;
            this.PrintDesign.CanGrow = cCanGrow.Checked;
            this.PrintDesign.Colored = cColored.Checked;
            this.PrintDesign.PrintBGColor = cPrintBgColor.Checked;
            this.PrintDesign.DrawVerticalLines = cVerticalLines.Checked;
            this.PrintDesign.ContinuousPaper = cContinuousPaper.Checked;
            this.PrintDesign.DrawHorizontalLines = cHorizontalLines.Checked;
            this.PrintDesign.ShadowTitle = ctitleShadow.Checked;
            // A margin box left empty fails TryParse, so that margin keeps its old value.
            if (double.TryParse(cTop.Text, out x)) this.PrintDesign.Margins.Top = (int)Math.Round(x * conv);
            if (double.TryParse(cBottom.Text, out x)) this.PrintDesign.Margins.Bottom = (int)Math.Round(x * conv);
            if (double.TryParse(cLeft.Text, out x)) this.PrintDesign.Margins.Left = (int)Math.Round(x * conv);
            if (double.TryParse(cRight.Text, out x)) this.PrintDesign.Margins.Right = (int)Math.Round(x * conv);
            this.PrintDesign.FitColumns = cFitColumns.Checked;
        }
        /// <summary>
        /// Moves the selected column up one place. For [A,B,C] with C selected, inserting C at 1
        /// gives [A,C,B,C]. The old C has shifted to index 3, so its check state is read from there
        /// and then that entry is removed, leaving [A,C,B].
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            int i = checkedListBox1.SelectedIndex;
            // Covers both no selection (-1) and the top item, which cannot move up.
            if (i < 1) return;
            checkedListBox1.Items.Insert(i - 1, checkedListBox1.Items[i]);
            checkedListBox1.SetItemCheckState(i - 1, checkedListBox1.GetItemCheckState(i + 1));
            checkedListBox1.Items.RemoveAt(i + 1);
            checkedListBox1.SelectedIndex = i - 1;
            Columns.Insert(i - 1, Columns[i]);
            Columns.RemoveAt(i + 1);
        }

        /// <summary>
        /// Moves the selected column down one place. For [A,B,C] with A selected, a copy of A goes
        /// in at 2, giving [A,B,A,C]. Removing index 0 leaves [B,A,C], and the selection follows A
        /// to index 1.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            int i = checkedListBox1.SelectedIndex;
            if (i == -1) return;
            if (i == checkedListBox1.Items.Count - 1) return;
            checkedListBox1.Items.Insert(i + 2, checkedListBox1.Items[i]);
            checkedListBox1.SetItemCheckState(i + 2, checkedListBox1.GetItemCheckState(i));
            checkedListBox1.Items.RemoveAt(i);
            checkedListBox1.SelectedIndex = i + 1;
            Columns.Insert(i + 2, Columns[i]);
            Columns.RemoveAt(i);
        }

        /// <summary>
        /// The dialog opens on the current title font. The new font is written to PrintDesign right
        /// away, so cancelling the form later does not undo it.
        /// </summary>
        private void cTitleFont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            fontDialog1.Font = this.PrintDesign.TitleFont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                this.PrintDesign.TitleFont = fontDialog1.Font;
                (sender as LinkLabel).Text = FontStr(fontDialog1.Font);
            }
        }

        /// <summary>
        /// Same steps as the title font, for the header font.
        /// </summary>
        private void cHeaderFont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            fontDialog1.Font = this.PrintDesign.HeaderFont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                this.PrintDesign.HeaderFont = fontDialog1.Font;
                (sender as LinkLabel).Text = FontStr(fontDialog1.Font);
            }
        }

        /// <summary>
        /// Same steps as the title font, for the body font.
        /// </summary>
        private void cBodyFont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            fontDialog1.Font = this.PrintDesign.BodyFont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                this.PrintDesign.BodyFont = fontDialog1.Font;
                (sender as LinkLabel).Text = FontStr(fontDialog1.Font);
            }
        }

        /// <summary>
        /// Shared by all four margin boxes. It drops any typed key that is not a digit, while
        /// Backspace and other control keys still pass.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)) e.Handled = true;
        }
    }
    /// <summary>
    /// Report print settings that NSSettings reads and writes by type.
    /// </summary>
    public class PrintDesign
    {
        public Font BodyFont, HeaderFont, TitleFont;
        public bool CanGrow, PrintBGColor, Colored;
        public bool DrawVerticalLines, ContinuousPaper, DrawHorizontalLines;
        public bool ShadowTitle;
        public CrystalDecisions.Shared.PaperSize PaperSize;
        public CrystalDecisions.Shared.PaperOrientation PaperOrientation;
        public System.Drawing.Printing.Margins Margins;
        public bool FitColumns;
        public String PrinterName;
        /// <summary>
        /// Two designs are equal when every setting matches. Fonts and margins are compared with
        /// Equals, and the printer name by string value.
        /// </summary>
        public override bool Equals(object obj)
        {
            PrintDesign p = obj as PrintDesign;
            if (p == null) return false; else
            return p.BodyFont.Equals(BodyFont) && p.HeaderFont.Equals(HeaderFont) && p.TitleFont.Equals(TitleFont) &&
                p.CanGrow == CanGrow && p.PrintBGColor == PrintBGColor && p.Colored == Colored && p.DrawVerticalLines == DrawVerticalLines &&
                p.ContinuousPaper== ContinuousPaper && p.DrawHorizontalLines == DrawHorizontalLines && p.ShadowTitle == ShadowTitle &&
                p.PaperSize == PaperSize && p.PaperOrientation == PaperOrientation && p.Margins.Equals(Margins) && p.FitColumns == FitColumns && p.PrinterName == PrinterName;
        }

        public PrintDesign()
        {
        }
        /// <summary>
        /// Fills every field with fixed defaults: three fonts, most flags on, A4 portrait, and 150
        /// on each margin.
        /// </summary>
        public void LoadDefaultFarsi()
        {
            BodyFont = new Font("Mitra Mazar", 11);
            HeaderFont = new Font("Mitra Mazar", 11, FontStyle.Bold);
            TitleFont = new Font("Titr Mazar", 11);
            CanGrow = true; PrintBGColor = true;
            ShadowTitle = false; Colored = true;
            DrawVerticalLines = true; ContinuousPaper = false; DrawHorizontalLines = true;
            PaperSize = CrystalDecisions.Shared.PaperSize.PaperA4;
            PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            Margins = new System.Drawing.Printing.Margins(150, 150, 150, 150);
            FitColumns = true;
            PrinterName = "";
        }
        public static string DefaultSavePath()
        {
            return GetFullPath("PrintDesign.xml");
        }
        /// <summary>
        /// Combines the file name with the executable's folder and normalizes the result into an
        /// absolute path.
        /// </summary>
        public static string GetFullPath(string filename)
        {
            string executingPath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            string savePath = Path.Combine(executingPath, filename);
            savePath = Path.GetFullPath(savePath);
            return savePath;
        }
        /// <summary>
        /// An empty path means the default file. This object is passed to the loader as its target.
        /// </summary>
        public bool Load(string filePath)
        {
            if (filePath == "") filePath = DefaultSavePath();
            object o = this;
            var result = NSCommon.NSSettings.Load(filePath, typeof(PrintDesign), o);
            // Defaults are applied when loading fails or leaves BodyFont null. The returned value
            // is still the loader's own result, so it can be true even after defaults were filled
            // in.
            if (!result || BodyFont == null) LoadDefaultFarsi();
            return result;
        }
        /// <summary>
        /// An empty path saves to the same default file that Load reads.
        /// </summary>
        public bool Save(string filePath)
        {
            if (filePath == "") filePath = DefaultSavePath();
            return NSCommon.NSSettings.Save(filePath, typeof(PrintDesign), this);
        }

    }
}
