/*
 * Edits one received-check item of a transaction in a dialog. One constructor adds a new check
 * item to the transaction, and the other takes an existing item and snapshots its state. Both then
 * run fTransCheckRecPropConst, which builds the controls, registers not-empty validators and locks
 * inputs for read-only items. FillForm copies the item into the controls, and SaveObject copies
 * them back and calls ReceiveCheck. OK validates, stores the item as result and closes; any other
 * close either removes the added item or restores the snapshot.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SyreVan.PublicFunctions;
using CyneVex;

namespace SyreVan
{
    public partial class fTransCheckRecProp : clFormBase
    {
        public clTransCheckRec Result
        {
            get
            {
                return result as clTransCheckRec;
            }
        }
        /// <summary>
        /// Item is edited in place; itemAdded tells the closing handler whether a cancel must
        /// remove Item from the transaction or roll its fields back.
        /// </summary>
        clTransCheckRec Item = null;      
        bool itemAdded = false;
        //************************************************
        public fTransCheckRecProp(clTransaction transaction)
        {

            Item = (clTransCheckRec)transaction.AddItem(TransactionItemTypes.CheckRec);
            itemAdded = true;
            fTransCheckRecPropConst();
        }
        //************************************************
        public fTransCheckRecProp( clTransCheckRec item)
        {
            Item = item;
            itemAdded = false;
            // The snapshot is taken before any edit, so RestorePrevState in the closing handler
            // can undo what SaveObject writes.
            item.SaveCurrentState();

            
            fTransCheckRecPropConst();
        }
        //************************************************
        void fTransCheckRecPropConst()
        {
            // The read-only flag decides which inputs are locked below; cOK is disabled too, which
            // also stops the Ctrl+Enter handler from saving.
            bool exReadOnly = Item.ReadOnly;
           
            
            InitializeComponent();
            nsErrorProvider.AddNotEmptyValidator(cAmount, "مبلغ نمی تواند صفر باشد!");
            nsErrorProvider.AddNotEmptyValidator(cAccount, "حساب را انتخاب کنید.");
            nsErrorProvider.AddNotEmptyValidator(cCheckNo, "شماره چک را وارد کنید.");
            this.cBankName.AutoCompleteCustomSource.AddRange(clCheckRec.Banks.ToArray());
            kz = Item.id;
            
            cDate.Enabled = !exReadOnly;
            cAmount.ReadOnly = exReadOnly;
            cAccount.Enabled = !exReadOnly;
            cCheckNo.ReadOnly = exReadOnly;
            cBankName.Enabled = !exReadOnly;
            cBankBranch.ReadOnly = exReadOnly;
            cRoutingNum.ReadOnly = exReadOnly;
            cNotes.ReadOnly = exReadOnly;
            cOrderOf.ReadOnly = exReadOnly;
            cOK.Enabled = !exReadOnly;
            cCheckNo.Select();
        }
        //************************************************
        protected override void FillForm()
        {
            clTransCheckRec item = Item;

            cAccount.SetValue(item.AccId, true);
            cAmount.Money = item.Money;

            // When the stored due date equals DateNotSet, the picker shows the current time, so
            // saving without touching it stores that time.
            cDate.Date = new CyneVex.NSDate(item.CheckRec.DueDate == GlobalVars.DateNotSet ? DateTime.Now : item.CheckRec.DueDate);
            cOrderOf.Text = item.CheckRec.OrderOf;
            cBankBranch.Text = item.CheckRec.BankBranch;
            cBankName.Text = item.CheckRec.BankName;
            cRoutingNum.Text = item.CheckRec.RoutingNo;
            cCheckNo.Text = item.CheckRec.CheckNo.ToString();
            cNotes.Text = item.CheckRec.Notes;
            // BranchCode is kept as a string: "1234" becomes 1234 for the NumericUpDown here, and
            // SaveObject turns it back into "1234".
            txtBranchCode.Value = MyConverter.GetDecimal(item.CheckRec.BranchCode);
            txtNationalCode.Text = item.CheckRec.NationalCode;
            txtShebaNo.Text = item.CheckRec.ShabaNumber;
            // For a check with id <= 0, the holder name defaults to the parent transaction's
            // person name, or "" when there is no person; otherwise the stored NameOnAccount is
            // shown.
            cNameOnAccount.Text = (item.CheckRec.id <=0 ? item.ParentTransaction.Person == null ? "" : item.ParentTransaction.Person.CompanyOrName : item.CheckRec.NameOnAccount);
        }
        //************************************************
        clTransCheckRec SaveObject
        {
            // Reading this property has side effects: it writes every control into Item and calls
            // ReceiveCheck, so cOK_Click reads it only once.
            get
            {
                clTransCheckRec item = Item;

                item.AccId = cAccount.SelectedValue;
                item.CheckRec.Notes = cNotes.Text;
                item.CheckRec.OrderOf = cOrderOf.Text;
                item.Money = cAmount.Money;
                item.CheckRec.BankBranch = cBankBranch.Text;
                item.CheckRec.BankName  = cBankName.Text;
                item.CheckRec.RoutingNo = cRoutingNum.Text;
                // The "0" format drops decimals, so 123456 is stored as "123456".
                item.CheckRec.CheckNo = cCheckNo.Value.ToString("0");
                item.CheckRec.DueDate = cDate.Date.date;
                item.CheckRec.NameOnAccount = cNameOnAccount.Text;
                item.CheckRec.BranchCode = MyConverter.GetInt(txtBranchCode.Value).ToString();
                item.CheckRec.NationalCode = txtNationalCode.Text;
                item.CheckRec.ShabaNumber = txtShebaNo.Text;

                item.ReceiveCheck();                                        
                return item;
                
            }
        }
        //************************************************
        private void cOK_Click(object sender, EventArgs e)
        {
            string reason;
            // Form validators (amount, account, check number) run first; the item's own IsValid
            // runs after the values are written, and a failure there leaves them in Item until the
            // dialog is closed or OK is pressed again.
            if (!nsErrorProvider.IsValid(out reason))
            {
                NSMessageBox.Show(reason, "خطا");
                return;
            }   
            clTransCheckRec tData = SaveObject;
            if (!tData.IsValid(true))
            {
                cCheckNo.Select();
                return;
            }
            
            result = tData;
            DialogResult = DialogResult.OK;
            Close();
        }
        //************************************************
        private void cClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        //************************************************
        private void fTransCheckRecProp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close other than a successful OK, including the Close button and the window's
            // close box, undoes the edit.
            if (DialogResult != System.Windows.Forms.DialogResult.OK)
            {
                 if (itemAdded)
                    Item.ParentTransaction.Items.Remove(Item);
                else 
                    Item.RestorePrevState();                 
            }                        
        }
        //************************************************
        private void fTransCheckRecProp_Load(object sender, EventArgs e)
        {
        }
        private void fTransCheckRecProp_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter submits only when focus is not in a multiline TextBox such as cNotes.
            if (e.KeyData == (Keys.Control | Keys.Enter) && !(this.ActiveControl is TextBox && (this.ActiveControl as TextBox).Multiline))
            {
                e.Handled = true;
                if (cOK.Enabled)
                    cOK_Click(null, null);
            }
        }

        private void cBankName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the bank box moves focus to the next tab stop, wrapping to the first
                // after the last.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
    }
}
