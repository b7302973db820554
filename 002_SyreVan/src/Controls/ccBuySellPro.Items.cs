/*
 * ReLoad is the single refresh point: AddProduct and EditLine both end by calling it, and it
 * rebinds the grid and then raises Change. EditLine treats the grid's focused row handle as an
 * index into Lines, so grid rows are expected to appear in the same order as Lines. Adding and
 * editing do nothing on read-only controls or for product ids of 0 and below.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SyreVan.Controls
{
    // The grid's rows: the goods lines of the transaction in this control's batch, under the field
    // names DataTable and DataTablePersian read back; a double click opens a line for editing.
    public partial class ccBuySellPro
    {
        /// <summary>
        /// The order here must match the order of values in ReLoad's Rows.Add call, 24 in each.
        /// Keep spellings such as cPRCAshValue1 as they stand, because the table is read back by
        /// these names.
        /// </summary>
        static readonly string[] fields = { "id", "cCode", "cPRAction", "cPRAmount", "cPRUnitName", "cPRCashValue", "cPRCashValue2",
            "cPRCAshValue1", "cPRPriceWithoutDiscount", "cPRDiscount", "cPRNotes", "cPRTax", "cPRPayable", "Column1",
            "CPRPriceAfterDiscount", "CPRPriceAfterDiscount2", "CPRPriceAfterDiscount3", "cPRComments", "cWeight", "colSerial",
            "cPRDesc", "cPRProperties", "cPRDepartment", "cPRStore" };
        /// <summary>
        /// Set after the first ReLoad, so the double-click handler and the grid columns are added
        /// only once.
        /// </summary>
        bool editHooked;

        /// <summary>Raised when the lines were shown again (after a line was added or edited).</summary>
        public event EventHandler Change;

        System.Collections.Generic.List<clTransSale> Lines
        {
            // Builds a new list on every read. AddProduct sets the transaction's batch before
            // adding, and only items whose batch equals Batch appear here.
            get { return Transaction.Items.OfType<clTransSale>().Where(s => s.batch == Batch).ToList(); }
        }

        public void ReLoad()
        {
            if (!editHooked)
            {
                // FocusedRowHandle is read at click time; EditLine rejects negative or
                // out-of-range handles.
                cPRGridView.DoubleClick += delegate { EditLine(cPRGridView.FocusedRowHandle); };
                // The array holds field and caption pairs. Grouping by index / 2 pairs elements
                // 0-1, 2-3 and so on, so First() is the field, Last() is the caption and Key is
                // the visible index; for example, elements 4 and 5 ("cPRAmount", "تعداد") become
                // column 2.
                foreach (var c in new[] { "cCode", "کد", "cPRAction", "کالا", "cPRAmount", "تعداد", "cPRCashValue", "فی", "cPRDiscount", "تخفیف",
                    "cPRTax", "مالیات", "cPRPayable", "قابل پرداخت", "cPRStore", "انبار", "cPRComments", "توضیحات" }.Select((v, i) => new { v, i })
                    .GroupBy(x => x.i / 2, x => x.v))
                    cPRGridView.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = c.First(), Caption = c.Last(), Visible = true, VisibleIndex = c.Key });
                editHooked = true;
            }
            // Columns added by name only are string columns, so every value below is stored as
            // formatted text.
            var t = new DataTable("TransItem");
            foreach (var f in fields)
                t.Columns.Add(f);
            int row = 0;
            foreach (clTransSale s in Lines)
            {
                string money(decimal d) => Math.Abs(d).ToString(GlobalVars.MoneyFormat);
                // Count and money values are shown as absolute values, so a line with a negative
                // count displays positive figures.
                decimal count = Math.Abs(s.SaleProp.Count), price = s.SaleProp.UnitPrice, discount = s.SaleProp.Discount;
                // Unit price after discount, with 0 returned when the count is 0; for example,
                // count 4, price 250 and discount 100 give (1000 - 100) / 4 = 225.
                decimal after = count == 0 ? 0 : (count * price - discount) / count;
                t.Rows.Add(++row, s.Product.Code, s.Product.Name, count.ToString(GlobalVars.NumberFormat), "", money(price), money(price),
                    money(price), money(count * price), money(discount), money(discount), money(s.Tax), money(s.GetPayable(true)),
                    s.CountStrWithUnit, money(after), money(after), money(after), s.Comment, s.TotalWeight.ToString(GlobalVars.NumberFormat),
                    "", s.DetailsString, s.Properties, "", s.Account.Name);
            }
            gridControl1.DataSource = t;
            Change?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>A found product (p.id above 0) becomes a new line with its defaults; a scale code's amount is its count.</summary>
        void AddProduct(clProduct p, int amount)
        {
            if (p.id <= 0 || readOnly)
                return;
            Transaction.ItemBatch = (short)Batch;
            var s = (clTransSale)Transaction.AddItem(TransactionItemTypes.Sale);
            s.SetProductAndDefaults(p);
            if (amount > 0)
            {
                // Keeps the sign that the defaults gave the count and replaces its size with
                // amount: a default of -1 with amount 3 gives -3, and a default count of 0 stays
                // 0. Amount is then UnitPrice × Count rounded to 4 decimals.
                s.SaleProp.Count = Math.Sign(s.SaleProp.Count) * amount;
                s.Amount = Math.Round(s.SaleProp.UnitPrice * s.SaleProp.Count, 4);
            }
            BarcodeOk();
            cBarCode.Text = "";
            ReLoad();
        }

        void EditLine(int index)
        {
            var lines = Lines;
            if (index < 0 || index >= lines.Count)
                return;
            // The state is saved before the dialog so that a cancel can restore it. When PropForm
            // returns null, nothing is shown and nothing is restored.
            lines[index].SaveCurrentState();
            Form f = FormFactory.PropForm(lines[index]);
            if (f != null && f.ShowDialog() != DialogResult.OK)
                lines[index].RestorePrevState();
            ReLoad();
        }
    }
}
