/*
 * Edits a production formula held in one clTransactionSale that backs both the consumed-items grid
 * (cUsed) and the produced-items grid (cProduced). Entering either grid switches the transaction's
 * SalesType, to StoreTransfer for cUsed and ProductionProduce for cProduced. The constructor fixes
 * the read-only state and creates the transaction, and FillForm loads it when the ID is positive
 * and binds both grids. After FillForm, each grid change recomputes the total and gates the OK
 * button. OK writes the form fields into the transaction, then validates, saves and logs it, and
 * closing the form calls CloseTransaction.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SyreVan.PublicFunctions;
using SyreVan.PublicFunctions.MyEnum;
using CyneVex;
using SyreVan.Model;


namespace SyreVan
{
    public partial class fTransactionProdFormulaProp : clFormBase
    {
        /// <summary>
        /// Kept so cItems_Change can keep OK disabled in read-only mode whatever the item totals
        /// are.
        /// </summary>
        private bool isReadOnly;

        // دستی تنظیم شوند
        SalesType salesType = SalesType.ProductionProduce;

        protected clTransactionSale Transaction = null;

        public int Result
        {
            get { return (int)result; }
        }

        public fTransactionProdFormulaProp(int ID, bool readOnly)
        {
            fTransactionPayRecPropConst(ID, readOnly);
        }

        public fTransactionProdFormulaProp(int ID, bool readOnly, int? notUser)
        {
            fTransactionPayRecPropConst(ID, readOnly);
        }

        void fTransactionPayRecPropConst(int ID, bool readOnly)
        {
            InitializeComponent();
            // Read-only is forced when the TransactionEntry feature is missing, even if the caller
            // asked for editing.
            readOnly = readOnly || (!clFeatureManagerFactory.Instance.HasFeature(Features.TransactionEntry, true));

            clFeatureManagerFactory.Instance.HasFeature(Features.Production, true);

            this.isReadOnly = readOnly;
            // FillForm loads only when this is positive, and cOK_Click treats a positive value as
            // Edit and zero as Add.
            kz = ID;

            cExternalDocNo.ReadOnly = readOnly;
            cPerson.Enabled = !readOnly;
            cComment.ReadOnly = readOnly;
            cUsed.ReadOnly = readOnly;
            cProduced.ReadOnly = readOnly;
            cOK.Enabled = !readOnly;

            Transaction = new clTransactionSale(readOnly, true);
            Transaction.SalesType = SalesType.ProductionProduce;
            cExternalDocNo.Select();
        }

        protected override void FillForm()
        {
            if (kz > 0) // ویرایش ا بارگیری تراکنش از بانک
            {
                Transaction.Load(kz);
            }

            cComment.Text = Transaction.Comment;
            cPerson.SetValue(Transaction.PersonId, kz <= 0);
            // Run once after loading so the total and the OK state match the loaded items.
            cItems_Change(null, null);
            cUsed.Transaction = Transaction;
            cProduced.Transaction = Transaction;
            cExternalDocNo.Text = Transaction.ExternalDocNo;
            cPerson_SelectedIndexChanged(null, null);
        }

        clTransactionSale SaveObject
        {
            get
            {
                // Every read of this getter copies the form values into the shared Transaction and
                // calls MakeValid, so it has side effects.
                Transaction.Comment = cComment.Text;
                Transaction.PersonId = cPerson.SelectedValue;
                Transaction.ExternalDocNo = cExternalDocNo.Text.Trim();

                Transaction.MakeValid();
                return Transaction;
            }
        }


        private void cOK_Click(object sender, EventArgs e)
        {
            // Entering cUsed may have left SalesType as StoreTransfer, so it is reset before
            // validation and saving.
            Transaction.SalesType = SalesType.ProductionProduce;

            if (!clFeatureManagerFactory.Instance.HasFeature(Features.Production, true))
                return;

            string generalError;
            if (!nsErrorProvider.IsValid(out generalError))
            {
                NSMessageBox.Show(generalError, "خطا");
                return;
            }

            clTransaction Trans = SaveObject;

            if (!Trans.IsValid(true))
            {
                // Focus goes to the consumed grid when validation fails.
                cUsed.Select();
                return;
            }

            if (Trans.Save())
            {
                ActionType = (kz > 0 ? ActionType.Edit : ActionType.Add);
                result = Trans.id;
                SyreVan.Model.DBLog log = new SyreVan.Model.DBLog();
                log.ActionTypeId = (byte)ActionType;
                log.Comment = ActionType.ToString() + " " + Text + " به شماره " + Trans.Number;
                log.RecordId = Trans.id;
                log.TableId = (byte)TableId.TransferFormulaTrans;
                base.SaveLog(log);
                DialogResult = DialogResult.OK;

            }
            else
            {
                // A failed save that was not rolled back keeps the dialog open for correction,
                // while a rolled-back save closes it.
                if (!Trans.IsRolledBack) return;
                Close();
                return;
            }

            // Only for a new formula, the user can open another blank dialog, owned by the main
            // form, before this one closes.
            if (kz == 0)
                if (CyneVex.NSMessageBox.Show("آیا مایل به وارد کردن فرمول تولید دیگری هستید؟", "پرسش", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    new fTransactionProdFormulaProp(0, false, (int?)salesType).Show(GlobalVars.MainForm);

            Close();
        }

        private void cClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cItems_Change(object sender, EventArgs e)
        {
            // OK needs this total to be exactly zero with at least one item, and cAmount shows its
            // absolute value, so a total of -1200 displays 1200 and keeps OK disabled.
            decimal DifAmount = Transaction.NonAutoGeneratedItemsTotal;
            cAmount.Value = Math.Abs(DifAmount);
            cOK.Enabled = (!isReadOnly) && (Transaction.NonAutoGeneratedItems.Count > 0) && (DifAmount == 0);
            if (cOK.Enabled)
                cOK.Select();
        }

        private void cPerson_SelectedIndexChanged(object sender, EventArgs e)
        {
            Transaction.PersonId = cPerson.SelectedValue;
        }

        private void fTransSaleProp_FormClosing(object sender, FormClosingEventArgs e)
        {
            Transaction.CloseTransaction();
        }

        private void cUsed_Enter(object sender, EventArgs e)
        {
            Transaction.SalesType = SalesType.StoreTransfer;
        }

        private void cProduced_Enter(object sender, EventArgs e)
        {
            Transaction.SalesType = SalesType.ProductionProduce;
        }

        private void cPersonInfo_Click(object sender, EventArgs e)
        {
            // Values of zero or less mean there is no person to show, so nothing opens.
            if (cPerson.SelectedValue <= 0)
                return;

            // The x value is Width - cPersonInfo.Right + Left - 10. With Width 988, Right 545 and
            // Left 100, that gives 533.
            fPersonQInfo.Instance.ShowFor(cPerson.SelectedValue, true
            , new Point((Width - cPersonInfo.Right + Left - 10), cPersonInfo.Top + Top));
        }

        void fTransactionProdFormulaProp_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter is left to a multiline TextBox, which here means the comment box, and
            // anywhere else it submits only when OK is enabled.
            if (e.KeyData == (Keys.Control | Keys.Enter))
                if (!((ActiveControl is TextBox) && ((ActiveControl as TextBox).Multiline)))
                {
                    e.Handled = true;
                    if (cOK.Enabled)
                        cOK_Click(null, null);
                }
        }
    }

}
