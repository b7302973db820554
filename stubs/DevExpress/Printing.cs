// Stand-in for DevExpress XtraPrinting and the XtraReports report generator, written for this
// program. A view's print preview goes through WinForms printing: the page header the program's
// PrintInitialize handler filled, then the visible columns and every row with the text and
// colours the grid shows, over as many pages as needed, in a PrintPreviewDialog. A report made
// from a view opens, as its "designer", a plain window listing the view's columns.
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting.Localization;

namespace DevExpress.XtraPrinting
{
    public enum BrickAlignment { Center }

    public class PageHeaderArea
    {
        // Up to three parts: left, centre and right of the header line.
        public StringCollection Content { get; } = new StringCollection();
        public BrickAlignment LineAlignment { get; set; }
    }

    public class PageHeaderFooter
    {
        public PageHeaderArea Header { get; } = new PageHeaderArea();
    }

    public class LinkBase
    {
        public object PageHeaderFooter { get; } = new PageHeaderFooter();
    }

    public class PrintingSystemBase
    {
        internal void Preview(BaseView view, PageHeaderFooter headerFooter)
        {
            var columns = view.VisibleColumns;
            var font = view.GridControl?.Font ?? Control.DefaultFont;
            bool rtl = view.GridControl?.RightToLeft == RightToLeft.Yes;
            var format = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter, LineAlignment = StringAlignment.Center };
            if (rtl)
                format.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
            int next = 0;
            // Draws one page from row "next" on; true while rows are left.
            bool Page(Graphics g, Rectangle b)
            {
                float h = font.GetHeight(g) + 6, y = b.Top;
                var header = headerFooter?.Header.Content;
                if (header != null && header.Count > 0)
                {
                    for (int i = 0; i < header.Count && i < 3; i++)
                        using (var f = new StringFormat { Alignment = (StringAlignment)i, LineAlignment = StringAlignment.Center })
                            g.DrawString(header[i], font, Brushes.Black, new RectangleF(b.Left, y, b.Width, h), f);
                    y += h * 1.5f;
                }
                float total = columns.Sum(c => (float)c.Width);
                var cells = columns.Select(c => b.Width * c.Width / total).ToArray();
                void Row(string[] texts, Color[] fore, Color[] back, bool bold)
                {
                    float x = rtl ? b.Right : b.Left;
                    for (int i = 0; i < texts.Length; i++)
                    {
                        var r = new RectangleF(rtl ? x - cells[i] : x, y, cells[i], h);
                        x += rtl ? -cells[i] : cells[i];
                        if (!back[i].IsEmpty)
                            using (var br = new SolidBrush(back[i])) g.FillRectangle(br, r);
                        g.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, r.Height);
                        using (var f = bold ? new Font(font, FontStyle.Bold) : (Font)font.Clone())
                        using (var br = new SolidBrush(fore[i].IsEmpty ? Color.Black : fore[i]))
                            g.DrawString(texts[i], f, br, new RectangleF(r.X + 2, r.Y, r.Width - 4, r.Height), format);
                    }
                    y += h;
                }
                Row(columns.Select(c => c.Caption).ToArray(), new Color[columns.Count], columns.Select(c => Color.LightGray).ToArray(), true);
                int first = next;
                for (; next < view.RowCount && y + h <= b.Bottom; next++)
                {
                    view.ForgetRowStyle();
                    var values = columns.Select(c => view.GetRowCellValue(next, c)).ToArray();
                    var looks = columns.Select((c, i) => view.GetAppearance(next, c, values[i])).ToArray();
                    Row(columns.Select((c, i) => view.GetDisplayText(next, c, values[i])).ToArray(),
                        looks.Select(a => a.ForeColor).ToArray(), looks.Select(a => a.BackColor).ToArray(), false);
                }
                return next < view.RowCount && next > first;
            }
            string title = PreviewLocalizer.Active.GetLocalizedString(PreviewStringId.Caption);
            var owner = view.GridControl?.FindForm();
            if (PrinterSettings.InstalledPrinters.Count > 0)
            {
                var doc = new PrintDocument();
                doc.BeginPrint += (s, e) => next = 0;
                doc.PrintPage += (s, e) => e.HasMorePages = Page(e.Graphics, e.MarginBounds);
                using (var dialog = new PrintPreviewDialog { Document = doc, Text = title, Width = 900, Height = 700 })
                    dialog.ShowDialog(owner);
                return;
            }
            // With no printer installed the preview can't be made, so the same pages are drawn on
            // A4-sized images (1/100 inch, 1 inch margins) and shown in a window.
            var pages = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
            for (bool more = true; more;)
            {
                var bmp = new Bitmap(827, 1169);
                using (var g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    more = Page(g, new Rectangle(100, 100, 627, 969));
                }
                pages.Controls.Add(new PictureBox { Image = bmp, Size = bmp.Size });
            }
            using (var form = new Form { Text = title, Width = 900, Height = 700, RightToLeft = rtl ? RightToLeft.Yes : RightToLeft.No })
            {
                form.Controls.Add(pages);
                form.ShowDialog(owner);
            }
        }
    }
}

namespace DevExpress.XtraReports.UI
{
    public class XtraReport
    {
        private readonly GridColumn[] columns;
        private readonly string name;

        internal XtraReport(string name, GridColumn[] columns)
        {
            this.name = name;
            this.columns = columns;
        }

        // A plain window listing the report's columns: caption, field and width.
        public void ShowDesigner()
        {
            var list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            list.Columns.Add("Caption", 200);
            list.Columns.Add("FieldName", 150);
            list.Columns.Add("Width", 60);
            foreach (var c in columns)
                list.Items.Add(new ListViewItem(new[] { c.Caption, c.FieldName, c.Width.ToString() }));
            var form = new Form { Text = GridLocalizer.Active.GetLocalizedString(GridStringId.CustomizationCaption) + " - " + name, Width = 480, Height = 400 };
            form.Controls.Add(list);
            form.Show();
        }
    }
}

namespace DevExpress.XtraReports.ReportGeneration
{
    using DevExpress.XtraReports.UI;

    public static class ReportGenerator
    {
        // The report holds the view's visible columns, in the order the grid shows them.
        public static XtraReport GenerateReport(GridView view)
        {
            view.ReadBack();
            return new XtraReport(view.Name, view.VisibleColumns.ToArray());
        }
    }
}
