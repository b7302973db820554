/*
 * Builds Crystal Reports output from a Windows Forms grid. PrintGrid reads the options chosen in
 * an fPrintDialog, adjusts fonts and colors for the output method, and copies the chosen grid rows
 * into the first table of a new NSPrintForm's data set, which then becomes the report's data
 * source. SetColumns, SetHeaderFooters and SetPageSizeAndMargins lay out report objects and page
 * settings from a PrintDesign, and ColorToInt and GrayColor turn colors into the packed or gray
 * values the report uses. GetFileName picks the output path for export, email and fax methods.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Font = System.Drawing.Font;

namespace CyneVex
{
    public class NSPrint2
    {
        #region Print/Export/... Common code

        /// <summary>
        /// Returns the path to write to, or null if the user cancels the save dialog. Characters
        /// that are not allowed in file names become spaces in the suggested name. When askUser is
        /// false, a random name in the temp folder is returned, so repeated calls do not overwrite
        /// each other.
        /// </summary>
        public static String GetFileName(fPrintDialog PrintDialog, string defaultFileName, bool askUser)
        {
            string ext = "";
            string type = "";
            foreach (char invalidChar in Path.GetInvalidFileNameChars())
                defaultFileName = defaultFileName.Replace(invalidChar, ' ');
            // Methods not listed here, such as printing, leave both the extension and the filter
            // label empty.
            switch (PrintDialog.PrintMethod)
            {
                case PrintMethods.ExportPdf:
                case PrintMethods.EmailPdf:
                case PrintMethods.Fax:
                    ext = "PDF";
                    type = "PDF Files";
                    break;
                case PrintMethods.ExportExcel:
                case PrintMethods.EmailExcel:
                    ext = "xls";
                    type = "Excell Files";
                    break;
                case PrintMethods.ExportWord:
                case PrintMethods.EmailWord:
                    ext = "doc";
                    type = "Word Files";
                    break;
            }
            if (askUser)
            {
                System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog
                    {
                        AddExtension = true,
                        AutoUpgradeEnabled = true,
                        CheckPathExists = true,
                        DefaultExt = ext,
                        FileName = defaultFileName,
                        Filter = type + "|*." + ext + "|All files|*.*",
                        RestoreDirectory = true,
                        Title = "Select output file"
                    };
                if (saveFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return null;
                return saveFileDialog.FileName;
            }
            else
            {
                // With an empty extension the name still gets the trailing dot.
                return Path.Combine(Path.GetTempPath(), 
                    Path.GetRandomFileName()
                    + "."
                    + ext);
            }
        }

        /// <summary>
        /// Fills a new NSPrintForm's list table with one object array per printed row and binds it
        /// to the report. The grid is only read; the PrintDesign taken from the dialog is changed
        /// in place for PDF, email PDF and fax output.
        /// </summary>
        public static NSPrintForm PrintGrid(
            fPrintDialog PrintDialog, System.Windows.Forms.DataGridView gridView,
            Color headerBgColor, string reportHead, string reportSubHead, string topLeft, String headComment, string topRight, string btmLeft, string btmRight, string footer)
        {
            var design = PrintDialog.PrintDesign;
            List<ColumnInfo> columns = new List<ColumnInfo>(PrintDialog.Columns);
            // A copy of the list is reversed, so for right-to-left grids the dialog's own column
            // list keeps its order.
            if (gridView.RightToLeft == System.Windows.Forms.RightToLeft.Yes) columns.Reverse();

            // DoEvents handles pending window messages so the UI keeps repainting during the long,
            // single-threaded build.
            System.Windows.Forms.Application.DoEvents();
            if (PrintDialog.PrintMethod == PrintMethods.EmailPdf
                || PrintDialog.PrintMethod == PrintMethods.ExportPdf
                || PrintDialog.PrintMethod == PrintMethods.Fax)
            { // prevent Crystal from freezing if printer is working or doesn't exists
                design.BodyFont = new Font("Tahoma", design.BodyFont.Size, design.BodyFont.Style);
                design.HeaderFont = new Font("Tahoma", design.HeaderFont.Size, design.HeaderFont.Style);
                design.TitleFont = new Font("Tahoma", design.TitleFont.Size, design.TitleFont.Style);
            }
            if (PrintDialog.PrintMethod == PrintMethods.Fax)
            {
                // Fax output is forced to black and white, so later color checks in the row loop
                // skip both text and background colors.
                design.Colored = false;
                design.PrintBGColor = false;
            }


            System.Windows.Forms.Application.DoEvents();
            var nsPrintForm = new NSPrintForm();
            nsPrintForm.PrepareList(
            design, columns, gridView.RightToLeft == System.Windows.Forms.RightToLeft.Yes, headerBgColor,
            reportHead, reportSubHead, topLeft, headComment, topRight, btmLeft, btmRight, footer);
            System.Windows.Forms.Application.DoEvents();

            var t = nsPrintForm.nsPrintList1.Tables[0];
            // Clears any rows already in the table before the grid rows are added.
            t.Rows.Clear();

            PrintRange2 range = PrintDialog.PrintRange;

            int fromLine = 0, toLine = 0;
            // All, Checked and Selected each scan every grid row and filter later. FromTo turns
            // the dialog's 1-based rows into 0-based indexes, so FromRow 3 and ToRow 5 scan rows 2
            // through 4. Any other range leaves both bounds at 0, so only row 0 is visited.
            if (range == PrintRange2.All || range == PrintRange2.Checked || range == PrintRange2.Selected)
            {
                fromLine = 0;
                toLine = gridView.Rows.Count - 1;
            }
            else if (range == PrintRange2.FromTo)
            {
                fromLine = PrintDialog.FromRow - 1;
                toLine = PrintDialog.ToRow - 1;
            }

            var reverse = (gridView.RightToLeft == System.Windows.Forms.RightToLeft.Yes) ? 1 : 0;
            // One array is reused for every row. Visible cell texts go in slots 0 upward, the text
            // color of the cell in slot j goes in slot j + 43, slot 41 holds the row background,
            // and slot 84 holds the right-to-left flag.
            var line = new Object[85];
            int checkBoxIndex = -1;
            // The checkbox column is taken to be the first column whose header text and name are
            // both empty. If none matches, the index stays -1 and no rows are filtered out.
            if (range == PrintRange2.Checked)
            {
                foreach (System.Windows.Forms.DataGridViewColumn column in gridView.Columns)
                    if (column.HeaderText == "" && column.Name == "")
                    {
                        checkBoxIndex = column.Index;
                        break;
                    }
            }

            for (int r = fromLine; r <= toLine; r++)
            {
                System.Windows.Forms.Application.DoEvents();
                if (range == PrintRange2.Selected && !gridView.Rows[r].Selected)
                    continue;
                // Rows whose checkbox value is null count as unchecked. A non-null value is cast
                // straight to bool.
                if (range == PrintRange2.Checked &&
                    checkBoxIndex >= 0 &&
                    (gridView.Rows[r].Cells[checkBoxIndex].Value == null || !(bool)gridView.Rows[r].Cells[checkBoxIndex].Value))
                    continue; 

                int j = 0;
                foreach (var column in columns)
                {
                    if (!column.visible) continue;
                    // Hidden columns are skipped without moving j, so visible values stay packed
                    // from slot 0 in the column order. That order is reversed for right-to-left
                    // grids.
                    line[j] = gridView.Rows[r].Cells[column.index].FormattedValue.ToString().Trim();
                    if (line[j].ToString() == "")
                        line[j] = "\u2002"; /* EN SPACE */
                    else
                        line[j] = (line[j] as string).Replace('ی', 'ي');
                    if (design.Colored)
                        line[j + 43] = ColorToInt(gridView.Rows[r].Cells[column.index].InheritedStyle.ForeColor, false);
                    j++;
                }
                // A "-" is written in the slot after the last visible value.
                line[j] = "-";
                line[84] = reverse;
                // When the row's own default back color has the name "0", the inherited style's
                // back color is used instead. The color is turned to gray when colored printing is
                // off.
                if (design.PrintBGColor)
                    line[41] = ColorToInt(
                        gridView.Rows[r].DefaultCellStyle.BackColor.Name == "0" ?
                        gridView.Rows[r].InheritedStyle.BackColor :
                        gridView.Rows[r].DefaultCellStyle.BackColor, !design.Colored);
                t.Rows.Add(line);
            }

            ((ReportDocument)nsPrintForm.NSPrintCR1).SetDataSource(nsPrintForm.nsPrintList1);

            // The returned form already has its report bound to the filled data set.
            return nsPrintForm;
        }

        /// <summary>
        /// Packs a color into one int with red in the low byte, green in the next and blue in the
        /// third, so R=255, G=128, B=0 gives 255 + 128*256 = 33023. With converGray the weighted
        /// luma goes in all three bytes: the same color gives y = (int)(76.5 + 75.52) = 152, so 152
        /// + 152*256 + 152*65536 = 10000536.
        /// </summary>
        public static int ColorToInt(Color color, bool converGray)
        {
            if (converGray)
            {
                int y = (int)(color.R * 0.3 + color.G * 0.59 + color.B * 0.11);
                return y + (y << 8) + (y << 16);
            }
            else
                return color.R + (color.G << 8) + (color.B << 16);
        }

        /// <summary>
        /// Uses the same weights as ColorToInt, so gray report colors and gray header backgrounds
        /// match.
        /// </summary>
        public static Color GrayColor(Color color)
        {
            int y = (int)(color.R * 0.3 + color.G * 0.59 + color.B * 0.11);
            return Color.FromArgb(y, y, y);
        }

        /// <summary>
        /// Passes null lists, so every call to this overload runs the one-time setup of the full
        /// overload. It also never hides columns left over from an earlier layout.
        /// </summary>
        public static void SetColumns(Section header, Section body, int PageContentWidth, LineObject[] horizontalSeperatorsInOrder, PrintDesign PrintDesign, List<ColumnInfo> columns, Boolean RightToLeft, Color headerBgColor)
        {
            List<TextObject> _Headers = null;
            List<FieldObject> _Fields = null;
            List<LineObject> _Lines = null;
            SetColumns(header, body, PageContentWidth, horizontalSeperatorsInOrder, PrintDesign, columns, RightToLeft, headerBgColor,
                ref _Headers, ref _Fields, ref _Lines);
        }
        /// <summary>
        /// Lays out the column headers, body fields and vertical lines for the given columns. When
        /// Headers is null, the header text objects, the header lines whose Left equals Right, and
        /// the body field objects are collected and given default styles, and the lists are handed
        /// back through the ref parameters. A caller that passes them back in skips that setup, and
        /// on those later calls unused slots are hidden. The k-th visible column uses Headers[k],
        /// Fields[k] and line k+1.
        /// </summary>
        public static void SetColumns(Section header, Section body, int PageContentWidth, LineObject[] horizontalSeperatorsInOrder, PrintDesign PrintDesign, List<ColumnInfo> columns, Boolean RightToLeft, Color headerBgColor,
            ref List<TextObject> Headers, ref List<FieldObject> Fields, ref List<LineObject> Lines)
        {

            bool firstTime = false;
            if (Headers == null)
            {
                firstTime = true;
                Headers = new List<TextObject>();
                Fields = new List<FieldObject>();
                Lines = new List<LineObject>();

                foreach (ReportObject ro in header.ReportObjects)
                    if (ro is TextObject) Headers.Add(ro as TextObject);
                    else if (ro is LineObject && (ro as LineObject).Left == (ro as LineObject).Right)
                        Lines.Add(ro as LineObject);
                foreach (ReportObject ro in body.ReportObjects)
                    if (ro is FieldObject) Fields.Add(ro as FieldObject);
                // get first numbers (after non-numbers in the beginning) from the first. (because there is no supported method to parse dynamic numbers)
                var i = Fields[0].Name.Length - 1;
                while (Char.IsDigit(Fields[0].Name[i]))
                    --i;
                ++i;

                // Sorting by number puts Field10 after Field9, which a plain string sort would not
                // do.
                Fields.Sort((FieldObject a, FieldObject b) => Int32.Parse(a.Name.Substring(i)).CompareTo(Int32.Parse(b.Name.Substring(i))));

                // Headers start with zero width at the origin, so any header not given a column
                // stays invisible.
                Headers.ForEach((h =>
                                     {
                                         h.Width = 0;
                                         h.Left = 0;
                                         h.Top = 0;
                                         h.Height = 385;
                                         h.ApplyFont(PrintDesign.HeaderFont);
                                         h.Border.BottomLineStyle = h.Border.TopLineStyle =
                                         h.Border.LeftLineStyle = h.Border.RightLineStyle = LineStyle.NoLine;
                                         h.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                     }));

                Fields.ForEach((h =>
                                    {
                                        h.Width = 0;
                                        h.Left = 0;
                                        h.Height = 285;
                                        h.ApplyFont(PrintDesign.BodyFont);
                                        h.Border.BottomLineStyle = h.Border.TopLineStyle =
                                        h.Border.LeftLineStyle = h.Border.RightLineStyle = LineStyle.NoLine;
                                        h.ObjectFormat.HorizontalAlignment = RightToLeft ? Alignment.RightAlign : Alignment.LeftAlign;
                                        h.ObjectFormat.EnableCanGrow = PrintDesign.CanGrow;
                                    }));
                Lines.ForEach((h =>
                                   {
                                       // Collected lines are the vertical ones and start at x = 0.
                                       // Each line used later is given its style, and the start
                                       // and end lines are made black.
                                       h.Bottom = 0; h.Left = 0;
                                       h.LineColor = Color.Gray;
                                   }));
            }

            int seperatorWidth = 100;
            int padding = 0;

            int totalWidth = 0, columnCount = 0;
            columns.ForEach(c =>
                                {
                                    columnCount += c.visible ? 1 : 0;
                                    totalWidth += c.visible ? c.width : 0;
                                });

            int targetWidth = PageContentWidth;
            double ratio = 1;
            // With FitColumns, widths scale to fill the page after a 100-unit separator per column
            // and 10 spare units. For a page of 10000 and visible widths 1000, 2000 and 3000, the
            // ratio is (10000 - 10 - 300) / 6000 = 1.615.
            if (PrintDesign.FitColumns)
                ratio = (double)(targetWidth - 10 - columnCount * seperatorWidth) / totalWidth;

            // The free space left over is split equally on both sides, with a minimum of 1. In the
            // example, (10000 - 300 - 9690) / 2 = 5.
            padding = Math.Max((PageContentWidth - columnCount * seperatorWidth - (int)(ratio * totalWidth)) / 2, 1);

            int lastPos = padding;
            // With FitColumns the left border sits at 0 instead of at the padding.
            int firstPostion = PrintDesign.FitColumns ? 0 : lastPos;
            Lines[0].Left = firstPostion;
            Lines[0].Right = Lines[0].Left;
            Lines[0].LineStyle = LineStyle.SingleLine;
            Lines[0].LineColor = Color.Black;

            int k = 0;
            // Each column starts half a separator after the previous boundary. In the example, the
            // first column starts at 55 with width 1615, the next at 1770 with width 3230, and the
            // last at 5100 with width 4845. The inner lines fall at 1720, 5050 and 9995.
            padding += seperatorWidth / 2;

            for (int i = 0; i < columns.Count; i++)
            {
                if (!columns[i].visible) continue;
                Headers[k].Left = padding;
                Fields[k].Left = padding;
                Headers[k].Width = (int)(columns[i].width * ratio);
                Fields[k].Width = Headers[k].Width;
                Headers[k].Text = columns[i].text.Replace('ی', 'ي');
                padding += Headers[k].Width + seperatorWidth;
                k++;
                // Without DrawVerticalLines, the inner lines keep whatever style they had before.
                if (PrintDesign.DrawVerticalLines)
                {
                    Lines[k].Left = padding - seperatorWidth / 2;
                    Lines[k].Right = Lines[k].Left;
                    Lines[k].LineStyle = LineStyle.SingleLine;
                    Lines[k].LineColor = Color.Gray;
                }
            }

            // Hide other columns
            if (!firstTime)
            {
                // Headers, fields and lines beyond those used by the current visible columns are
                // emptied. This matters when a later layout has fewer visible columns than an
                // earlier one.
                for (int i = k; i < Headers.Count; i++)
                {
                    Headers[i].Width = 0;
                    Headers[i].Left = 0;
                    Fields[i].Width = 0;
                    Fields[i].Left = 0;
                }
                for (int i = k + 1; i < Lines.Count; i++)
                {
                    Lines[i].LineStyle = LineStyle.NoLine;
                }
            }
            // The line after the last inner separator becomes the right border. With FitColumns it
            // sits at the page width minus 1 (9999 in the example); otherwise it sits at the end
            // of the last column.
            k++;

            padding -= seperatorWidth / 2;
            var lastPosition = PrintDesign.FitColumns ? targetWidth - 1 : padding;
            Lines[k].Left = lastPosition;
            Lines[k].Right = Lines[k].Left;
            Lines[k].LineStyle = LineStyle.SingleLine;
            Lines[k].LineColor = Color.Black;

            // All horizontal separators span from the left border to the right border. Only the
            // third one depends on DrawHorizontalLines.
            for (int i = 0; i < horizontalSeperatorsInOrder.Length; ++i)
            {
                horizontalSeperatorsInOrder[i].Left = firstPostion;
                horizontalSeperatorsInOrder[i].Right = lastPosition;
            }

            horizontalSeperatorsInOrder[2].LineStyle = PrintDesign.DrawHorizontalLines ? LineStyle.SingleLine : LineStyle.NoLine;

            if (PrintDesign.PrintBGColor)
                header.SectionFormat.BackgroundColor =
                    PrintDesign.Colored ? headerBgColor : GrayColor(headerBgColor);
        }

        /// <summary>
        /// Places and fills the header and footer text objects within the page's content width
        /// minus the left and right margins. The objects cTopLeft2, cTopRight2, cHeader3 and
        /// cFootComment may be null and are then skipped. All the others are used without a null
        /// check.
        /// </summary>
        public static void SetHeaderFooters(PrintDesign PrintDesign, PrintOptions PrintOptions,
            TextObject cHeader, TextObject cTopLeft, TextObject cTopRight,
            TextObject cHeader2, TextObject cTopLeft2, TextObject cTopRight2,
            TextObject cHeader3,
            TextObject cBtmLeft, TextObject cBtmRight, TextObject cHeadComment, TextObject cFootComment, TextObject cFooter,
            FieldObject cPageNumber, TextObject cPageNumberSeperator, FieldObject cTotalPageCount,
            string reportHead, string reportSubHead, string topLeft, String headComment, string topRight,
            string topLeft2, string subhead2, string topRight2,
            string btmLeft, string btmRight, String footComment, string footer)
        {
            // If the margins leave less than 10 units, the full content width is used; if that is
            // also under 10, the width becomes 10.
            int Width = PrintOptions.PageContentWidth - PrintDesign.Margins.Left - PrintDesign.Margins.Right;
            if (Width < 10) Width = PrintOptions.PageContentWidth;
            if (Width < 10) Width = 10;

            var t = cHeader;
            t.ApplyFont(PrintDesign.TitleFont);
            t.Text = reportHead.Replace('ی', 'ي');
            t.ObjectFormat.EnableCanGrow = true;
            t.Border.HasDropShadow = PrintDesign.ShadowTitle;
            t.Width = Width;
            t.Left = PrintDesign.Margins.Left;

            t = cTopLeft;
            t.ApplyFont(PrintDesign.HeaderFont);
            t.Text = topLeft.Replace('ی', 'ي');
            t.ObjectFormat.EnableCanGrow = true;
            t.Left = PrintDesign.Margins.Left;

            t = cTopRight;
            t.ApplyFont(PrintDesign.HeaderFont);
            t.Text = topRight.Replace('ی', 'ي');
            t.ObjectFormat.EnableCanGrow = true;
            // Right-aligns the box by its current width against the right margin. The result is
            // clamped at 0 so a wide box cannot get a negative position.
            t.Left = Math.Max(0, Width + PrintDesign.Margins.Left - t.Width);

            t = cHeader2;
            // Subtitles use the title font 2 points smaller. The subtitle fills the space between
            // the top-left and top-right boxes, so their widths must already be set.
            t.ApplyFont(new Font(PrintDesign.TitleFont.FontFamily,
                PrintDesign.TitleFont.Size - 2, PrintDesign.TitleFont.Style));
            t.Text = reportSubHead.Replace('ی', 'ي');
            t.ObjectFormat.EnableCanGrow = true;
            t.Width = Math.Max(Width - cTopLeft.Width - cTopRight.Width, 0);
            t.Left = PrintDesign.Margins.Left + cTopLeft.Width;

            if ((t = cTopLeft2) != null)
            {
                t.ApplyFont(PrintDesign.HeaderFont);
                t.Text = topLeft2.Replace('ی', 'ي');
                t.ObjectFormat.EnableCanGrow = true;
                t.Left = PrintDesign.Margins.Left;
            }

            if ((t = cTopRight2) != null)
            {
                t.ApplyFont(PrintDesign.HeaderFont);
                t.Text = topRight2.Replace('ی', 'ي');
                t.ObjectFormat.EnableCanGrow = true;
                t.Left = Math.Max(0, Width + PrintDesign.Margins.Left - t.Width);
            }

            if ((t = cHeader3) != null)
            {
                t.ApplyFont(new Font(PrintDesign.TitleFont.FontFamily,
                    PrintDesign.TitleFont.Size - 2, PrintDesign.TitleFont.Style));
                t.Text = subhead2.Replace('ی', 'ي');
                t.ObjectFormat.EnableCanGrow = true;
                t.Width = Math.Max(0, Width - cTopLeft.Width - cTopRight.Width);
                t.Left = PrintDesign.Margins.Left + cTopLeft.Width;
            }

            t = cBtmLeft;
            t.ApplyFont(PrintDesign.HeaderFont);
            t.Text = btmLeft.Replace('ی', 'ي');
            t.ObjectFormat.EnableCanGrow = true;
            // Each bottom corner box takes half the width less 400, and the right one ends at the
            // right margin.
            t.Width = Math.Max(0, Width / 2 - 400);
            t.Left = PrintDesign.Margins.Left;

            t = cBtmRight;
            t.ApplyFont(PrintDesign.HeaderFont);
            t.Text = btmRight.Replace('ی', 'ي');
            t.ObjectFormat.EnableCanGrow = true;
            t.Width = Math.Max(0, Width / 2 - 400);
            t.Left = PrintDesign.Margins.Left + Width - t.Width;



            t = cHeadComment;
            t.ApplyFont(PrintDesign.HeaderFont);
            t.Text = headComment.Replace('ی', 'ي');
            t.ObjectFormat.EnableCanGrow = true;
            t.Width = Width;
            t.Left = PrintDesign.Margins.Left;

            if ((t = cFootComment) != null)
            {
                t.ApplyFont(PrintDesign.HeaderFont);
                t.Text = footComment.Replace('ی', 'ي');
                t.ObjectFormat.EnableCanGrow = true;
                t.Width = Width;
                t.Left = PrintDesign.Margins.Left;
            }

            t = cFooter;
            t.ApplyFont(PrintDesign.HeaderFont);
            t.Text = footer.Replace('ی', 'ي');
            // Unlike the other texts, the footer cannot grow.
            t.ObjectFormat.EnableCanGrow = false;
            t.Left = PrintDesign.Margins.Left;

            var num = cPageNumber;
            var sep = cPageNumberSeperator;
            var tot = cTotalPageCount;

            num.ApplyFont(PrintDesign.BodyFont);
            sep.ApplyFont(PrintDesign.BodyFont);
            tot.ApplyFont(PrintDesign.BodyFont);

            // Centers the page number, separator and total count as a group, with 150 units
            // between each part. With Width 9000 and part widths 500, 200 and 500, the group is
            // 1500 wide, so the page number starts at 3750 plus the left margin.
            int totalSepWidth = num.Width + sep.Width + tot.Width + 300;
            num.Left = Math.Max(0, (Width - totalSepWidth) / 2 + PrintDesign.Margins.Left);
            sep.Left = num.Left + num.Width + 150;
            tot.Left = sep.Left + sep.Width + 150;
        }

        /// <summary>
        /// Applies the design's printer, paper size, orientation and margins to the report's print
        /// options. Each step is tried on its own, so a failure in one does not stop the others.
        /// </summary>
        public static void SetPageSizeAndMargins(PrintOptions PrintOptions, PrintDesign PrintDesign)
        {
            if (PrintOptions == null) return;
            if (!String.IsNullOrEmpty(PrintDesign.PrinterName))
            {
                try
                {
                    PrintOptions.PrinterName = PrintDesign.PrinterName;
                }
                catch (Exception)
                {}
            }

            // If the options report a different printer after the attempt, for example because the
            // design named none, that name is copied back into the design.
            if (PrintOptions.PrinterName != PrintDesign.PrinterName)
            {
                try
                {
                    PrintDesign.PrinterName = PrintOptions.PrinterName;
                }
                catch { }
            }

            try
            {
                PrintOptions.PaperSize = PrintDesign.PaperSize;
            }
            catch { }
            try
            {
                PrintOptions.PaperOrientation = PrintDesign.PaperOrientation;
            }
            catch { }
            try
            {
                // Continuous paper gets top and bottom margins of zero. The left and right margins
                // are always taken from the design.
                PrintOptions.ApplyPageMargins(
                    new PageMargins(PrintDesign.Margins.Left, (PrintDesign.ContinuousPaper ? 0 : PrintDesign.Margins.Top),
                        PrintDesign.Margins.Right, (PrintDesign.ContinuousPaper ? 0 : PrintDesign.Margins.Bottom)));
            }
            catch { }
        }

        #endregion
    }
}
