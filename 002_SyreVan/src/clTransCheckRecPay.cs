/*
 * Represents spending a received check by handing it to the transaction's person, linked through
 * detailsId to a clCheckRec record loaded lazily on the item's connection and transaction.
 * PayCheck fills the row from the check and marks the check Paid in memory. Save then writes the
 * check and the row together, and Delete returns the check to Received. Validation and deletion
 * guard the check's state, so only a received check can be spent and only its latest operation can
 * be undone. Interest and cash value are worked out from the check's due date.
 */
using System;
using NSCommon;

namespace SyreVan
{
    /// <summary>
    /// خرج چک دریافتی: چک به شخص سند داده می شود؛ مبلغ ردیف منفی (از حساب اسناد دریافتنی) است.
    /// </summary>
    [FormsAttr(PropForm = typeof(fTransCheckRecPayProp), OptionsId = 0)]
    public class clTransCheckRecPay : clTransactionItem
    {
        static clTransCheckRecPay()
        {
            NSCDBClass2.Initialize(typeof(clTransCheckRecPay), AccountantSettings.ConnectionString, "dbTransactionItems", "id");
        }

        private clCheckRec checkRec = null;

        public clTransCheckRecPay() : base() { }

        public clTransCheckRecPay(int id)
        {
            Load(id);
        }

        public int CheckId { get { return detailsId; } set { detailsId = value; } }

        public clCheckRec CheckRec { get { return (clCheckRec)Detail; } }

        public override ITransDetail Detail
        {
            get
            {
                if (checkRec == null || checkRec.id != detailsId)
                {
                    checkRec = new clCheckRec();
                    checkRec.SetTransaction(Connection, Transaction, ErrorHandler);
                    checkRec.Load(detailsId);
                }
                return checkRec;
            }
        }

        public clTransCheckRecPay InitTrans { get { return (clTransCheckRecPay)InitItem; } }

        public override decimal CashValue(decimal AnualInterest)
        {
            // A missing check gives 0; otherwise the cash value is the amount minus the interest
            // CalcInterest computes up to the check's due date.
            return CheckRec.id == 0 ? 0 : amount - CalcInterest(amount, AnualInterest, CheckRec.DueDate);
        }

        public override decimal Interest(decimal AnualInterest)
        {
            return CheckRec.id == 0 ? 0 : CalcInterest(amount, AnualInterest, CheckRec.DueDate);
        }

        /// <summary>
        /// چک انتخاب شده را خرج می کند: مبلغ و حساب ردیف از چک و آخرین ردیف آن گرفته می شود.
        /// </summary>
        public void PayCheck()
        {
            clCheckRec c = CheckRec;
            clTransactionItem last = c.LastTransactionItem;
            // The row amount is the negative of the check amount. When the check has a last
            // transaction item, the account, the currency and a negative currency amount are
            // copied from it.
            amount = -c.Amount;
            if (last != null)
            {
                AccId = last.AccId;
                Currency = last.Currency;
                CurrencyAmount = -Math.Abs(last.CurrencyAmount);
            }
            c.Status = CheckRecStatus.Paid;
            // The recipient is set only when the row already belongs to a transaction.
            if (ParentTransaction != null) c.ToPerson = ParentTransaction.PersonId;
        }

        public override bool IsValid(out string msg, out int errorCode, bool showError)
        {
            if (!base.IsValid(out msg, out errorCode, showError)) return false;
            if (CheckRec.id == 0)
                return GlobalVars.IsValidShowMessage(msg = "چک انتخاب نشده است.", errorCode = 1121656, showError);
            // When InitTrans has no id, the status is read from a fresh copy of the check from the
            // database, so the Paid status that PayCheck set in memory does not fail this test.
            if (InitTrans.id <= 0 && new clCheckRec(CheckId).Status != CheckRecStatus.Received)
                return GlobalVars.IsValidShowMessage(msg = "چک انتخاب شده قابل خرج کردن نیست.", errorCode = 1121657, showError);
            // The unsigned row amount must equal the check amount exactly, and the check's own
            // validation runs last.
            if (Math.Abs(amount) != CheckRec.Amount)
                return GlobalVars.IsValidShowMessage(msg = "مبلغ ردیف با مبلغ چک برابر نیست.", errorCode = 1121658, showError);
            return CheckRec.IsValid(out msg, out errorCode, showError);
        }

        public override void MakeEmpty()
        {
            base.MakeEmpty();
            checkRec = null;
            Type = TransactionItemTypes.CheckRecPay;
            detailsType = TransactionDetailTypes.recCheck;
        }

        public override bool Save()
        {
            if (Connection == null) throw new Exception("not implemented.");
            clCheckRec c = CheckRec;
            c.SetTransaction(Connection, Transaction, ErrorHandler);
            bool ok = c.Save();
            if (ok)
            {
                // Copies the saved check's id back so the row points at the stored check.
                detailsId = c.id;
                externaldocNo = c.CheckNo;
                ok = base.Save();
            }
            return ok;
        }

        public override bool CanBeDeleted(out string msg, out int errorCode, bool showError)
        {
            msg = "";
            errorCode = 0;
            // Deletion is allowed only while this row is the check's latest operation; after that,
            // the permission check decides.
            if (CheckRec.LastTransItemId != id)
                return GlobalVars.IsValidShowMessage(msg = "امکان حذف چک وجود ندارد. بر روی چک عملیات دیگری انجام شده است. ", errorCode = 1130744, showError);
            return CanDelete();
        }

        /// <summary>
        /// با حذف ردیف، چک دوباره دریافت شده (قابل خرج) می شود.
        /// </summary>
        public override bool Delete()
        {
            clCheckRec c = CheckRec;
            // Makes the check spendable again by returning it to Received with no recipient, then
            // deletes the row on the same connection and transaction.
            c.Status = CheckRecStatus.Received;
            c.ToPerson = 0;
            bool ok = c.Save();
            return ok && base.Delete(Connection, Transaction);
        }

        public override string ActionString { get { return "خرج چک"; } }

        public override string DetailsString { get { return CheckRec.ToString(false, true, true, false, true); } }

        public override bool CanEdit(bool preCheck, bool showMsg)
        {
            // Checks the TransRecCheckPay permission for this item and its account. CanDelete
            // always shows messages and never runs as a pre-check.
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.TransRecCheckPay, null, false, showMsg, true, preCheck, this.id, new int[] { this.AccId });
        }

        public override bool CanDelete()
        {
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.TransRecCheckPay, null, false, true, true, false, this.id, new int[] { this.AccId });
        }
    }
}
