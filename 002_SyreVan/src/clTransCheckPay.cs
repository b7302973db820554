/*
 * Represents a check-payment transaction item whose detail is a clCheckPay record. It keeps two
 * separately loaded copies of that check: CheckPay, which is edited, and CheckPayOriginalStatus,
 * which stays as stored and serves as the baseline in validation. InitTrans, the item as first
 * loaded, is compared with the current state to tell a new payment from an edited one and to
 * detect a switch to another check. The expected order is PayCheck to set the check state, IsValid
 * to verify it, then Save, which writes the check, then the item, then the previously used check
 * if it was switched. Delete puts the check back to its earlier state before removing the item.
 */
using NSCommon;
using System;

namespace SyreVan
{
    [FormsAttr(PropForm = typeof(fTransCheckPayProp), OptionsId = 0)]
    public class clTransCheckPay : clTransactionItem
    {
        static clTransCheckPay()
        {
            // Binds the type to table "dbTransactionItems" keyed on "id" once, before first use.
            NSCDBClass2.Initialize(typeof(clTransCheckPay), AccountantSettings.ConnectionString, "dbTransactionItems", "id");
        }

        /// <summary>
        /// Both caches load from detailsId independently, so edits to checkPay never alter
        /// checkPayOriginalStatus.
        /// </summary>
        private clCheckPay checkPay = null;
        private clCheckPay checkPayOriginalStatus = null;

        public clTransCheckPay()
            : base() { }

        public clTransCheckPay(int id)
        {
            Load(id);
        }

        public override decimal CashValue(decimal AnualInterest)
        {
            if (CheckPay == null) return 0;
            // Cash value is the amount minus interest from CalcInterest up to the check's due
            // date; if that interest were 20 on an amount of 1000, the result would be 980. With
            // no check both methods return 0.
            decimal Interest = CalcInterest(amount, AnualInterest, CheckPay.DueDate);
            return amount - Interest;
        }

        public override decimal Interest(decimal AnualInterest)
        {
            if (CheckPay == null) return 0;
            decimal Interest = CalcInterest(amount, AnualInterest, CheckPay.DueDate);
            return Interest;
        }

        /// <summary>
        /// Writing CheckId changes detailsId, so the next Detail or CheckPayOriginalStatus access
        /// reloads from the new id.
        /// </summary>
        public int CheckId { get { return detailsId; } set { detailsId = value; } }

        public clCheckPay CheckPay
        {
            get { return (clCheckPay)Detail; }
        }

        public override ITransDetail Detail
        {
            get
            {
                // Reloads only when detailsId no longer matches the cached check, using this
                // item's connection, transaction and error handler.
                if (checkPay == null || checkPay.id != detailsId)
                {
                    checkPay = new clCheckPay();
                    checkPay.SetTransaction(Connection, Transaction, ErrorHandler);
                    checkPay.Load(detailsId);
                }

                return checkPay;
            }
        }
        public clCheckPay CheckPayOriginalStatus
        {
            get
            {
                // Loaded separately from the same id, so it reflects the stored state even after
                // CheckPay was changed.
                if (checkPayOriginalStatus == null || checkPayOriginalStatus.id != detailsId)
                {
                    checkPayOriginalStatus = new clCheckPay();
                    checkPayOriginalStatus.SetTransaction(Connection, Transaction, ErrorHandler);
                    checkPayOriginalStatus.Load(detailsId);
                }

                return checkPayOriginalStatus;
            }
        }
        public clTransCheckPay InitTrans
        {
            get
            {
                return (clTransCheckPay)InitItem;
            }
        }
        public bool CanChangeAmount
        {
            get
            {
                // Delegates to the check, passing the parent transaction id.
                return CheckPay.CanChangeAmount(transId);
            }
        }

        private bool isNewPayment
        {
            get
            {
                // An initial item with no saved id means this item was never stored.
                return InitTrans.id <= 0;
            }
        }
        private bool isCheckSwitched
        {
            get
            {
                // Only a saved item can be switched: its current check differs from the check it
                // had when loaded.
                return InitTrans.id > 0 &&
                            CheckPay.id != InitTrans.CheckPay.id;
            }
        }
        public void PayCheck()
        {
            // A new or switched payment marks the check Paid, clears Returned and copies amount
            // and payee; an edit of the same check copies only amount and payee and leaves the
            // status alone.
            if (isNewPayment || isCheckSwitched)
            {
                CheckPay.Status = CheckPayStatus.Paid;
                CheckPay.Returned = false;
                CheckPay.Amount = Amount;
                CheckPay.ToPerson = ParentTransaction.PersonId;
            }
            else
            {
                CheckPay.Amount = Amount;
                CheckPay.ToPerson = ParentTransaction.PersonId;
            }

            if (isCheckSwitched)
            {
                int newToPerson;
                // The previously used check goes back to Paid if an earlier item paid it,
                // otherwise InBank, and takes the payee that IsPaidBefore returns.
                InitTrans.CheckPay.Status = InitTrans.CheckPay.IsPaidBefore(InitTrans.id, out newToPerson) ? CheckPayStatus.Paid : CheckPayStatus.InBank;
                InitTrans.CheckPay.ToPerson = newToPerson;
            }
        }
        public override bool IsValid(out string msg, out int errorCode, bool showError)
        {
            errorCode = 0;
            msg = "";

            // Checks run in order and stop at the first failure: base rules, a chosen check, a due
            // date, a non-zero amount, then the check's own rules.
            if (!base.IsValid(out msg, out errorCode, showError))
                return false;
            else if (CheckPay.id == 0)
            {
                msg = "چک انتخاب نشده است.";
                errorCode = 1115716;
                return GlobalVars.IsValidShowMessage(msg, errorCode, showError);
            }
            else if (CheckPay.DueDate == GlobalVars.DateNotSet)
            {
                msg = "سررسید مشخص نشده است.";
                errorCode = 1115718;
                return GlobalVars.IsValidShowMessage(msg, errorCode, showError);
            }
            else if (Amount == 0)
                return GlobalVars.IsValidShowMessage("مبلغ مشخص نشده است.", 1115824, showError);
            else if (!CheckPay.IsValid(out msg, out errorCode, showError))
                return false;
            else
            {
                if (isNewPayment)
                {
                    // A new payment may use only a check that is InBank or RecievedBack in
                    // storage; the two exceptions below require the state PayCheck sets.
                    if (CheckPayOriginalStatus.Status != CheckPayStatus.InBank &&
                        CheckPayOriginalStatus.Status != CheckPayStatus.RecievedBack)
                    {
                        msg = "چک انتخاب شده قبلا پرداخت شده است.";
                        errorCode = 1115734;
                        return GlobalVars.IsValidShowMessage(msg, errorCode, showError);
                    }
                    if (CheckPay.Status != CheckPayStatus.Paid) throw new Exception("Check status should be paid.");
                    if (Amount != CheckPay.Amount) throw new Exception("Amount is not equal to CheckPay.Amount.");
                }
                else
                {
                    if (!isCheckSwitched) // the check is NOT switched
                    {
                        // For the same check, if a later item paid it again (IsPaidAfter), any
                        // change to the amount or to its due date, notes or order-of fields is
                        // refused.
                        if (CheckPayOriginalStatus.Status != CheckPay.Status) throw new Exception("Check status can not be changed.");
                        if ((Amount != InitTrans.Amount ||
                                CheckPay.Amount != CheckPayOriginalStatus.Amount ||
                                CheckPay.DueDate != CheckPayOriginalStatus.DueDate ||
                                CheckPay.Notes != CheckPayOriginalStatus.Notes ||
                                CheckPay.OrderOf != CheckPayOriginalStatus.OrderOf) &&
                                CheckPay.IsPaidAfter(id))
                            return GlobalVars.IsValidShowMessage("این چک دوباره پرداخت شده است. امکان هیچگونه تغییری وجود ندارد.", 1115756, showError);
                        // A Cashed or RecievedBack check still blocks amount changes even when it
                        // was not paid again.
                        if (CheckPay.Status == CheckPayStatus.Cashed)
                            if (Amount != InitTrans.Amount ||
                                CheckPay.Amount != CheckPayOriginalStatus.Amount)
                                return GlobalVars.IsValidShowMessage("این چک پاس شده است. امکان تغییر مبلغ وجود ندارد.", 1115758, showError);
                        if (CheckPay.Status == CheckPayStatus.RecievedBack)
                            if (Amount != InitTrans.Amount || CheckPay.Amount != CheckPayOriginalStatus.Amount)
                                return GlobalVars.IsValidShowMessage("این چک مرجوع شده است. امکان تغییر مبلغ وجود ندارد.", 1115759, showError);
                    }
                    else // the check is switched
                    {
                        // The new check must be available like a new payment, and the old check
                        // may be released only if this item was the last one that acted on it.
                        if (CheckPayOriginalStatus.Status != CheckPayStatus.InBank &&
                            CheckPayOriginalStatus.Status != CheckPayStatus.RecievedBack)
                        {
                            msg = "چک انتخاب شده قبلا پرداخت شده است.";
                            errorCode = 1115815;
                            return GlobalVars.IsValidShowMessage(msg, errorCode, showError);
                        }
                        if (CheckPay.Status != CheckPayStatus.Paid)
                        {
                            throw new Exception("Check status should be paid.");
                        }
                        if (Amount != CheckPay.Amount) throw new Exception("Amount is not equal to CheckPay.Amount.");
                        if (InitTrans.CheckPay.LastTransItemId != id)
                            return GlobalVars.IsValidShowMessage("امکان تعویض چک وجود ندارد. بر روی چک قبلی عملیاتی انجام شده است.", 1115822, showError);
                        // The old check must be RecievedBack, InBank or Paid; any other status
                        // throws.
                        if (InitTrans.CheckPay.Status != CheckPayStatus.RecievedBack &&
                            InitTrans.CheckPay.Status != CheckPayStatus.InBank &&
                            InitTrans.CheckPay.Status != CheckPayStatus.Paid)
                            throw new Exception("Previous checkPay is not in correct status");
                    }
                }

                return true;
            }
        }
        public bool CanChangeCheck
        {
            get
            {
                // An unsaved item or one with no check may always change; otherwise only if no
                // item after this one used the initial check.
                if (CheckId <= 0 || id <= 0) return true;
                return InitTrans.CheckPay.LastTransactionItem.id <= id;
            }
        }

        public override void MakeEmpty()
        {
            base.MakeEmpty();

            // Clears the edited check cache so the next access reloads; the baseline cache reloads
            // on its own when the id differs.
            checkPay = null;
            Type = TransactionItemTypes.CheckPay;
            detailsType = TransactionDetailTypes.check;
        }

        public override bool Delete()
        {
            // Refuses, showing the message, when another operation followed on the check or
            // permission is missing.
            if (!CanBeDeleted(out string msg, out int errorCode, true)) return false;

            int newToPerson;
            // The check is reverted like a switched-out check and saved before the item row is
            // removed, so a failed check save leaves the item in place.
            CheckPay.Status = CheckPay.IsPaidBefore(id, out newToPerson) ? CheckPayStatus.Paid : CheckPayStatus.InBank;
            CheckPay.ToPerson = newToPerson;

            bool Result = CheckPay.Save();
            if (Result)
                Result = base.Delete(Connection, Transaction);

            return Result;
        }

        public override bool Save()
        {
            if (Connection == null)
                throw new Exception("not implemented.");

            clCheckPay CheckPay = this.CheckPay;
            // Items in an InitTransaction keep the check's payee; all others take the parent
            // transaction's person.
            if (ParentTransaction.TransactionSubType != TransactionSubTypes.InitTransaction)
                CheckPay.ToPerson = ParentTransaction.PersonId;

            bool Result = CheckPay.Save();
            if (Result)
            {
                // The check id and check number are copied to the item before it is saved, so the
                // stored row refers to the saved check.
                detailsId = CheckPay.id;
                externaldocNo = CheckPay.CheckNo.ToString();
                Result = base.Save();
            }

            // After a switch, the old check carrying the status PayCheck reverted is written in
            // the same connection and transaction.
            if (Result && isCheckSwitched)
            {
                InitTrans.CheckPay.SetTransaction(Connection, Transaction, ErrorHandler);
                Result = InitTrans.CheckPay.Save();
            }

            return Result;

        }

        public static string TransTypeName
        {
            get { return "پرداخت چک"; }
        }
        public override string ActionString
        {
            get { return "پرداخت چک"; }
        }
        public override string DetailsString
        {
            get { return CheckPay.ToString(false, true, true, false, true); }
        }

        public override bool CanBeDeleted(out string msg, out int errorCode, bool showError)
        {
            msg = "";
            errorCode = 0;

            // The initial check is bound to the current connection and transaction first, so its
            // last-item lookup reads in that same context.
            InitTrans.CheckPay.SetTransaction(Connection, Transaction, ErrorHandler);
            if (InitTrans.CheckPay.LastTransItemId != id)
                return GlobalVars.IsValidShowMessage("امکان حذف چک وجود ندارد. بر روی چک عملیات دیگری انجام شده است. ", 1117728, showError);

            return CanDelete();
        }

        public override bool CanEdit(bool preCheck, bool showMsg)
        {
            // Edit and delete both check the TransPayCheck permission for this item id and
            // account; CanDelete always shows messages and never runs as a pre-check.
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.TransPayCheck, null, false, showMsg, true, preCheck, this.id, new int[] { this.AccId });
        }
        public override bool CanDelete()
        {
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.TransPayCheck, null, false, true, true, false, this.id, new int[] { this.AccId });
        }
    }
}
