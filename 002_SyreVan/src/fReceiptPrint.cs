/*
 * Builds a two-table DataSet from a transaction and binds it to a report shown in a full-screen
 * viewer form. ReceiptData turns the items into numbered rows and adds one heading row with their
 * summed total. Make creates the form, gives that DataSet to receipt1, takes the printer name from
 * the design and attaches the report to the viewer. PrintReceipt and PrintTransaction differ only
 * in whether sale items are kept and in the title prefix.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CyneVex;

namespace SyreVan
{
    /// <summary>
    /// The print of a receipt (what was paid or received, item by item) or of a transaction
    /// sheet (every item with its account): the data handed to the report receipt1 and shown in
    /// crystalReportViewer1; clPrintReceipt previews, prints or exports it.
    /// </summary>
    public class fReceiptPrint : clFormBase
    {
        public CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        public CrystalDecisions.CrystalReports.Engine.ReportClass receipt1;

        public fReceiptPrint()
        {
            InitializeComponent();
        }

        /// <summary>Table Items (action, details, account, amount, comment of each item) and table Transaction (its heading).</summary>
        public static DataSet ReceiptData(clTransaction transaction, decimal interestRate, bool allItems)
        {
            var items = new DataTable("Items");
            foreach (var c in new[] { "Row", "Action", "Details", "Account", "Amount", "Comment" })
                items.Columns.Add(c);
            // row is pre-incremented when a row is added, so numbering starts at 1 and counts only
            // the kept items.
            int row = 0;
            // Only kept items are summed. Example: a sale of 100 plus payments of 40 and 60 give a
            // receipt with rows 1 and 2 and total 100, and a transaction sheet with rows 1 to 3
            // and total 200.
            decimal total = 0;
            foreach (clTransactionItem i in transaction.Items)
            {
                // A receipt lists the payments only, not the goods lines of an invoice.
                if (!allItems && i is clTransSale)
                    continue;
                total += i.Amount;
                // An AccId of zero or less gives a blank account, and Account is then not read.
                items.Rows.Add(++row, i.ActionString, i.DetailsString, i.AccId > 0 ? i.Account.Name : "",
                    i.Amount.ToString(GlobalVars.MoneyFormat), i.Comment);
            }
            var head = new DataTable("Transaction");
            foreach (var c in new[] { "Number", "ExternalDocNo", "Date", "Person", "Comment", "Total", "InterestRate" })
                head.Columns.Add(c);
            // The date goes through ConvertShortDate. A PersonId of zero or less leaves Person
            // blank without reading it.
            head.Rows.Add(transaction.Number, transaction.ExternalDocNo, GlobalVars.ConvertShortDate(transaction.Date),
                transaction.PersonId > 0 ? transaction.Person.CompanyOrName : "", transaction.Comment,
                total.ToString(GlobalVars.MoneyFormat), interestRate);
            var ds = new DataSet("Receipt");
            ds.Tables.Add(items);
            ds.Tables.Add(head);
            return ds;
        }

        static fReceiptPrint Make(clTransaction transaction, PrintDesign design, decimal interestRate, bool allItems, string title)
        {
            var frm = new fReceiptPrint();
            // The caption is the given title, a space, then the transaction number.
            frm.Text = title + " " + transaction.Number;
            frm.receipt1.SetDataSource(ReceiptData(transaction, interestRate, allItems));
            frm.receipt1.PrintOptions.PrinterName = design.PrinterName;
            frm.crystalReportViewer1.ReportSource = frm.receipt1;
            return frm;
        }

        public static fReceiptPrint PrintReceipt(clTransaction transaction, fPrintDialog dialog, PrintDesign design, decimal interestRate)
        {
            return Make(transaction, design, interestRate, false, "رسید");
        }

        public static fReceiptPrint PrintTransaction(clTransaction transaction, fPrintDialog dialog, PrintDesign design, decimal interestRate)
        {
            return Make(transaction, design, interestRate, true, "سند");
        }

        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.receipt1 = new CrystalDecisions.CrystalReports.Engine.ReportClass();
            this.SuspendLayout();
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "fReceiptPrint";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
