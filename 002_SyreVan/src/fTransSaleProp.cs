/*
 * Edits one goods line of an invoice, either a new line added to a transaction or an existing one.
 * The controls show an unsigned count and amount, and the line's sign stays in the stored count;
 * SaveObject puts that sign back when it writes the controls into the item. OK writes into the
 * item, runs its formula and checks it, and closes with OK only when all of these pass. Any other
 * close undoes the changes: a new line is removed from the transaction, and an edited line gets
 * back its saved state.
 */
using System;
using System.Windows.Forms;
using CyneVex;

namespace SyreVan
{
    /// <summary>
    /// One goods line of an invoice (clTransSale): product, store, count, unit price and
    /// discount. The sign of the count and amount follows the invoice's kind
    /// (SetProductAndDefaults): a sale or purchase return takes goods out of the store, and so
    /// does a production formula's used line.
    /// </summary>
    public partial class fTransSaleProp : clFormBase
    {
        private clTransSale Item = null;
        /// <summary>
        /// True when the constructor appended the line itself, so a cancelled close must remove it
        /// rather than restore it.
        /// </summary>
        private bool itemAdded = false;

        public clTransSale Result { get { return result as clTransSale; } }

        public fTransSaleProp(clTransaction transaction)
        {
            // The line joins the transaction before the form opens, which is why FormClosing takes
            // it out again on cancel.
            Item = (clTransSale)transaction.AddItem(TransactionItemTypes.Sale);
            itemAdded = true;
            fTransSalePropConst();
        }

        public fTransSaleProp(clTransSale item)
        {
            Item = item;
            itemAdded = false;
            // Snapshot taken before any edit, for RestorePrevState when the dialog is cancelled.
            item.SaveCurrentState();
            fTransSalePropConst();
        }

        private void fTransSalePropConst()
        {
            bool readOnly = Item.ReadOnly || (Item.ParentTransaction != null && Item.ParentTransaction.ReadOnly);
            InitializeComponent();
            cProduct.SelectDataType = ccAccSelectTypes.Product;
            cStore.SelectDataType = ccAccSelectTypes.AccStore;
            nsErrorProvider.AddNotEmptyValidator(cProduct, "کالا را انتخاب کنید.");
            nsErrorProvider.AddNotEmptyValidator(cStore, "انبار را انتخاب کنید.");
            nsErrorProvider.AddNotEmptyValidator(cCount, "تعداد نباید صفر باشد!");
            kz = Item.id;
            cProduct.Enabled = !readOnly;
            cStore.Enabled = !readOnly;
            cCount.ReadOnly = readOnly;
            cUnitPrice.ReadOnly = readOnly;
            cDiscount.ReadOnly = readOnly;
            cComment.ReadOnly = readOnly;
            cOK.Enabled = !readOnly;
        }

        protected override void FillForm()
        {
            cProduct.SetValue(Item.ProductId, true);
            cStore.SetValue(Item.AccId, true);
            // Only the magnitude is shown; Sign reads the stored count when saving.
            cCount.Value = Math.Abs(Item.SaleProp.Count);
            cUnitPrice.Value = Item.SaleProp.UnitPrice;
            cDiscount.Value = Item.SaleProp.Discount;
            cComment.Text = Item.Comment;
            ShowAmount();
        }

        /// <summary>A newly chosen product brings its store, price, discount and the line's sign.</summary>
        private void cProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips empty selections and the product the line already has, so defaults are not
            // applied again over the user's entries.
            if (cProduct.SelectedValue <= 0 || cProduct.SelectedValue == Item.ProductId)
                return;
            Item.SetProductAndDefaults(new clProduct(cProduct.SelectedValue));
            // A production formula's used goods (added while it stands as a store transfer) leave the store.
            if (Item.ParentTransaction.TransactionSubType == TransactionSubTypes.StoreTransfer)
                Item.SaleProp.Count = -Item.SaleProp.Count;
            // Reloads every control from the item so the new defaults show up.
            FillForm();
        }

        private void cNumbers_Change(object sender, EventArgs e)
        {
            ShowAmount();
        }

        decimal Sign
        {
            // A zero or positive count gives 1.
            get { return Item.SaleProp.Count < 0 ? -1 : 1; }
        }

        void ShowAmount()
        {
            // This preview is unsigned: count 3, price 1000 and discount 200 show 2800, rounded to
            // four decimals.
            cAmount.Value = Math.Round(cUnitPrice.Value * cCount.Value - cDiscount.Value, 4);
        }

        private clTransSale SaveObject
        {
            get
            {
                Item.ProductId = cProduct.SelectedValue;
                Item.AccId = cStore.SelectedValue;
                // Sign has to be read here, before the next line overwrites the count it depends
                // on.
                decimal sign = Sign;
                Item.SaleProp.Count = sign * Math.Abs(cCount.Value);
                Item.SaleProp.UnitPrice = cUnitPrice.Value;
                Item.SaleProp.Discount = cDiscount.Value;
                // The discount is subtracted before the sign is applied, so a stored count of -2
                // with 5 entered, price 100 and discount 50 gives count -5 and amount -450.
                Item.Amount = sign * Math.Round(cUnitPrice.Value * Math.Abs(cCount.Value) - cDiscount.Value, 4);
                Item.Comment = cComment.Text;
                return Item;
            }
        }

        private void cOK_Click(object sender, EventArgs e)
        {
            string errorMessage;
            if (!nsErrorProvider.IsValid(out errorMessage))
            {
                NSMessageBox.Show(errorMessage, "خطا");
                return;
            }
            // From here the item itself is changed, so if a later check fails and the user
            // cancels, FormClosing undoes it.
            clTransSale item = SaveObject;
            string formulaError;
            if (!item.RunFormula(out formulaError))
            {
                NSMessageBox.Show(formulaError, "خطا");
                return;
            }
            if (!item.IsValid(true))
            {
                cCount.Select();
                return;
            }
            // Result is filled only on this path.
            result = item;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void fTransSaleProp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Covers every close that is not OK, including the window's close box.
            if (DialogResult != DialogResult.OK)
            {
                if (itemAdded)
                    Item.ParentTransaction.Items.Remove(Item);
                else
                    Item.RestorePrevState();
            }
        }
    }
}
