/*
 * Prints data in two ways: through a System.Drawing PrintDocument whose pages are drawn by
 * caller-supplied handlers, and through Crystal Reports templates filled from a ListView or a
 * DataTable. The instance path needs PrintDialog first, which builds a fresh NSPrint holding the
 * document and an NSPrintDialog, and then Act, which prints or previews through that stored pair.
 * PrintList and PrintCustom are static and self-contained: each shows an NSPrintDialog, copies
 * rows into the form's typed dataset, binds it to the report, then prints directly or shows the
 * viewer form, returning the report object. PhysicalSize and PrintString help with page drawing.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Collections;

namespace CyneVex
{
    public class NSPrint
    {
        /// <summary>
        /// Document bound to the preview dialog; PrintDialog gives the new instance's document to
        /// the settings dialog, and Act prints or previews it.
        /// </summary>
        public PrintDocument pD;
        PrintPreviewDialog printPreviewDialog1;

        /// <summary>
        /// Set by PrintDialog; Act reads printForm and printDForm, so calling Act before
        /// PrintDialog throws a NullReferenceException.
        /// </summary>
        public NSPrint printForm;
        public NSPrintDialog printDForm;

        public NSPrint()
        {
            pD = new PrintDocument();
            printPreviewDialog1 = new PrintPreviewDialog();

            printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            // Binding the preview to pD makes preview pages come from the same PrintPage handler
            // that real printing uses.
            printPreviewDialog1.Document = pD;
            printPreviewDialog1.Enabled = true;
            printPreviewDialog1.Name = "printPreviewDialog1";
            printPreviewDialog1.UseAntiAlias = true;
            printPreviewDialog1.Visible = false;
        }

        /// <summary>
        /// These defaults stay unchanged unless the dialog closes with OK, so a cancelled dialog
        /// leaves the previous or initial values.
        /// </summary>
        public PrintType ResultAction = PrintType.None;
        public PrintRange ResultRange = PrintRange.All;
        public int ResultFrom = 0;
        public int ResultTo = 0;
        public ArrayList ResultCols = null;
        public DialogResult PrintDialog(string reportName, PrintPageEventHandler printPageEvent, PrintEventHandler beginPrintEvent, Margins margins, bool CanSelectRange, int firstRow, int lastRow, int defaultCheckedRadioButton, bool UseSelectedInsteadOfChecked, ListView LV, ArrayList Cols)
        {
            // A fresh instance per call gives a document carrying only this call's handlers and
            // margins.
            printForm = new NSPrint();
            printForm.prepare(reportName, printPageEvent, beginPrintEvent, margins);
            printDForm = new NSPrintDialog(printForm.pD, CanSelectRange, firstRow, lastRow, UseSelectedInsteadOfChecked, LV, Cols);

            // 1 checks radioButton4, 2 checks radioButton5, and any other value falls back to
            // radioButton3.
            if (defaultCheckedRadioButton == 1) printDForm.radioButton4.Checked = true;
            else if (defaultCheckedRadioButton == 2) printDForm.radioButton5.Checked = true;
            else printDForm.radioButton3.Checked = true;
            
            DialogResult d = printDForm.ShowDialog();
            if (d == DialogResult.OK)
            {
                ResultAction = printDForm.ResultAction;
                ResultRange = printDForm.ResultRange;
                ResultFrom = printDForm.ResultFrom;
                ResultTo = printDForm.ResultTo;
                ResultCols = printDForm.Cols;
            }
            return d;
        }
        #region Act
        /// <summary>
        /// Chooses between printing and preview from the dialog's own ResultAction rather than the
        /// copied field.
        /// </summary>
        public void Act()
        {
            if (printDForm.ResultAction == PrintType.Print)
                printForm.pD.Print();
            else
                printForm.printPreviewDialog1.ShowDialog();
        }
        #endregion

        static public ReportClass PrintList(string reportHead, string reportSubHead, string topLeft, string headComment, string topRight, string btmLeft, string btmRight, Margins margins, bool CanSelectRange, ListView listView, ArrayList columns, bool fitWidth, Font bodyFont, Font headerFont, Font titleFont, bool UseSelectedInsteadOfChecked)
        {
            return PrintList(reportHead, reportSubHead, topLeft, headComment, topRight, btmLeft, btmRight, margins, CanSelectRange, listView, columns, fitWidth, bodyFont, headerFont, titleFont, UseSelectedInsteadOfChecked, false);
        }

        static public ReportClass PrintList(string reportHead, string reportSubHead, string topLeft, string headComment, string topRight, string btmLeft, string btmRight, Margins margins, bool CanSelectRange, ListView listView, ArrayList columns, bool fitWidth, Font bodyFont, Font headerFont, Font titleFont, bool UseSelectedInsteadOfChecked,bool canGrow)
        {
            // ArrayList.Reverse works in place, so for right-to-left lists the caller's columns
            // list is reversed as well.
            if (listView.RightToLeft == RightToLeft.Yes)
                columns.Reverse();

            NSPrintForm NSPrint = new NSPrintForm();
            
            //// فرم تنظیمات چاپ
            NSPrintDialog dialog = new NSPrintDialog(null, CanSelectRange, 0, listView.Items.Count - 1, UseSelectedInsteadOfChecked, listView, columns);
            DialogResult r = dialog.ShowDialog();
            // Cancel returns null before the report is touched.
            if (r != DialogResult.OK) return null;
            columns = dialog.Cols;

            ///نوشتن ستون هاي مربوط به ليست
            System.Data.DataTable table = NSPrint.nsPrintList1.Tables[0];
            table.Rows.Clear();
            
            ///تعيين محدوده
            PrintRange rng = dialog.ResultRange;
            int min = 0;
            int max = 0;
            // All and Checked scan every item, with Checked filtering inside the loop; FromTo uses
            // the dialog's bounds inclusively; any other range leaves both at 0, so only item 0 is
            // considered.
            if (rng == PrintRange.All || rng == PrintRange.Checked)
            {
                min = 0;
                max = listView.Items.Count - 1;
            }
            else if (rng == PrintRange.FromTo)
            {
                min = dialog.ResultFrom;
                max = dialog.ResultTo;
            }

            CrystalDecisions.CrystalReports.Engine.TextObject cHeader;
            // Header and footer text objects are looked up by name in Section1; each gets a font,
            // its text, and can-grow so long text enlarges the object downward instead of being
            // cut.
            cHeader = (TextObject)NSPrint.NSPrintCR1.Section1.ReportObjects["cHeader"];
            cHeader.ApplyFont(titleFont);
            cHeader.Text = reportHead;
            cHeader.ObjectFormat.EnableCanGrow = true;
            cHeader = (TextObject)NSPrint.NSPrintCR1.Section1.ReportObjects["cHeader2"];
            // The subtitle uses the title font two points smaller, e.g. a 14pt title gives a 12pt
            // subtitle.
            cHeader.ApplyFont(new Font(titleFont.FontFamily, titleFont.Size - 2, titleFont.Style));
            cHeader.Text = reportSubHead;
            cHeader.ObjectFormat.EnableCanGrow = true;
            
            cHeader = (TextObject)NSPrint.NSPrintCR1.Section1.ReportObjects["cTopLeft"];
            cHeader.ApplyFont(headerFont);
            cHeader.Text = topLeft;
            cHeader.ObjectFormat.EnableCanGrow = true;
            
            cHeader = (TextObject)NSPrint.NSPrintCR1.Section1.ReportObjects["cTopRight"];
            cHeader.ApplyFont(headerFont);
            cHeader.Text = topRight;
            cHeader.ObjectFormat.EnableCanGrow = true;
            
            
            cHeader = (TextObject)NSPrint.NSPrintCR1.Section1.ReportObjects["cBtmLeft"];
            cHeader.ApplyFont(headerFont);
            cHeader.Text = btmLeft;
            cHeader.ObjectFormat.EnableCanGrow = true;
            cHeader = (TextObject)NSPrint.NSPrintCR1.Section1.ReportObjects["cBtmRight"];
            cHeader.ApplyFont(headerFont);
            cHeader.Text = btmRight;
            cHeader.ObjectFormat.EnableCanGrow = true;
            
            
            cHeader = (TextObject)NSPrint.NSPrintCR1.Section1.ReportObjects["cHeadComment"];
            cHeader.ApplyFont(headerFont);
            cHeader.Text = headComment;
            cHeader.ObjectFormat.EnableCanGrow = true;
            
            (NSPrint.NSPrintCR1.Section1.ReportObjects["cPageNumber"] as FieldObject).ApplyFont(bodyFont);

            // One slot per chosen column plus one more, filled with "-", for an extra table
            // column.
            object[] ar = new object[columns.Count + 1];
            int s;
            int columnTotal;
            Font headFont, itemFont;
            int shift;
            int bb = 0, mm = 0;

            for (int i = min; i <= max; i++)
            {
                // In Checked mode the UseSelectedInsteadOfChecked flag decides whether the item's
                // Checked or Selected state controls inclusion.
                if (rng == PrintRange.Checked)
                {
                    if (!UseSelectedInsteadOfChecked && !listView.Items[i].Checked) continue;
                    if (UseSelectedInsteadOfChecked && !listView.Items[i].Selected) continue;
                }
                int j = 0;
                foreach (int index in columns)
                    ar[j++] = (listView.Items[i].SubItems[index].Text.Trim() == "") ? "\u2002" : listView.Items[i].SubItems[index].Text.Replace('ی', 'ي');
                ar[j] = "-";
                table.Rows.Add(ar);
                
            }

            NSPrint.NSPrintCR1.SetDataSource(NSPrint.nsPrintList1);
            // Margins are passed through unchanged as Crystal page margins.
            NSPrint.NSPrintCR1.PrintOptions.ApplyPageMargins(new CrystalDecisions.Shared.PageMargins(margins.Left, margins.Top, margins.Right, margins.Bottom));
            
            s = margins.Left;
            headFont = headerFont;
            itemFont = bodyFont;
            columnTotal = 0;
            // ListView widths are multiplied by 15 into report units; e.g. columns 100 and 300
            // wide give 1500 + 4500 = 6000.
            for (int i = 0; i < columns.Count; i++) columnTotal += (int)listView.Columns[(int)columns[i]].Width * 15;
            
            // Without fitWidth the table is centred: content width 10000 and total 6000 start it
            // at 2000, and a negative result is clamped to 1. With fitWidth it starts at the left
            // margin.
            if (!fitWidth) { s = Math.Max(1, (NSPrint.NSPrintCR1.PrintOptions.PageContentWidth - columnTotal) / 2); }

            // bb keeps the table's left edge for TopLine5; shift and mm count objects skipped in
            // Section2 and Section3.
            bb = s;
            shift = 0;
            mm = 0;

            for (int i = 0; i < columns.Count; i++)
            {
                // Objects ahead of the next text or field object are treated as lines and hidden;
                // because the offsets accumulate, column i always lands on the i-th text object in
                // Section2 and the i-th field object in Section3.
                while (!(NSPrint.NSPrintCR1.Section2.ReportObjects[i + shift] is TextObject))
                {
                    (NSPrint.NSPrintCR1.Section2.ReportObjects[i + shift] as LineObject).LineStyle = LineStyle.NoLine;
                    shift++;
                }
                while (!(NSPrint.NSPrintCR1.Section3.ReportObjects[i + mm] is FieldObject))
                {
                    (NSPrint.NSPrintCR1.Section3.ReportObjects[i + mm] as LineObject).LineStyle = LineStyle.NoLine;
                    mm++;
                }
                NSPrint.NSPrintCR1.Section2.ReportObjects[i + shift].Left = s;
                NSPrint.NSPrintCR1.Section3.ReportObjects[i + mm].Left = s;
                int columnWidth = 0;
                // Fit-to-width scales each column by its share of the content width minus both
                // margins: with 9000 available and a total of 6000, 1500 becomes 2250 and 4500
                // becomes 6750. A zero total skips scaling and the division.
                if (fitWidth & columnTotal != 0)
                {
                    columnWidth = listView.Columns[(int)columns[i]].Width * 15 * (NSPrint.NSPrintCR1.PrintOptions.PageContentWidth - margins.Left - margins.Right) / columnTotal;
                }
                else
                {
                    columnWidth = listView.Columns[(int)columns[i]].Width * 15;
                }
                // Header cells get left, top and bottom thin borders; only the last also gets a
                // right border, so neighbouring cells share one line.
                NSPrint.NSPrintCR1.Section2.ReportObjects[i + shift].Top = 100;
                (NSPrint.NSPrintCR1.Section2.ReportObjects[i + shift] as TextObject).ApplyFont(headFont);
                NSPrint.NSPrintCR1.Section2.ReportObjects[i + shift].Width = columnWidth;
                NSPrint.NSPrintCR1.Section2.ReportObjects[i + shift].Height = 285;
                NSPrint.NSPrintCR1.Section2.ReportObjects[i + shift].Border.LeftLineStyle = LineStyle.ThinLine;
                NSPrint.NSPrintCR1.Section2.ReportObjects[i + shift].Border.BottomLineStyle = LineStyle.ThinLine;
                NSPrint.NSPrintCR1.Section2.ReportObjects[i + shift].Border.TopLineStyle = LineStyle.ThinLine;

                (NSPrint.NSPrintCR1.Section2.ReportObjects[i + shift] as TextObject).ObjectFormat.HorizontalAlignment = Alignment.Centered;
                if (i == columns.Count - 1)
                    NSPrint.NSPrintCR1.Section2.ReportObjects[i + shift].Border.RightLineStyle = LineStyle.ThinLine;

                // Detail fields draw only vertical separators, again closing with a right border
                // on the last column, and their can-grow follows the canGrow argument.
                NSPrint.NSPrintCR1.Section3.ReportObjects[i + mm].Top = 0;
                (NSPrint.NSPrintCR1.Section3.ReportObjects[i + mm] as FieldObject).ApplyFont(itemFont);
                NSPrint.NSPrintCR1.Section3.ReportObjects[i + mm].Width = columnWidth;
                NSPrint.NSPrintCR1.Section3.ReportObjects[i + mm].Height = 285;
                NSPrint.NSPrintCR1.Section3.ReportObjects[i + mm].Border.LeftLineStyle = LineStyle.ThinLine;
                if (i == columns.Count - 1)
                    NSPrint.NSPrintCR1.Section3.ReportObjects[i + mm].Border.RightLineStyle = LineStyle.ThinLine;

                (NSPrint.NSPrintCR1.Section3.ReportObjects[i + mm] as FieldObject).ObjectFormat.HorizontalAlignment = Alignment.Centered;
                (NSPrint.NSPrintCR1.Section3.ReportObjects[i + mm] as FieldObject).ObjectFormat.EnableCanGrow = canGrow;
                // s advances by the column width so the next header and field start where this one
                // ends.
                s += columnWidth;
                if (i != columns.Count)
                    (NSPrint.NSPrintCR1.Section2.ReportObjects[i + shift] as TextObject).Text = listView.Columns[(int)columns[i]].Text;
                else
                    (NSPrint.NSPrintCR1.Section2.ReportObjects[i + shift] as TextObject).Text = "\u2002";
                
                
            }
            // Leftover template slots, indexed up to 40 plus the final offsets, are collapsed to
            // zero width at the left edge so they print nothing.
            for (int i = columns.Count; i <= 40; i++)
            {
                NSPrint.NSPrintCR1.Section2.ReportObjects[i + shift].Width = 0;
                NSPrint.NSPrintCR1.Section3.ReportObjects[i + mm].Width = 0;
                NSPrint.NSPrintCR1.Section2.ReportObjects[i + shift].Left = 0;
                NSPrint.NSPrintCR1.Section3.ReportObjects[i + mm].Left = 0;
            }
            (NSPrint.NSPrintCR1.Section4.ReportObjects["TopLine5"] as LineObject).Left = bb - 1;
            (NSPrint.NSPrintCR1.Section4.ReportObjects["TopLine5"] as LineObject).Right = s + 1;

            // Print sends the report straight to the printer through the viewer without showing
            // the form; otherwise Show opens the form non-modally and the method returns at once.
            if (dialog.ResultAction == PrintType.Print)
                NSPrint.crystalReportViewer1.PrintReport();
            else
                NSPrint.Show();
            return NSPrint.NSPrintCR1;
        }

        /// <summary>
        /// Loads an .rpt file into the form's report and fills DataTable1 from the given table;
        /// printing or showing happens only when the dialog was used, so with showDialog false the
        /// bound document is simply returned.
        /// </summary>
        public static ReportDocument PrintCustom(string rptFile, System.Data.DataTable dataset, Margins margins,bool showDialog)
        {
            fNSPrintFormCustom NSPrint = new fNSPrintFormCustom();
            
            //// فرم تنظیمات چاپ
            NSPrintDialog r = null;
            if (showDialog)
            {
                // Range selection is turned off, and no ListView or column list is passed.
                r = new NSPrintDialog(null, false, 0, 1, false, null, null);
                DialogResult d = r.ShowDialog();
                if (d != DialogResult.OK) return null;
            }
            NSPrint.cReportDocument.Load(rptFile);

            NSPrint.nsPrintList1.DataTable1.Rows.Clear();
            // Values are copied by position as strings into one reused array; table columns beyond
            // the source's count stay empty, e.g. 3 source columns into a 5-column table leave two
            // trailing "".
            string[] s = new string[NSPrint.nsPrintList1.DataTable1.Columns.Count];
            for (int i = 0; i < s.Length; i++) s[i] = "";
            foreach (System.Data.DataRow dr in dataset.Rows)
            {
                int j = 0;
                for (; j < dataset.Columns.Count; j++)
                    s[j] = dr[j].ToString();
                NSPrint.nsPrintList1.DataTable1.Rows.Add(s);
            }

            NSPrint.cReportDocument.SetDataSource(NSPrint.nsPrintList1);
            // Null margins leave the margins already set in the loaded report.
            if(margins != null)
            NSPrint.cReportDocument.PrintOptions.ApplyPageMargins(new CrystalDecisions.Shared.PageMargins(margins.Left, margins.Top, margins.Right, margins.Bottom));
            NSPrint.crystalReportViewer1.ReportSource = NSPrint.cReportDocument;
            if (r != null)
            {
                if (r.ResultAction == PrintType.Print)
                    NSPrint.crystalReportViewer1.PrintReport();
                else
                    NSPrint.Show();
            }
            return NSPrint.cReportDocument;

        }

        /// <summary>
        /// Maps WinForms alignment to Crystal alignment; any value other than Left, Right or Center
        /// yields Centered.
        /// </summary>
        private static Alignment ConvertAllignment(HorizontalAlignment allign)
        {
            if (allign == HorizontalAlignment.Center)
                return Alignment.Centered;
            else if (allign == HorizontalAlignment.Left)
                return Alignment.LeftAlign;
            else if (allign == HorizontalAlignment.Right)
                return Alignment.RightAlign;
            else return Alignment.Centered;
        }

        /// <summary>
        /// Pixels divided by dots per inch, times 100, give hundredths of an inch, the unit of
        /// System.Drawing printing; e.g. 300 px at 150 dpi gives 200. The int cast truncates.
        /// </summary>
        static public Size PhysicalSize(Image i)
        {
            float phWidth = i.Width;
            phWidth /= i.HorizontalResolution;
            phWidth *= 100;
            float phHeight = i.Height;
            phHeight /= i.VerticalResolution;
            phHeight *= 100;
            Size sz = new Size((int)phWidth, (int)phHeight);
            return sz;
        }

        /// <summary>
        /// Draws black text into a box w wide and 3000 tall whose top-left corner is (x, y),
        /// anchored at the top, so text wraps within w; RightToLeft.Yes adds the right-to-left
        /// direction flag.
        /// </summary>
        static public void PrintString(string text, int x, int y, int w, Font font, RightToLeft RtoL, StringAlignment allign, PrintPageEventArgs ev)
        {
            float yPos = (float)y;
            StringFormat format = new StringFormat();
            if (RtoL == RightToLeft.Yes)
                format.FormatFlags = StringFormatFlags.DirectionRightToLeft;
            format.Alignment = allign;
            format.LineAlignment = StringAlignment.Near;
            Rectangle rect = new Rectangle(new Point(x, y), new Size(w, 3000));
            ev.Graphics.DrawString(text, font, Brushes.Black, rect, format);
        }

        /// <summary>
        /// Wraps the caller's handlers in new delegates and attaches them to this instance's
        /// document; because PrintDialog calls it only on a fresh instance, handlers do not pile up
        /// over repeated dialogs.
        /// </summary>
        private void prepare(string reportName, PrintPageEventHandler printPageEvent, PrintEventHandler beginPrintEvent, Margins margins)
        {
            pD.DocumentName = reportName;
            pD.PrintPage += new PrintPageEventHandler(printPageEvent.Invoke);
            pD.BeginPrint += new PrintEventHandler(beginPrintEvent.Invoke);
            pD.DefaultPageSettings.Margins = margins;
        }

    }
}
