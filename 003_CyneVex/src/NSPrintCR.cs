using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CyneVex
{
    /// <summary>
    /// The list report's layout: Section1 the page header and footer texts, Section2 the column
    /// headers (41 text objects with vertical lines between and around them), Section3 the row
    /// fields Field1..Field41 and the line between rows, Section4 the horizontal lines of the
    /// table. NSPrint.PrintList and NSPrintForm.PrepareList place and fill these objects.
    /// </summary>
    public class NSPrintCR : ReportClass
    {
        public const int Columns = 41;
        public readonly Section Section1 = new Section("Section1");
        public readonly Section Section2 = new Section("Section2");
        public readonly Section Section3 = new Section("Section3");
        public readonly Section Section4 = new Section("Section4");

        public NSPrintCR()
        {
            foreach (string name in new[] { "cHeader", "cHeader2", "cTopLeft", "cTopRight", "cHeadComment", "cBtmLeft", "cBtmRight", "cFooter", "cPageNumberSeperator" })
                Section1.ReportObjects.Add(new TextObject(name) { Width = 2000, Height = 300 });
            ((TextObject)Section1.ReportObjects["cPageNumberSeperator"]).Text = "/";
            Section1.ReportObjects.Add(new FieldObject("cPageNumber") { Width = 500, Height = 300 });
            Section1.ReportObjects.Add(new FieldObject("cTotalPageCount") { Width = 500, Height = 300 });

            for (int i = 0; i < Columns; i++)
            {
                Section2.ReportObjects.Add(new LineObject("VLine" + i) { LineStyle = LineStyle.NoLine });
                Section2.ReportObjects.Add(new TextObject("cColumn" + (i + 1)));
                Section3.ReportObjects.Add(new FieldObject("Field" + (i + 1)));
            }
            Section2.ReportObjects.Add(new LineObject("VLine" + Columns) { LineStyle = LineStyle.NoLine });
            Section3.ReportObjects.Add(new LineObject("RowLine") { LineStyle = LineStyle.SingleLine, Right = 1 });
            for (int i = 1; i <= 5; i++)
                Section4.ReportObjects.Add(new LineObject("TopLine" + i) { LineStyle = LineStyle.SingleLine, Right = 1, LineColor = Color.Black });
        }

        /// <summary>The table's horizontal lines from top to bottom; the third is the one between rows.</summary>
        public LineObject[] HorizontalLines
        {
            get
            {
                return new[] { (LineObject)Section4.ReportObjects["TopLine1"], (LineObject)Section4.ReportObjects["TopLine2"],
                    (LineObject)Section3.ReportObjects["RowLine"], (LineObject)Section4.ReportObjects["TopLine5"] };
            }
        }
    }
}
