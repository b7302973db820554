/*
 * Turns a sale transaction into a two-table DataSet and binds it to the Crystal report shown in
 * this form's viewer. SalesData keeps only clTransSale lines and numbers them from 1. It adds up
 * their absolute amounts and taxes. When store is set, it leaves every price and total blank.
 * PrintSales creates the form, binds that data, sets the printer from the design and returns the
 * form for the caller to show.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CyneVex;

namespace SyreVan
{
    /// <summary>
    /// The print of an invoice (or, for the store, its goods without prices): the invoice's lines
    /// and heading handed to the report salesReceipt1 and shown in crystalReportViewer1;
    /// clPrintReceipt previews, prints or exports it.
    /// </summary>
    public class fSaleReceiptPrint : clFormBase
    {
        public CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        public CrystalDecisions.CrystalReports.Engine.ReportClass salesReceipt1;

        public fSaleReceiptPrint()
        {
            InitializeComponent();
        }

        /// <summary>The invoice's data: table Items (one row a goods line) and table Invoice (its heading and totals).</summary>
        public static DataSet SalesData(clTransactionSale transaction, decimal interestRate, bool sales, bool store)
        {
            // Columns added by name alone are string columns, so every value, including
            // interestRate, is stored as text.
            var items = new DataTable("Items");
            foreach (var c in new[] { "Row", "Code", "Product", "Store", "Count", "UnitPrice", "Discount", "Amount" })
                items.Columns.Add(c);
            int row = 0;
            decimal total = 0, tax = 0;
            foreach (clTransactionItem i in transaction.Items)
            {
                var s = i as clTransSale;
                if (s == null)
                    continue;
                // Absolute values keep negative line amounts printing as positive. They are summed
                // even when store blanks them out.
                total += Math.Abs(s.Amount);
                tax += Math.Abs(s.Tax);
                items.Rows.Add(++row, s.Product.Code, s.Product.Name, s.Account.Name, s.CountStrWithUnit,
                    store ? "" : s.SaleProp.UnitPrice.ToString(GlobalVars.MoneyFormat),
                    store ? "" : s.SaleProp.Discount.ToString(GlobalVars.MoneyFormat),
                    store ? "" : Math.Abs(s.Amount).ToString(GlobalVars.MoneyFormat));
            }
            var invoice = new DataTable("Invoice");
            foreach (var c in new[] { "Title", "Number", "ExternalDocNo", "Date", "Person", "Comment", "Total", "Tax", "Payable", "InterestRate" })
                invoice.Columns.Add(c);
            // sales takes precedence over store. For example, sales = false and store = true gives
            // a title of "حواله انبار " followed by the sales type name.
            invoice.Rows.Add((sales ? "فاکتور " : store ? "حواله انبار " : "پیش فاکتور ") + clEnumNames.Name(transaction.SalesType),
                transaction.Number, transaction.ExternalDocNo, GlobalVars.ConvertShortDate(transaction.Date),
                transaction.PersonId > 0 ? transaction.Person.CompanyOrName : "", transaction.Comment,
                store ? "" : total.ToString(GlobalVars.MoneyFormat), store ? "" : tax.ToString(GlobalVars.MoneyFormat),
                store ? "" : (total + tax).ToString(GlobalVars.MoneyFormat), interestRate);
            var ds = new DataSet("SalesReceipt");
            ds.Tables.Add(items);
            ds.Tables.Add(invoice);
            return ds;
        }

        public static fSaleReceiptPrint PrintSales(clTransactionSale transaction, fPrintDialog dialog, PrintDesign design, decimal interestRate,
            bool sales, bool store, ccBuySell buySell)
        {
            var frm = new fSaleReceiptPrint();
            frm.Text = transaction.ToString();
            // The data source is set before the viewer is given the report, so the viewer opens
            // with this invoice's rows.
            frm.salesReceipt1.SetDataSource(SalesData(transaction, interestRate, sales, store));
            frm.salesReceipt1.PrintOptions.PrinterName = design.PrinterName;
            frm.crystalReportViewer1.ReportSource = frm.salesReceipt1;
            return frm;
        }

        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.salesReceipt1 = new CrystalDecisions.CrystalReports.Engine.ReportClass();
            this.SuspendLayout();
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "fSaleReceiptPrint";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
