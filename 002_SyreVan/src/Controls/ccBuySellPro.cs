/*
 * Looks up products typed or scanned into the barcode box and hands each match to AddProduct, with
 * a short sound and a status icon for each outcome. The lookup runs when the box loses focus, and
 * also once per sale item when items are copied from an earlier invoice. A code is first searched
 * whole, either as a barcode or as an Int32 product code depending on the app setting. If that
 * fails and scale codes are enabled, a code of the configured length is split into a product
 * prefix and a quantity. BarcodeError and BarcodeOk start a timer whose tick clears the status
 * icon.
 */
using System;
using System.Windows.Forms;

namespace SyreVan.Controls
{
    public partial class ccBuySellPro : UserControl
    {
        public ccBuySellPro()
        {
            // Batch is set before InitializeComponent so the designer can still override it with a
            // serialized value.
            Batch = 200;
            this.InitializeComponent();
            // The scale fields are readonly, so they can only be loaded here. A missing setting
            // falls back to the literal default, but a stored value that does not convert makes
            // Convert throw and the control fails to construct.
            this._scaleUse = Convert.ToBoolean(settingRepository.GetByName("sacle_use")?.Value ?? "false");
            this._scaleBarcodeCount = Convert.ToInt32(settingRepository.GetByName("sacle_BarcodeCount")?.Value ?? "0");
            this._scaleUselessCount = Convert.ToInt32(settingRepository.GetByName("sacle_UselessCount")?.Value ?? "0");
            this._scaleLength = Convert.ToInt32(settingRepository.GetByName("sacle_Length")?.Value ?? "13");
        }

        private void cNew_Click(object sender, System.EventArgs e)
        {
            // The explicit cast to short means a Batch above 32767 does not keep its value.
            // Reading Transaction here creates one on first use.
            this.Transaction.ItemBatch = (short)this.Batch;
            clFormBase f = new fTransSaleProp(this.Transaction);
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ReLoad();
            }
        }
        private void BarcodeError()
        {
            cBarcodeStatus.Image = Img16.delete;
            System.Media.SystemSounds.Asterisk.Play();
            // Enabling the timer schedules cClearTimer_Tick, which removes this icon after the
            // designer's 1500 ms interval.
            cClearTimer.Enabled = true;
        }

        private void BarcodeOk()
        {
            cBarcodeStatus.Image = Img16.accept;
            Console.Beep();
            cClearTimer.Enabled = true;
        }

        private void SearchBarcode(string code)
        {
            if (string.IsNullOrEmpty(code))
                return;
            // Zero is what AddProduct receives for any code that is not split as a scale code.
            int amount = 0;
            code = code.Trim();
            clProduct p = new clProduct();
            if (!clAppSettings.AppSettings.TechCodeSearchType)
            {
                var p1 = SyreVan.Repositories.DBProductRepository.SearchBarcode(code);

                if (p1 != null && p1.ProductId > 0)
                {
                    p = new clProduct(p1.ProductId);
                }
                else if (_scaleUse && code.Length == _scaleLength)
                {
                    // Worked case with a length of 13, a prefix count of 7 and a trailing count of
                    // 1: the substring starts at 7 and is 13−7−1 = 5 characters long. For
                    // "2000123004505", "00450" parses to 450 and the product code becomes
                    // "2000123", so the last digit is dropped.
                    amount = int.Parse(code.Substring(_scaleBarcodeCount, code.Length - _scaleBarcodeCount - _scaleUselessCount));
                    code = code.Substring(0,_scaleBarcodeCount);
                    // A zero or negative quantity is rejected before the shorter prefix is
                    // searched.
                    if(amount <= 0)
                    {
                        BarcodeError();
                        CyneVex.NSMessageBox.Show("کد وارد شده اشتباه است.", "خطا");
                        cBarCode.Text = "";
                        cBarCode.Select();
                        return;
                    }
                    p1 = SyreVan.Repositories.DBProductRepository.SearchBarcode(code);
                    if (p1 != null && p1.ProductId > 0)
                    {
                        p = new clProduct(p1.ProductId);
                    }
                    else
                    {
                        BarcodeError();
                        CyneVex.NSMessageBox.Show("کد وارد شده اشتباه است.", "خطا");
                        cBarCode.Text = "";
                        cBarCode.Select();
                    }
                }
                else
                {
                    BarcodeError();
                    CyneVex.NSMessageBox.Show("کد وارد شده اشتباه است.", "خطا");
                    cBarCode.Text = "";
                    cBarCode.Select();
                }
            }
            else
            {
                // In product-code mode the whole input must parse as an Int32, so letters or a
                // code longer than Int32 allows skip the product-code lookup and reach the scale check.
                int prodCode;
                var p2 = int.TryParse(code, out prodCode) ? SyreVan.Repositories.DBProductRepository.SearchProdCode(prodCode) : null;

                if (p2 != null && p2.id > 0)
                {
                    p = new clProduct(p2.id);
                }
                else if (_scaleUse && code.Length == _scaleLength)
                {
                    // Unlike the barcode branch, parse failures and a non-positive amount are
                    // routed through the catch, so each bad scale code ends with a single error
                    // path and a return.
                    try
                    {
                        amount = int.Parse(code.Substring(_scaleBarcodeCount, code.Length - _scaleBarcodeCount - _scaleUselessCount));
                        code = code.Substring(0, _scaleBarcodeCount);
                           
                        // The thrown exception only exists to reach the shared error handling in
                        // the catch.
                        if (amount <= 0)
                            throw new Exception();
                        var p1 = SyreVan.Repositories.DBProductRepository.SearchBarcode(code);
                        if (p1 != null && p1.ProductId > 0)
                        {
                            p = new clProduct(p1.ProductId);
                        }
                        else
                        {
                            BarcodeError();
                            CyneVex.NSMessageBox.Show("کد وارد شده اشتباه است.", "خطا");
                            cBarCode.Text = "";
                            cBarCode.Select();
                            return;
                        }
                    }
                    catch
                    {
                        BarcodeError();
                        CyneVex.NSMessageBox.Show("کد وارد شده اشتباه است.", "خطا");
                        cBarCode.Text = "";
                        cBarCode.Select();
                        return;
                    }

                }
                else
                {
                    BarcodeError();
                    CyneVex.NSMessageBox.Show("کد وارد شده اشتباه است.", "خطا");
                    cBarCode.Text = "";
                    cBarCode.Select();
                }
            }
            AddProduct(p, amount);
        }

        private void cClearTimer_Tick(object sender, System.EventArgs e)
        {
            // Disabling the timer first makes the icon clear run once per BarcodeError or
            // BarcodeOk call, not repeatedly.
            cClearTimer.Enabled = false;
            cBarcodeStatus.Image = null;
        }


        private void cBarCode_Leave(object sender, EventArgs e)
        {
            // The lookup runs on leaving the box rather than per keystroke, so a scanner's whole
            // code is searched at once.
            SearchBarcode(cBarCode.Text.Trim());
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // The feature check runs before the permission checks, and each permission check
            // applies only to the subtype of the current transaction.
            if (!clFeatureManagerFactory.Instance.HasFeature(Features.CopyFactorItem, true))
                return;
            if (transaction.TransactionSubType == TransactionSubTypes.Sale)
                if (!GlobalVars.ActiveUser.HasPermision(PermissionTypes.TransactionSale))
                    return;
            if (transaction.TransactionSubType == TransactionSubTypes.Purchase)
                if (!GlobalVars.ActiveUser.HasPermision(PermissionTypes.TransactionPurchase))
                    return;


            // The type is picked from the radio buttons: "buy" selects purchase documents and
            // anything else selects sales.
            TransactionSubTypes tst = rbtBuy.Checked ? TransactionSubTypes.Purchase : TransactionSubTypes.Sale;
            // Instance is called with the same arguments each time. If that form is already
            // showing it is closed before ShowDialog, since a visible form cannot be shown
            // modally.
            if (fTransactions.Instance(TransactionTypes.Sale, tst, rbtPre.Checked).Visible)
            {
                fTransactions.Instance(TransactionTypes.Sale, tst, rbtPre.Checked).Close();
            }
            fTransactions f = fTransactions.Instance(TransactionTypes.Sale, tst, rbtPre.Checked);
            f.SelectMode = AccFormSelectMode.One;
            if (f.ShowDialog() == DialogResult.OK)
            {
                // The second argument takes the pre-invoice radio button, matching the list the
                // selection came from.
                clTransactionSale ts = new clTransactionSale(true, rbtPre.Checked);
                ts.Load(f.SelectedItem);
                foreach (clTransactionItem item in ts.Items)
                {
                    if (item is clTransSale)
                    {
                        clTransSale i = (item as clTransSale);
                        // Each copied sale item goes through the same lookup as a typed code, so
                        // matching depends on the current search mode. Other item types are
                        // skipped.
                        SearchBarcode(i.Product.Code);
                    }
                }
            }
        }


    }
}
