/*
 * Lets the user choose which receipts to print for a sale (sales and store) and which printers
 * receive each, then prints them. Static state caches the installed printers, the system default
 * printer and the printer lists read from the accountant settings. FillForm loads the checkboxes
 * and lists from those cached lists, and setEnables keeps each list and its add/remove buttons
 * usable only while its receipt is checked. cPrint_Click optionally saves the choices as defaults,
 * gets the sale transaction, prints the store receipt and then the sales receipt, and closes. In
 * silent mode the form hides itself when shown and prints at once.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;


namespace SyreVan
{
    public partial class fPrintSale : clFormBase
    {
				/// <summary>
				/// Caches built on first read by SalesPrinters and StorePrinters; cPrint_Click sets
				/// them back to null after saving new defaults so the next read reparses the
				/// settings.
				/// </summary>
				private static string[] salesPrinters = null;
				private static string[] storePrinters = null;
				/// <summary>
				/// Snapshot of installed printer names, taken once by the static constructor; later
				/// installs are not seen for the life of the process.
				/// </summary>
				private static string[] printers;
				private static string DefaultPrinter;

		private int transId = 0;
        private bool preSale = false, silentMode = false;
        ccBuySell buySell = null;
        

        public fPrintSale(int transId, bool preSale, bool silentMode, ccBuySell buySell)
        {
            InitializeComponent();
            this.transId = transId;
            this.preSale = preSale;
            this.silentMode = silentMode;
            this.buySell = buySell;
        }

		/// <summary>
		/// Runs once before the first use of the type; a fresh PrinterSettings names the system
		/// default printer, which is used as the fallback below.
		/// </summary>
		static fPrintSale()
		{
			PrinterSettings.StringCollection ps = PrinterSettings.InstalledPrinters;
            if (ps == null)
				printers = new string[0];
			else
			{
                printers = new string[ps.Count];
                ps.CopyTo(printers, 0);
			}

			PrinterSettings s = new PrinterSettings();
			DefaultPrinter = s == null ? "" : s.PrinterName;
		}

		/// <summary>
		/// Settings text "A\r\nB\r\n" splits into ["A","B"] with empty entries dropped, then only
		/// installed names remain. If none remain and a default is known, the default alone is
		/// used. A blank setting is first replaced by the default in memory only; nothing is saved
		/// here.
		/// </summary>
		private static string[] SalesPrinters
		{
			get
			{
				if (salesPrinters == null)
				{
					if (SyreVan.AccountantSettings.SalesReceiptPrinters.Trim() == "")
						SyreVan.AccountantSettings.SalesReceiptPrinters = DefaultPrinter;

					salesPrinters = SyreVan.AccountantSettings.SalesReceiptPrinters.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
					salesPrinters = validatePrinters(salesPrinters);

					if (salesPrinters.Length == 0 && DefaultPrinter != "")
						salesPrinters = new string[]{ DefaultPrinter };
				}
				return salesPrinters;
			}
		}
		/// <summary>
		/// Same parsing and filtering as SalesPrinters, but when no stored name is installed the
		/// result stays empty.
		/// </summary>
		private static string[] StorePrinters
		{
			get
			{
				if (storePrinters == null)
				{
					if (SyreVan.AccountantSettings.StoreReceiptPrinters.Trim() == "")
						SyreVan.AccountantSettings.StoreReceiptPrinters = DefaultPrinter;

					storePrinters = AccountantSettings.StoreReceiptPrinters.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
					storePrinters = validatePrinters(storePrinters);
				}
				return storePrinters;
			}
		}
		/// <summary>
		/// Keeps input order and duplicates; Array.IndexOf uses exact, case-sensitive string
		/// equality against the installed names.
		/// </summary>
		private static string[] validatePrinters(string[] ps)
		{
			List<string> valids = new List<string>();
			foreach (string p in ps)
				if (Array.IndexOf<string>(printers, p) >= 0)
					valids.Add(p);
			return valids.ToArray();
		}

        /// <summary>
        /// A pre-sale never prints a store receipt, so that box is forced unchecked and disabled.
        /// Lists are cleared before filling so a repeated call does not double the items.
        /// </summary>
        protected override void FillForm()
        {
            cPrintSale.Checked = AccountantSettings.PrintSalesReceipt;
            cPrintStore.Checked = (!preSale && AccountantSettings.PrintStoreReceipt);
            
            cSalePrinters.Items.Clear();
            cStorePrinters.Items.Clear();

            cSalePrinters.Items.AddRange(SalesPrinters);
            cStorePrinters.Items.AddRange(StorePrinters);
            
            cSettings.Checked = SyreVan.clAppUserSettings.UserSettings.ShowSettings;

            cPrintStore.Enabled = !preSale;

            setEnables();
        }

		private void setEnables()
		{
			cSalePrinters.Enabled = cPrintSale.Checked;
			cAccSelect_Add.Enabled = cPrintSale.Checked;
			cAccSelect_Remove.Enabled = cPrintSale.Checked;

			cStorePrinters.Enabled = cPrintStore.Checked;
			button1.Enabled = cPrintStore.Checked;
			button2.Enabled = cPrintStore.Checked;
		}

        private void cClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each name is followed by a line break, so the result round-trips through the "\r\n"
        /// split in the getters when the newline is "\r\n".
        /// </summary>
        private string listboxItemsToString(ListBox l)
		{
		    StringBuilder sb = new StringBuilder();
		    foreach (object p in l.Items)
				sb.AppendLine(p.ToString());
			return sb.ToString();
		}  
      
		private List<string> listboxItemsToList(ListBox l)
		{
			List<string> ps = new List<string>();
			foreach (object p in l.Items)
				ps.Add(p.ToString());
			return ps;
		}

        /// <summary>
        /// The button is disabled while printing to block a second click. The store receipt prints
        /// before the sales receipt; if a print dialog returns null, printing stops, the button is
        /// re-enabled and the form stays open.
        /// </summary>
        private void cPrint_Click(object sender, EventArgs e)
		{
			cPrint.Enabled = false;

		    if(cMakeDefault.Checked)
		    {
                AccountantSettings.PrintSalesReceipt = cPrintSale.Checked;
		        AccountantSettings.PrintStoreReceipt = preSale? AccountantSettings.PrintStoreReceipt : cPrintStore.Checked;
		        AccountantSettings.SalesReceiptPrinters = listboxItemsToString(cSalePrinters);
		        AccountantSettings.StoreReceiptPrinters = listboxItemsToString(cStorePrinters);
		        AccountantSettings.Save(AccountantSettings.DefaultSavePath());
        
		        salesPrinters     = null;
		        storePrinters = null;

		        clAppUserSettings.UserSettings.ShowSettings = cSettings.Checked;
		        clAppUserSettings.UserSettings.Save();
		    }

			// An open buy/sell screen supplies its in-memory transaction; otherwise the sale is
			// loaded from storage by transId.
			clTransactionSale trSale;
			if (buySell != null)
				trSale = buySell.Transaction as clTransactionSale;
			else
			{
				trSale = new clTransactionSale(true, preSale);
				trSale.Load(transId);
			}
			if (cPrintStore.Checked && cStorePrinters.Items.Count != 0)
			{
		        // Dialog settings are offered only when the user asked for them and the form is
		        // not running silently.
		        CyneVex.fPrintDialog pd = clPrintReceipt.PrintDialog(clPrintReceipt.PrintType.Store, cSettings.Checked && !silentMode);
		        if (pd == null)
				{
					cPrint.Enabled = true;
		            return;
				}
				clPrintReceipt.Print(pd, clPrintReceipt.PrintType.Store, trSale, listboxItemsToList(this.cStorePrinters), 1, buySell);
			}

			if (cPrintSale.Checked && cSalePrinters.Items.Count != 0)
			{
		        CyneVex.fPrintDialog pd = clPrintReceipt.PrintDialog(clPrintReceipt.PrintType.Sales, cSettings.Checked && !silentMode);
		        if (pd == null)
				{
					cPrint.Enabled = true;
		            return;
				}
				clPrintReceipt.Print(pd, clPrintReceipt.PrintType.Sales, trSale, listboxItemsToList(this.cSalePrinters),1 , buySell);
			}

			Close();

			cPrint.Enabled = true;
        }

        /// <summary>
        /// Adds the name picked in the print dialog; no duplicate check is made.
        /// </summary>
        private void cAccSelect_Add_Click(object sender, EventArgs e)
        {
            if (cPrintDialog.ShowDialog() == DialogResult.OK)
                cSalePrinters.Items.Add(cPrintDialog.PrinterSettings.PrinterName);
        }

        private void cAccSelect_Remove_Click(object sender, EventArgs e)
        {
            // With nothing selected a message box is shown; otherwise only the item at
            // SelectedIndex, the first selected one, is removed.
            if (this.cSalePrinters.SelectedItems.Count == 0)
            {
                CyneVex.NSMessageBox.Show("ابتدا یک چاپگر را از لیست انتخاب کرده و سپس برای حذف آن از لیست این دکمه را بزنید. ", "خطا");
            }
            else 
                this.cSalePrinters.Items.RemoveAt(this.cSalePrinters.SelectedIndex);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (cPrintDialog.ShowDialog() == DialogResult.OK)
                cStorePrinters.Items.Add(cPrintDialog.PrinterSettings.PrinterName);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (cStorePrinters.SelectedItems.Count == 0)
            {
                CyneVex.NSMessageBox.Show("ابتدا یک چاپگر را از لیست انتخاب کرده و سپس برای حذف آن از لیست این دکمه را بزنید. ", "خطا");
            }
            else
                this.cStorePrinters.Items.RemoveAt(this.cStorePrinters.SelectedIndex);
        }
        
		private void cPrintSale_CheckedChanged(object sender, EventArgs e)
		{
			setEnables();
		}
        private void cPrintStore_CheckedChanged(object sender, EventArgs e)
        {
			setEnables();
		}

        /// <summary>
        /// Silent mode prints with the stored settings without user input; the form closes itself
        /// at the end of cPrint_Click unless a print dialog returns null.
        /// </summary>
        private void fPrintSale_Shown(object sender, EventArgs e)
        {
            if(silentMode)
            {
                this.Hide();
                cPrint_Click(cPrint, null);
            }
        }
    }
}
