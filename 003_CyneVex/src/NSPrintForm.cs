using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CyneVex
{
    /// <summary>
    /// Preview window of a list report: the report NSPrintCR1, fed by nsPrintList1, shown in
    /// crystalReportViewer1.
    /// </summary>
    public partial class NSPrintForm : Form
    {
        public NSPrintForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Applies a print design to the report: paper and margins, the columns (widths, titles,
        /// lines) and the header and footer texts.
        /// </summary>
        public void PrepareList(PrintDesign design, List<ColumnInfo> columns, bool rightToLeft, Color headerBackColor,
            string reportHead, string reportSubHead, string topLeft, string headComment, string topRight,
            string bottomLeft, string bottomRight, string footer)
        {
            NSPrintCR r = NSPrintCR1;
            NSPrint2.SetPageSizeAndMargins(r.PrintOptions, design);
            NSPrint2.SetColumns(r.Section2, r.Section3, r.PrintOptions.PageContentWidth, r.HorizontalLines,
                design, columns, rightToLeft, headerBackColor);
            ReportObjects o = r.Section1.ReportObjects;
            NSPrint2.SetHeaderFooters(design, r.PrintOptions,
                (TextObject)o["cHeader"], (TextObject)o["cTopLeft"], (TextObject)o["cTopRight"],
                (TextObject)o["cHeader2"], null, null, null,
                (TextObject)o["cBtmLeft"], (TextObject)o["cBtmRight"], (TextObject)o["cHeadComment"], null, (TextObject)o["cFooter"],
                (FieldObject)o["cPageNumber"], (TextObject)o["cPageNumberSeperator"], (FieldObject)o["cTotalPageCount"],
                reportHead, reportSubHead, topLeft, headComment, topRight, "", "", "",
                bottomLeft, bottomRight, "", footer);
            RightToLeft = rightToLeft ? RightToLeft.Yes : RightToLeft.No;
            Text = reportHead;
        }
    }
}
