/*
 * Holds the list of products and label counts that are printed as barcode labels, and the page and
 * label layout code that turns that list into printed pages. The form is a single shared instance,
 * available only when the barcode printing feature is enabled. Through the select-form interface,
 * the helper fills the grid from SelectQuery plus Filter, which is built from TransIds. Task
 * buttons add rows from the product picker or from chosen transactions. The print button sorts and
 * snapshots the rows into table and hands the grid to the barcode print dialog. pD_PrintPage uses
 * getNextPrintNo to walk pages, places each label, and draws it through PrintLabel and FitString,
 * which share cached barcode images and fonts between labels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SyreVan;
using System.Data;
using System.Data.SqlClient;
using NSCommon; using CyneVex;
using System.Drawing; using System.Drawing.Printing; using System.Drawing.Imaging;
using BarcodeLib;
using SyreVan.UI;

namespace SyreVan
{
    public partial class fProductsToPrint : clFormBase, INSSelectForm
    {
        /// <summary>
        /// Cached single instance, rebuilt by Instance whenever it is null or has been disposed.
        /// </summary>
        private static fProductsToPrint instance;
        public static fProductsToPrint Instance
        {
            get
            {
                // Returns null when the PrintBarcode feature is not available, so every caller
                // must handle a null form.
                if (!clFeatureManagerFactory.Instance.HasFeature(Features.PrintBarcode, true))
                    return null;
                
                if (instance == null || instance.IsDisposed)
                    instance = new fProductsToPrint();
                return instance;
            }
        }
        /// <summary>
        /// Only drops the reference, without disposing the old form, so the next Instance call
        /// builds a new one.
        /// </summary>
        internal static void ResetInstance()
        {
            instance = null;
        }

        /// <summary>
        /// Assigned in the constructor; the SelectMode setter calls it, so it must exist before
        /// SelectMode is set.
        /// </summary>
        private NSSelectFormHelper helper = null;

        #region INSSelectForm Members

        /// <summary>
        /// Column order here matches the object arrays added in cAddProduct and cAddPurchase, and
        /// the fixed column indices used in dataGridView1_CellFormatting.
        /// </summary>
        public string[] Fields
        {
            get { return new string[] { "id", "name", "NickName", "code", "sellprice", "count", "Comment" }; }
        }

        /// <summary>
        /// Grid headers, position for position with Fields.
        /// </summary>
        public string[] FieldsHeaders
        {
            get { return new string[] { "کد", "نام", "نام اختصاری", "بارکد", "فروش", "تعداد", "توضیحات" }; }
        }

        public int[] FieldsWidths
        {
            get { return null; }
        }
        /// <summary>
        /// Starts in multi-select; each change is forwarded to the helper so the grid selection
        /// follows it.
        /// </summary>
        private AccFormSelectMode selectMode = AccFormSelectMode.Multi; 
        public AccFormSelectMode SelectMode
        {
            get
            {
                return selectMode;
            }
            set
            {
                selectMode = value;
                helper.SelectModeChanged(selectMode);
            }
        }

        public Type DataType
        {
            get { return typeof(clProduct); }
        }

        /// <summary>
        /// Loads the product and deletes it only when IsDeletable(true) allows; otherwise it
        /// reports false without deleting.
        /// </summary>
        public bool DeleteObject(int id)
        {
            clProduct p = new clProduct();
            p.Load(id);
            if (!p.IsDeletable(true))
                return false;
            return p.Delete();
        }

        /// <summary>
        /// Transaction ids whose items fill the grid through Filter.
        /// </summary>
        public List<int> TransIds { get; set; }

        public string SelectQuery
        {
            // Joins transaction items to sale detail rows of type 6 and to the product on
            // ti.personid. The count is the absolute value of the summed quantities, so a product
            // gets a positive total whatever the sign of its quantities. The WHERE and GROUP BY
            // come from filterRaw.
            get { return @"select p.id,p.Name,P.NICKNAME, p.code, p.SellPrice, abs(sum(sp.Count)) [count], p.Comment from dbtransactionItems ti
                        inner join dbsaleprop sp
                        on sp.id = ti.detailsid and detailstype = 6
                        inner join DBProduct p
                        on ti.personid = p.id
                       "; }
        }
        /// <summary>
        /// {0} takes a comma-separated id list; cAddPurchase_Click also formats this string
        /// directly with its own ids.
        /// </summary>
        string filterRaw = " where transid in ({0})  group by p.id, p.Name,P.NICKNAME, p.code, p.SellPrice, p.Comment ";
        public string Filter {
            get {
                // Example: TransIds [12, 15] gives " where transid in (12,15) group by ...". A
                // null list gives "in (0)".
                var f = string.Format(filterRaw, TransIds == null ? "0" : string.Join(",", TransIds.Select(i => i.ToString()).ToArray()));
                return f;
            }
        }

        public SqlParameter[] FilterParams
        {
            get { return null; }
        }

        public int[] SelectedItems
        {
            get
            {
                // Result holds an int array only in multi-select, so asking for the array in any
                // other mode throws.
                if (!(result is int[]))
                    throw new Exception("SelectedItems is only available in MultiSelect mode!");
                return (int[])result;
            }
        }

        public int SelectedItem
        {
            get
            {
                // Counterpart of SelectedItems: valid only when Result is a single int.
                if (!(result is int))
                    throw new Exception("SelectedItem is only available in UniSelect mode!");
                return (int)result;
            }
        }

        public object Result
        {
            get { return result; }
            set { result = value; }
        }

        public NSSelectFormHelper Helper
        {
            get { return helper; }
        }

        public void SetDialogResult(DialogResult r)
        {
            // Lets the helper close the form with the user's choice.
            this.DialogResult = r;
        }

        #endregion

        /// <summary>
        /// Paging state read by pD_PrintPage and getNextPrintNo. itemsPerPage equals itemsPerRow
        /// times rowsPerPage in the slot arithmetic of pD_PrintPage.
        /// </summary>
        int totalPages = 0;
        int itemsPerPage = 0;
        int itemsPerRow = 0;
        int rowsPerPage = 0;
        int totalItems = 0;

        /// <summary>
        /// -1 means no current page. pD_BeginPrint resets it so a new job starts from printFrom.
        /// </summary>
        int printNo = -1;
        CyneVex.PrintRange printRange;
        int printFrom;
        int printTo;

        /// <summary>
        /// One encoder shared by all labels; pD_PrintPage sets its alignment and label options
        /// during the first-page setup.
        /// </summary>
        Barcode b = new Barcode();
        /// <summary>
        /// Starting font that FitString grows or shrinks from.
        /// </summary>
        Font printFont = new Font("Tahoma", 12f, FontStyle.Regular);
        /// <summary>
        /// Caches from the previous label. A repeated code reuses lastBarcode, and a repeated name
        /// or price reuses the fitted text, font and size instead of measuring again.
        /// </summary>
        string lastCode = null;
        string lastName = null;
        string lastPrice = null;
        string lastRetName = null;
        string lastRetPrice = null;
        Font lastNameFont = null;
        Font lastPriceFont = null;
        Image lastBarcode = null;
        SizeF lastNameSize;
        SizeF lastPriceSize;

        /// <summary>
        /// Snapshot of the grid rows sorted by name, taken in cPrint_Click; pD_PrintPage reads its
        /// count, name, NickName, sellprice and code columns.
        /// </summary>
        DataTable table;
        float leftMargine = 0;
        float topMargine = 0;
        float horSpacing = 0;
        float verSpacing = 0;
        float labelWidth = 0;
        float labelHeight = 0;
        float pageWidth = 0;
        float pageHeight = 0;
        /// <summary>
        /// When true, the next pD_PrintPage call runs the one-time layout setup and then clears it.
        /// </summary>
        bool isInch = false;

        /// <summary>
        /// Derived in that setup: the height of one text line, the barcode image height and the
        /// usable label width.
        /// </summary>
        float lineHeight = 0;
        float barcodeHeight = 0;
        float lineWidth = 0;

        Image barcode;

        

        #region Constructor
        /// <summary>
        /// Private, so the form is obtained only through Instance.
        /// </summary>
        private fProductsToPrint()
        {
            InitializeComponent();

            //------تنظیم اطلاعات و ظاهر لیست
            helper = new NSSelectFormHelper(this, dataGridView1, null, null, null, null, null, null, cClose, null, null, null, null, null, null, null);
        }
        #endregion

        /// <summary>
        /// The helper fills the grid before the base runs. Cell selection then replaces full-row
        /// selection so a single cell can be edited, and the third-from-last column is unlocked for
        /// editing.
        /// </summary>
        protected override void FillForm()
        {
            helper.FillForm();

            base.FillForm();
            dataGridView1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dataGridView1.Columns[dataGridView1.ColumnCount - 3].ReadOnly = false;
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Index 4 is the sell price and index 5 the count, following the Fields order; both
            // casts expect decimal cell values.
            if (e.ColumnIndex == 4)  //قیمت فروش
                e.Value = ((decimal)e.Value).ToString(GlobalVars.MoneyFormat);
            else if (e.ColumnIndex == 5) //تعداد
                e.Value = ((decimal)e.Value).ToString(GlobalVars.NumberFormatNoDecimal);
        }

        /// <summary>
        /// Opens the product picker in multi-select. Each chosen product is added with a count of
        /// 1, reusing one clProduct that is reloaded per id.
        /// </summary>
        private void cAddProduct_Click(object sender, EventArgs e)
        {
            fProduct f = FormFactory.SelectForm<fProduct>(typeof(clProduct));
            f.SelectMode = AccFormSelectMode.Multi;
            if (FormFactory.MakeVisible(f, true) == DialogResult.OK)
            {
                clProduct p = new clProduct();
                foreach (int fid in f.SelectedItems)
                {
                    p.Load(fid);
                    (dataGridView1.DataSource as DataTable).Rows.Add(new object[] { p.id, p.Name, p.NickName, p.Code, p.SellPrice, 1, p.Comment });
                }
            }
        }

        private void cAddPurchase_Click(object sender, EventArgs e)
        {
            // Shared by the purchase and sale buttons; the sender picks the transaction subtype.
            fTransactions f = fTransactions.Instance(TransactionTypes.Sale, sender == cAddPurchase ? TransactionSubTypes.Purchase : TransactionSubTypes.Sale, false);
            f.SelectMode = AccFormSelectMode.Multi;
            if (FormFactory.MakeVisible(f, true) == DialogResult.OK)
            {
                if (f.SelectedItems == null) return;
                if (f.SelectedItems.Count() > 0)
                {
                    // Runs the same aggregate query as Filter, but for the chosen transaction ids.
                    // A product already in the grid gets another row rather than a larger count.
                    DataTable temp = NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString,
                        SelectQuery + string.Format(filterRaw, string.Join(",", f.SelectedItems.Select(s =>s.ToString()).ToArray()))).Tables[0];
                    foreach (DataRow r in temp.Rows)
                        (dataGridView1.DataSource as DataTable).Rows.Add(new object[] { r["id"], r["Name"], r["NickName"], r["Code"], r["SellPrice"], r["count"], r["Comment"] });
                }
            }
        }

        private void cReset_Click(object sender, EventArgs e)
        {
            // Asks only when there are rows. No is the default button, and the rows are cleared on
            // the DataTable behind the grid.
            if (dataGridView1.RowCount > 0)
            {
                if (NSMessageBox.Show("آیا همه سطرها حذف شوند؟", "هشدار",
                    MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
                (dataGridView1.DataSource as DataTable).Rows.Clear();
            }
        }

        private void fSettings_Click(object sender, EventArgs e)
        {
            // Modal, so any label settings saved there are in place before the next print.
            fPrintLabelSettings s = new fPrintLabelSettings();
            s.ShowDialog();
        }
       
        private void cPrint_Click(object sender, EventArgs e)
        {
            // Checked again here because the form can stay open while the feature state changes.
            if (!clFeatureManagerFactory.Instance.HasFeature(Features.PrintBarcode, true))
                return;

            (dataGridView1.DataSource as DataTable).DefaultView.Sort = "name ASC";

            // Sorting the view also reorders the grid. The snapshot is taken before the empty
            // check, so table is replaced even when nothing is printed.
            table = (dataGridView1.DataSource as DataTable).DefaultView.ToTable("Barcodes");
            if (dataGridView1.RowCount < 1)
                return;

            new UI.FrmPrintBarcode(dataGridView1).ShowDialog();
        }

        private void pD_BeginPrint(object sender, PrintEventArgs e)
        {
            // Resets the page cursor at the start of each print job.
            printNo = -1;
        }

        private void getNextPrintNo()
        {
            // AllPages is turned once into SomePages 1..totalPages, so later calls in the same job
            // go straight to the SomePages branch.
            if (printRange == CyneVex.PrintRange.AllPages)
            {
                printRange = CyneVex.PrintRange.SomePages;
                printFrom = 1;
                printTo = totalPages;
            }
            if (printRange == CyneVex.PrintRange.SomePages)
            {
                // Example with printFrom 1 and printTo 3: the cursor moves -1, 1, 2, 3, then back
                // to -1, which ends the job.
                if (printNo == -1)
                    printNo = printFrom;
                else printNo++;
                if (printNo > printTo)
                    printNo = -1; //no page to print
            }
            else if (printRange == CyneVex.PrintRange.CurrentPage)
            {
                // CurrentPage always prints only page 1.
                printFrom = 1;
                printTo = 1;
                if (printNo == -1)
                    printNo = printFrom;
                else printNo++;
                if (printNo > printTo)
                    printNo = -1; //no page to print
            }
        }

        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (NSMessageBox.Show("آیا سطر حذف شود؟", "هشدار",
                        MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
                // Exceptions from the removal are swallowed, so a row the grid refuses to remove
                // stays without any message.
                try
                {
                    dataGridView1.Rows.Remove(dataGridView1.CurrentRow);
                }
                catch { }
            }
        }

        private void fProductsToPrint_Load(object sender, EventArgs e)
        {

        }

        private void pD_PrintPage(object sender, PrintPageEventArgs ev)
        {
            if (isInch)
            {
                // First-page setup: the barcode is centered, unrotated, with its text below it.
                b.Alignment = AlignmentPositions.CENTER;
                b.IncludeLabel = true;
                b.RotateFlipType = RotateFlipType.RotateNoneFlipNone;
                b.LabelPosition = LabelPositions.BOTTOMCENTER;
                isInch = false;

                // Both factors are 1, so the scaling lines below leave the measurements unchanged.
                float widthFactor = 1;
                float heightFactor = 1;

                leftMargine *= widthFactor;
                topMargine *= heightFactor;
                horSpacing *= widthFactor;
                verSpacing *= heightFactor;
                labelWidth *= widthFactor;
                labelHeight *= heightFactor;

                // The label height, less 10, is split into four parts with 6 taken from each.
                // Example: labelHeight 100 gives 90 / 4 - 6 = 16.5.
                lineHeight = (labelHeight - 10) / 4 - 6;
                lineWidth = labelWidth - 10;
                lastCode = null;
                // One line plus 2 is reserved for the price unless LabelPrice is 3, and one for
                // the name unless LabelWhatToPrint is 2. Example: height 100 with both shown gives
                // 85 - 2 * 18.5 = 48.
                barcodeHeight = labelHeight - 15 - (((clAppSettings.AppSettings.LabelPrice != 3) ? 1 : 0) + ((clAppSettings.AppSettings.LabelWhatToPrint != 2) ? 1 : 0)) * (lineHeight + 2);//bedoone qeymat va bedoone nam
            
            }

            if (printNo == -1)
            {
                // The first page of a job has no cursor yet, so it is fetched here.
                getNextPrintNo();
            }
            if (printNo == -1)
            {
                ev.HasMorePages = false;
            }
            else
            {
                // Finds the row and the remaining count where this page starts, by adding up row
                // counts until the next row would pass the labels printed on earlier pages. Counts
                // are truncated from decimal to int.
                int i = 0;
                int row = 0;
                int totalRows = 0;
                while (totalRows + (int)(double)(double)(decimal)table.Rows[i]["count"] <
                    (printNo - 1) * itemsPerPage)
                {
                    totalRows += (int)(double)(double)(decimal)table.Rows[i]["count"];
                    i++;
                }
                // Example: itemsPerPage 10, counts [4, 8, 5], page 2. Row 0 ends at 4, row 1 would
                // reach 12, so i = 1 and row = 12 - 10 = 2 labels of it are left.
                row = totalRows + (int)(double)(double)(decimal)table.Rows[i]["count"] - (printNo - 1) * itemsPerPage;
                // When earlier pages used up row i exactly, row is 0, so printing starts at the
                // next row.
                while (row == 0 && i < table.Rows.Count)
                {
                    i++;
                    row = (int)(double)(double)(decimal)table.Rows[i]["count"];
                }

                // Slot r sits at column r % itemsPerRow and row r / itemsPerRow. Example: 3 per
                // row puts r = 4 in column 1 of row 1.
                for (int r = 0; r < itemsPerPage; r++)
                {
                    // Skips rows whose count is zero but stops at the last row. The break then
                    // ends a partly filled last page.
                    while (row == 0 && i < table.Rows.Count - 1)
                    {
                        i++;
                        row = (int)(double)(double)(decimal)table.Rows[i]["count"];
                    }
                    if (row == 0) break;

                    // LabelWhatToPrint 0 prints the full name, 1 the NickName, and any other value
                    // no name.
                    string name = (clAppSettings.AppSettings.LabelWhatToPrint == 0) ? table.Rows[i]["name"].ToString() :
                        (clAppSettings.AppSettings.LabelWhatToPrint == 1) ? table.Rows[i]["NickName"].ToString() : "";
                    decimal price = (decimal)table.Rows[i]["sellprice"];
                    string priceString = "";

                    // LabelPrice 1 divides by 10 and 2 by 10000, so 125000 becomes 12500 or 12.5.
                    // With 3 no price is printed.
                    if (clAppSettings.AppSettings.LabelPrice == 1)
                        price = price / 10;
                    else if (clAppSettings.AppSettings.LabelPrice == 2)
                        price = price / 10000;
                    if (clAppSettings.AppSettings.LabelPrice != 3)
                        priceString = price.ToString(GlobalVars.NumberFormatNoDecimal) + " " + clAppSettings.AppSettings.LabelUnit;

                    PrintLabel(name, table.Rows[i]["code"].ToString(), priceString,
                        leftMargine + (r % itemsPerRow) * (labelWidth + horSpacing) + 10,
                        topMargine + (r / itemsPerRow) * (labelHeight + verSpacing) + 10, ev);
                    row--;
                }
                // Moves the cursor; -1 tells the print system this was the last page.
                getNextPrintNo();
                ev.HasMorePages = !(printNo == -1);
            }
        }

        private void PrintLabel(string name, string code, string price, float left, float top, PrintPageEventArgs ev)
        {
            try
            {
                Font f = null;
                // The outline is drawn only in the beta panel mode.
                if (GlobalVars.Panel.betaVersion)
                    ev.Graphics.DrawRectangle(new Pen(Brushes.Black), left, top, labelWidth, labelHeight);
                    SizeF size;
                    float lastTop = top + 5;
                    long iBarcode;
                    // Only codes that parse as Int64 get a barcode. Others still leave the barcode
                    // space empty, because lastTop advances either way.
                    if (Int64.TryParse(code, out iBarcode))
                    {
                        // Repeated codes, which are common since rows print their count times,
                        // reuse the cached image. A new image replaces and disposes the old one.
                        if (code == lastCode && lastBarcode != null)
                            barcode = lastBarcode;
                        else
                        {
                            barcode = b.Encode(TYPE.CODE128, code, Color.Black, Color.White,
                                (int)lineWidth - 5, (int)barcodeHeight);
                            lastCode = code;
                            if (lastBarcode != null)
                                lastBarcode.Dispose();
                            lastBarcode = barcode;
                        }

                        // Drawn unscaled and centered in lineWidth, 5 units in from the label
                        // edge.
                        ev.Graphics.DrawImageUnscaled(barcode, (int)(left + 5 + (lineWidth - barcode.Width) / 2), (int)lastTop + 5);
                    }
                    lastTop += barcodeHeight + 5;
                    if (name != "")
                    {
                        FitString(ev.Graphics, ref name, new SizeF(lineWidth, lineHeight), out f, out size, false);
                        // With right-to-left formatting, x marks the right edge of the text. So
                        // size.Width is added to the centering offset to center the text.
                        ev.Graphics.DrawString(name, f, Brushes.Black, left + 5 + size.Width + (lineWidth - size.Width) / 2, lastTop,
                            new StringFormat(StringFormatFlags.DirectionRightToLeft));
                        lastTop += size.Height + 5;
                        f.Dispose();
                    }
                    if (price != "")
                    {
                        FitString(ev.Graphics, ref price, new SizeF(lineWidth, lineHeight), out f, out size, true);
                        ev.Graphics.DrawString(price, f, Brushes.Black, left + 5 + size.Width + (lineWidth - size.Width) / 2, lastTop,
                            new StringFormat(StringFormatFlags.DirectionRightToLeft));
                        f.Dispose();
                    }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fits s into maxSize by changing the font in 0.5 point steps from printFont. The result
        /// is cached separately for names and prices, keyed by the input string. The caller owns
        /// and disposes f, so cached fonts are always handed out as new copies.
        /// </summary>
        private void FitString(Graphics g, ref string s, SizeF maxSize, out Font f, out SizeF size, bool isPrice)
        {
           if (isPrice && lastPrice == s)
           {
               s = lastRetPrice;
               f = new Font(lastPriceFont.FontFamily, lastPriceFont.Size, lastPriceFont.Style);
               size = lastPriceSize;
           }
           else if (!isPrice && lastName == s)
           {
               s = lastRetName;
               f = new Font(lastNameFont.FontFamily, lastNameFont.Size, lastNameFont.Style);
               size = lastNameSize;
           }
           else
           {
               if (isPrice)
                   lastPrice = s;
               else lastName = s;

               f = new Font(printFont.FontFamily, printFont.Size, printFont.Style);

               Font f1; //temp

               float amount = 0.5f;
               size = g.MeasureString(s, f);
               // Whitespace-only text returns with the starting font and is not resized.
               if (s.Trim() == "") return;
               // Too large: shrinks step by step until both width and height fit.
               if (size.Width > maxSize.Width || size.Height > maxSize.Height) //reduce font to fit
               {
                   amount = -amount;
                   bool b;
                   do
                   {
                       f1 = new Font(f.FontFamily, f.Size + amount, f.Style);
                       f.Dispose();
                       f = f1;
                       size = g.MeasureString(s, f);
                       b = (size.Width > maxSize.Width || size.Height > maxSize.Height);
                   } while (b);
               }
               else //increase font to fit
               {
                   SizeF lastSize = size;
                   // Otherwise grows the font while the measured text stays inside both limits.
                   while (lastSize.Width < maxSize.Width && lastSize.Height < maxSize.Height)
                   {
                       size = lastSize;
                       f1 = new Font(f.FontFamily, f.Size + amount, f.Style);
                       f.Dispose();
                       f = f1;
                       lastSize = g.MeasureString(s, f);
                   }
               }
               // The cache keeps its own copy of the font and disposes the one it replaces, so
               // callers disposing f cannot break it.
               if (isPrice)
               {
                   lastRetPrice = s;
                   lastPriceSize = size;
                   if (lastPriceFont != null) lastPriceFont.Dispose();
                   lastPriceFont = new Font(f.FontFamily, f.Size, f.Style);
               }
               else
               {
                   lastRetName = s;
                   lastNameSize = size;
                   if (lastNameFont != null) lastNameFont.Dispose();
                   lastNameFont = new Font(f.FontFamily, f.Size, f.Style);
               }
           }
        }
    }
}
