/*
 * Edits one on-account transaction item, either newly appended to a transaction or an existing one
 * whose state is snapshotted first. FillForm loads the item's sign, amount, due date, comment and
 * person into the controls. On OK, validation runs, SaveObject writes the control values back into
 * the same item, and Result exposes it. Closing without OK undoes the edit by removing an added
 * item or restoring the snapshot. Ctrl+Enter acts as OK except inside a multiline text box.
 */
using System;
using System.Windows.Forms;
using SyreVan.Controls;

namespace SyreVan
{
    public partial class fTransToAccountProp : SyreVan.clFormBase
    {
        public fTransToAccountProp(clTransaction transaction)
        {
            // The item joins the transaction at once, so itemAdded tells the closing handler to
            // remove it again if the dialog is cancelled.
            Item = (clTransOnAccount) transaction.AddItem(TransactionItemTypes.OnAccount);
            itemAdded = true;
            fTransToAccountPropConst();
        }

        public fTransToAccountProp(clTransOnAccount item)
        {
            Item = item;
            itemAdded = false;
            ((clTransactionItem)Item).SaveCurrentState();
            fTransToAccountPropConst();
        }

        private void fTransToAccountPropConst()
        {
            bool isReadOnly = Item.ReadOnly;

            InitializeComponent();

            nsErrorProvider.AddNotEmptyValidator(cAmount, "مبلغ نباید صفر باشد!");
            nsErrorProvider.AddNotEmptyValidator(cPerson, "شخص را انتخاب کنید.");

            kz = Item.id;
            cAmount.ReadOnly = isReadOnly;
            cPerson.Enabled = !isReadOnly;
            cPayRec.Enabled = !isReadOnly;
            cComment.ReadOnly = isReadOnly;
            cSetDueDate.Enabled = !isReadOnly;
            cDate.Enabled = !isReadOnly;
            cOK.Enabled = !isReadOnly;

            cPayRec.Select();
            cPayRec.Select();
        }

        protected override void FillForm()
        {
            clTransOnAccount item = Item;
            // DateNotSet marks "no due date": the box is unchecked and the picker disabled.
            if (item.OnAccountProp.DueDate == GlobalVars.DateNotSet)
            {
                cSetDueDate.Checked = false;
                cDate.Enabled = false;
            }
            else
            {
                cSetDueDate.Checked = true;
                // The picker follows the checkbox's Enabled state, so it stays disabled for
                // read-only items.
                cDate.Enabled = cSetDueDate.Enabled;
                cDate.Date = new CyneVex.NSDate(item.OnAccountProp.DueDate);
            }
            // The sign becomes the operation. A negative amount selects index 0 and is shown
            // positive, so -500 appears as 500 with index 0; zero or positive selects index 1.
            if (item.Amount < 0)
            {
                cAmount.Money = -item.Money;
                cPayRec.SelectedIndex = 0;
            }
            else 
            {
                cAmount.Money = item.Money;
                cPayRec.SelectedIndex = 1;
            }
            // For a zero amount, the transaction's default mode chooses the operation: mode value
            // n selects index n-1, so mode 1 selects index 0.
            if (item.Amount == 0 && item.ParentTransaction.ItemsDefaultMode != clTransaction.ItemDefaultModes.None)
                cPayRec.SelectedIndex = (int)item.ParentTransaction.ItemsDefaultMode - 1;

            cComment.Text = item.Comment;

            cPerson.SetValue(item.personId, true);
        }

        private clTransOnAccount SaveObject
        {
            get
            {
                clTransOnAccount item = Item;

                item.personId = cPerson.SelectedValue;
                item.OnAccountProp.TheSamePerson = false;
                item.Comment = cComment.Text;
                if (cSetDueDate.Checked)
                    item.OnAccountProp.DueDate = cDate.Date.date;
                else 
                    item.OnAccountProp.DueDate = GlobalVars.DateNotSet;
                // This reverses FillForm: 500 with index 0 is stored as -500.
                item.Money = (cPayRec.SelectedIndex == 0 ? -cAmount.Money : cAmount.Money);

                return item;
            }
        }

        private void cOK_Click(object sender, EventArgs e)
        {
            string err;
            if (!nsErrorProvider.IsValid(out err))
            {
                CyneVex.NSMessageBox.Show(err, "خطا");
                return;
            }
            // A non-positive id means no person is selected, which the not-empty validator above
            // does not check.
            if (cPerson.SelectedValue <= 0)
            {
                CyneVex.NSMessageBox.Show("باید شخص را انتخاب کنید!");
                cPerson.Select();
                return;
            }

            // SaveObject writes into Item itself before IsValid runs, so if the check fails the
            // item keeps the edits until OK succeeds or a cancel undoes them.
            clTransOnAccount tran = SaveObject;
            if (!tran.IsValid(true))
            {
                cAmount.Select();
                return;
            }

            result = tran;
            DialogResult = DialogResult.OK;
            Close();
        }

        public clTransOnAccount Result
        {
            get
            {
                return result as clTransOnAccount;
            }
        }

        private void cClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cSetDueDate_CheckedChanged(object sender, EventArgs e)
        {
            cDate.Enabled = cSetDueDate.Checked;
        }

        private clTransOnAccount Item = null;
        private bool itemAdded = false;

        private void fTransToAccountProp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on every close that is not OK, including cClose and the title-bar button.
            if (DialogResult != DialogResult.OK)
            {
                if (itemAdded)
                    Item.ParentTransaction.Items.Remove(Item);
                else
                    ((clTransactionItem)Item).RestorePrevState();
            }
        }

        private void cPersonInfo_Click(object sender, EventArgs e)
        {
            if (cPerson.SelectedValue <= 0) return;
            fPersonQInfo.Instance.ShowFor(cPerson.SelectedValue, true, new System.Drawing.Point(Width - cPersonInfo.Right + Left - 10, cPersonInfo.Top + Top));
        }

        private void fTransToAccountProp_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter inside a multiline text box is left alone so the comment can take line
            // breaks. OK fires only while cOK is enabled, that is, for items that are not
            // read-only.
            if (e.KeyData == (Keys.Control | Keys.Enter) && !(ActiveControl is TextBox && ((TextBox)ActiveControl).Multiline))
            {
                e.Handled = true;
                if (cOK.Enabled)
                    cOK_Click(null, null);
            }
        }
    }
}
