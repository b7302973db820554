/*
 * Expands each grid row into label entries once, at construction, then lays them out page by page
 * in the preview and on the printer. The shared cursor next carries the position between PrintPage
 * calls. BeginPrint resets it, so the preview and a later real print each start from the first
 * label.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using BarcodeLib;

namespace SyreVan.UI
{
    /// <summary>
    /// پیش نمایش و چاپ برچسب بارکد کالاهای جدول fProductsToPrint: برای هر سطر به تعداد count
    /// برچسب با نام، بارکد کد کالا و قیمت فروش.
    /// </summary>
    public class FrmPrintBarcode : Form
    {
        /// <summary>
        /// Each entry holds the name, the barcode text and the formatted sell price. A row with
        /// count 3 adds three identical entries, and a count of zero or less adds none.
        /// </summary>
        readonly List<string[]> labels = new List<string[]>();
        readonly PrintDocument document = new PrintDocument();
        readonly Barcode barcode = new Barcode { IncludeLabel = true, Alignment = AlignmentPositions.CENTER, LabelPosition = LabelPositions.BOTTOMCENTER };
        int next;

        public FrmPrintBarcode(DataGridView grid)
        {
            foreach (DataRow r in (grid.DataSource as DataTable).Rows)
                for (int i = 0; i < Convert.ToInt32(r["count"]); i++)
                    labels.Add(new[] { r["name"].ToString(), r["code"].ToString(), Convert.ToDecimal(r["sellprice"]).ToString(GlobalVars.MoneyFormat) });
            // Without this reset the printer run would continue from where the preview stopped and
            // print nothing.
            document.BeginPrint += (s, e) => next = 0;
            document.PrintPage += PrintPage;
            PrintPreviewControl preview = new PrintPreviewControl { Dock = DockStyle.Fill, Document = document };
            Button cPrint = new Button { Text = "چاپ", Dock = DockStyle.Bottom, Height = 32 };
            cPrint.Click += (s, e) => { using (PrintDialog d = new PrintDialog { Document = document }) if (d.ShowDialog() == DialogResult.OK) document.Print(); };
            Controls.Add(preview); Controls.Add(cPrint);
            ClientSize = new Size(700, 600);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Text = "چاپ بارکد";
        }

        void PrintPage(object sender, PrintPageEventArgs e)
        {
            const int w = 250, h = 120;
            Font font = new Font("Tahoma", 9f);
            Rectangle area = e.MarginBounds;
            // Fills 250x120 cells row by row inside the margins and advances next once per label.
            // For example, a margin area 650 wide holds two columns (500), because a third would
            // end at 750.
            for (int y = area.Top; y + h <= area.Bottom && next < labels.Count; y += h)
                for (int x = area.Left; x + w <= area.Right && next < labels.Count; x += w, next++)
                {
                    string[] l = labels[next];
                    e.Graphics.DrawString(l[0], font, Brushes.Black, x + 5, y + 2);
                    // An empty code skips the barcode image, and the name and price are still
                    // drawn.
                    if (l[1] != "") e.Graphics.DrawImage(barcode.Encode(TYPE.CODE128, l[1], Color.Black, Color.White, w - 20, 70), x + 10, y + 20);
                    e.Graphics.DrawString(l[2], font, Brushes.Black, x + 5, y + 95);
                }
            // Asks for another page while labels remain, and the next PrintPage call resumes from
            // next.
            e.HasMorePages = next < labels.Count;
        }
    }
}
