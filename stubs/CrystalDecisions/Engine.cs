// Stand-in for Crystal Reports' report engine (CrystalDecisions.CrystalReports.Engine), written
// for this program. A report keeps the data set given to SetDataSource, the file given to Load
// and the report objects its sections hold; export writes the data's first table as
// tab-separated text to the file asked for, and printing draws the same lines through WinForms
// printing (System.Drawing.Printing).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using CrystalDecisions.Shared;
using PaperSize = CrystalDecisions.Shared.PaperSize;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument
    {
        readonly PrintOptions printOptions = new PrintOptions();
        public PrintOptions PrintOptions { get { return printOptions; } }
        public string FileName { get; private set; }
        public DataSet DataSource { get; private set; }

        /// <summary>
        /// Load here only checks that the file exists and keeps its name; it does not open or read
        /// the report file, which the Crystal Reports engine does and which fails there on a file
        /// that is not a valid report.
        /// </summary>
        public virtual void Load(string filename)
        {
            if (!File.Exists(filename)) throw new FileNotFoundException("Report file not found", filename);
            FileName = filename;
        }

        public void SetDataSource(DataSet dataSet)
        {
            DataSource = dataSet;
        }

        /// <summary>The first table of the data source (null before SetDataSource).</summary>
        public DataTable Table
        {
            get { return DataSource != null && DataSource.Tables.Count > 0 ? DataSource.Tables[0] : null; }
        }

        /// <summary>The data as text lines: column names, then one tab-separated line per row.</summary>
        public List<string> ToLines()
        {
            var lines = new List<string>();
            DataTable t = Table;
            if (t == null) return lines;
            var cells = new List<string>();
            foreach (DataColumn c in t.Columns) cells.Add(c.ColumnName);
            lines.Add(string.Join("\t", cells).TrimEnd('\t'));
            foreach (DataRow r in t.Rows)
            {
                cells.Clear();
                foreach (object o in r.ItemArray) cells.Add(Convert.ToString(o).Trim());
                lines.Add(string.Join("\t", cells).TrimEnd('\t'));
            }
            return lines;
        }

        /// <summary>
        /// The format asked for is ignored: the stream always holds the data lines from ToLines as
        /// UTF-8 tab-separated text, where Crystal Reports renders the report in the requested
        /// format such as PDF or Excel.
        /// </summary>
        public Stream ExportToStream(ExportFormatType formatType)
        {
            var ms = new MemoryStream();
            byte[] b = Encoding.UTF8.GetBytes(string.Join("\r\n", ToLines()));
            ms.Write(b, 0, b.Length);
            ms.Position = 0;
            return ms;
        }

        public void Export(ExportOptions options)
        {
            var disk = options.ExportDestinationOptions as DiskFileDestinationOptions;
            if (disk == null || string.IsNullOrEmpty(disk.DiskFileName))
                throw new ArgumentException("No disk file given to export to");
            // Only the disk destination is read from the options; the export format in them is
            // ignored, and the file gets the same tab-separated data lines whatever extension or
            // format was chosen.
            File.WriteAllLines(disk.DiskFileName, ToLines(), Encoding.UTF8);
        }

        /// <summary>Prints the data lines; startPage and endPage 0 print every page.</summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            // Only the data table's lines are printed, one per text line in a fixed 9-point Tahoma
            // font, not the report's designed sections and objects as Crystal Reports prints them.
            using (PrintDocument doc = CreatePrintDocument())
            {
                doc.PrinterSettings.Copies = (short)nCopies;
                doc.PrinterSettings.Collate = collated;
                if (startPageN > 0)
                {
                    doc.PrinterSettings.PrintRange = System.Drawing.Printing.PrintRange.SomePages;
                    doc.PrinterSettings.FromPage = startPageN;
                    doc.PrinterSettings.ToPage = endPageN;
                }
                doc.Print();
            }
        }

        /// <summary>A WinForms print document drawing the data lines page after page.</summary>
        public PrintDocument CreatePrintDocument()
        {
            var doc = new PrintDocument();
            if (!string.IsNullOrEmpty(PrintOptions.PrinterName)) doc.PrinterSettings.PrinterName = PrintOptions.PrinterName;
            doc.DefaultPageSettings.Landscape = PrintOptions.PaperOrientation == PaperOrientation.Landscape;
            List<string> lines = null;
            int next = 0;
            doc.BeginPrint += (s, e) => { lines = ToLines(); next = 0; };
            doc.PrintPage += (s, e) =>
            {
                using (var font = new Font("Tahoma", 9))
                {
                    float y = e.MarginBounds.Top, h = font.GetHeight(e.Graphics);
                    for (; next < lines.Count && y + h <= e.MarginBounds.Bottom; next++, y += h)
                        e.Graphics.DrawString(lines[next].Replace('\t', ' '), font, Brushes.Black, e.MarginBounds.Left, y);
                }
                e.HasMorePages = next < lines.Count;
            };
            return doc;
        }
    }

    /// <summary>Base of the report classes that a report's layout compiles to.</summary>
    public class ReportClass : ReportDocument
    {
    }

    public class PrintOptions
    {
        public string PrinterName { get; set; } = "";
        public PaperSize PaperSize { get; set; }
        public PaperOrientation PaperOrientation { get; set; }
        public PageMargins PageMargins { get; private set; } = new PageMargins(0, 0, 0, 0);

        /// <summary>Printable width in twips: the paper's width less the left and right margins.</summary>
        public int PageContentWidth
        {
            get
            {
                // Paper sides in twips (1/1440 inch).
                int w, h;
                // Paper sides are fixed per size here rather than read from the printer, and any
                // size other than the two named cases gets the default case's sides.
                switch (PaperSize)
                {
                    case PaperSize.PaperA5: w = 8391; h = 11906; break;
                    case PaperSize.PaperLetter: w = 12240; h = 15840; break;
                    default: w = 11906; h = 16838; break;
                }
                int width = PaperOrientation == PaperOrientation.Landscape ? h : w;
                return width - PageMargins.leftMargin - PageMargins.rightMargin;
            }
        }

        public void ApplyPageMargins(PageMargins margins)
        {
            PageMargins = margins;
        }
    }

    public class Section
    {
        public Section(string name)
        {
            Name = name;
            ReportObjects = new ReportObjects();
            SectionFormat = new SectionFormat();
        }
        public string Name { get; private set; }
        public ReportObjects ReportObjects { get; private set; }
        public SectionFormat SectionFormat { get; private set; }
    }

    public class SectionFormat
    {
        public Color BackgroundColor { get; set; }
    }

    public class ReportObjects : IEnumerable
    {
        readonly List<ReportObject> items = new List<ReportObject>();
        public void Add(ReportObject o) { items.Add(o); }
        public int Count { get { return items.Count; } }
        public ReportObject this[int index] { get { return items[index]; } }
        public ReportObject this[string name]
        {
            get
            {
                ReportObject o = items.Find(x => x.Name == name);
                if (o == null) throw new IndexOutOfRangeException("No report object named " + name);
                return o;
            }
        }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public class ReportObject
    {
        protected ReportObject(string name)
        {
            Name = name;
            Border = new Border();
            ObjectFormat = new ObjectFormat();
        }
        public string Name { get; private set; }
        public int Left { get; set; }
        public int Top { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public Border Border { get; private set; }
        public ObjectFormat ObjectFormat { get; private set; }
    }

    public class TextObject : ReportObject
    {
        public TextObject(string name) : base(name) { Text = ""; }
        public string Text { get; set; }
        public Font Font { get; private set; }
        public void ApplyFont(Font font) { Font = font; }
    }

    public class FieldObject : ReportObject
    {
        public FieldObject(string name) : base(name) { }
        public Font Font { get; private set; }
        public void ApplyFont(Font font) { Font = font; }
    }

    public class LineObject : ReportObject
    {
        public LineObject(string name) : base(name) { }
        public LineStyle LineStyle { get; set; }
        public Color LineColor { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }
    }

    public class Border
    {
        public LineStyle LeftLineStyle { get; set; }
        public LineStyle RightLineStyle { get; set; }
        public LineStyle TopLineStyle { get; set; }
        public LineStyle BottomLineStyle { get; set; }
        public bool HasDropShadow { get; set; }
    }

    public class ObjectFormat
    {
        public bool EnableCanGrow { get; set; }
        public Alignment HorizontalAlignment { get; set; }
    }
}
