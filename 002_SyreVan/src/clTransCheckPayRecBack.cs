/*
 * Records a paid-out check coming back, as a transaction item linked to a clCheckPay through
 * detailsId. The check is loaded twice. CheckPay is the copy that gets edited.
 * CheckPayOriginalStatus is a second copy that nothing here changes, so it holds the stored state
 * for comparison. ReceiveBackCheck sets the check's status and negative amounts. IsValid then
 * checks one of three cases: a new item, an edit that keeps the same check, or an edit that
 * switches to another check. Save writes the check, then the item, then (on a switch) the
 * previously linked check, all on the same connection and transaction.
 */
using System;

namespace SyreVan
{
    /// <summary> transaction of checkpay back </summary>
    [FormsAttr(PropForm = typeof(fTransCheckPayRecBackProp), OptionsId = 0)] //تراکنش پس دادن چک
    public class clTransCheckPayRecBack : clTransactionItem
    {
        /// <summary>
        /// Maps this type onto the dbTransactionItems table, keyed by the id column, once per type
        /// before first use.
        /// </summary>
        static clTransCheckPayRecBack()
        {
            NSCommon.NSCDBClass2.Initialize(typeof(clTransCheckPayRecBack), AccountantSettings.ConnectionString, "dbTransactionItems", AccountantDatabase.Columns_TransactionItems.id.ToString());
        }

        #region  Construct & Load
        /// <summary>
        /// Cached check for the current detailsId; the Detail getter reloads it when the id no
        /// longer matches.
        /// </summary>
        private clCheckPay checkPay = null; // current check pay
        /// <summary>
        /// Separate instance loaded from the same id; never modified here, so its fields show the
        /// check as stored.
        /// </summary>
        private clCheckPay checkPayOriginalStatus = null; // check pay with original status
        public clTransCheckPayRecBack() : base() { }
        public clTransCheckPayRecBack(int id) : base() { Load(id); }
        #endregion

        #region equities
        /// <summary>
        /// Cash value is the item amount minus the interest up to the check's due date; with no
        /// check it is zero.
        /// </summary>
        public override decimal CashValue(decimal AnualInterest)
        {
            if (CheckPay == null)
                return decimal.Zero;

            decimal interest = clTransactionItem.CalcInterest(amount, AnualInterest, CheckPay.DueDate);
            return amount - interest;
        }
        public override decimal Interest(decimal AnualInterest)
        {
            if (CheckPay == null)
                return decimal.Zero;

            return clTransactionItem.CalcInterest(amount, AnualInterest, CheckPay.DueDate);
        }
        /// <summary>
        /// Stored in the base item's detailsId; changing it makes the next CheckPay access reload a
        /// different check.
        /// </summary>
        public int CheckId
        {
            get { return detailsId; }
            set { detailsId = value; }
        }
        public clCheckPay CheckPay { get { return (clCheckPay)Detail; } }
        /// <summary>
        /// Reloads when nothing is cached or the cached id differs from detailsId, joining the
        /// item's connection and transaction so reads see uncommitted changes.
        /// </summary>
        public override ITransDetail Detail
        {
            get
            {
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
                if (checkPayOriginalStatus == null || checkPayOriginalStatus.id != detailsId)
                {
                    checkPayOriginalStatus = new clCheckPay();
                    checkPayOriginalStatus.SetTransaction(Connection, Transaction, ErrorHandler);
                    checkPayOriginalStatus.Load(detailsId);
                }
                return checkPayOriginalStatus;
            }
        }
        /// <summary>
        /// The code treats an InitTrans id of zero or less as an item not yet saved.
        /// </summary>
        public clTransCheckPayRecBack InitTrans { get { return (clTransCheckPayRecBack)InitItem; } }

        // برای این تراکنش گاهی اوقات قابل تغییر نیست. برای تراکنش هایی که شامل چک هستند مبلغ فقط مبلخ خود چک است و قابل تغییر نیست.
        public bool CanChangeAmount { get { return false; } }

        private bool isNewPayment { get { return InitTrans.id <= 0; } }
        /// <summary>
        /// True only when editing a saved item whose check differs from the one first linked, e.g.
        /// initial check 7, now 9.
        /// </summary>
        private bool isCheckSwitched { get { return InitTrans.id > 0 && CheckPay.id != this.InitTrans.CheckPay.id; } }

        /// <summary>
        /// Applies the return only for an unswitched edit or when CanChangeCheck allows it. A check
        /// of 500 gives Amount -500, and the currency comes from the check's last transaction item.
        /// </summary>
        public void ReceiveBackCheck()
        {
            if ((isNewPayment == false && isCheckSwitched == false) || CanChangeCheck)
            {
                CheckPay.Status = CheckPayStatus.RecievedBack;
                Amount = -CheckPay.Amount;
                Currency = CheckPay.LastTransactionItem.Currency;
                CurrencyAmount = -CheckPay.LastTransactionItem.CurrencyAmount;
            }
            if (isCheckSwitched)
            {
                // The previously linked check reverts to Paid in memory; Save persists it
                // afterwards.
                InitTrans.CheckPay.Status = CheckPayStatus.Paid;
            }
        }
        #endregion

        #region funcs
        /// <summary>
        /// Runs base validation, requires a selected check and its own validity, then checks by
        /// case; invariants that ReceiveBackCheck should have set throw rather than return false.
        /// </summary>
        public override bool IsValid(out string msg, out int errorCode, bool showError)
        {
            errorCode = 0; msg = "";
            if (!base.IsValid(out msg, out errorCode, showError))
                return false;

            if (CheckPay.id == 0)
            {
                msg = "چک انتخاب نشده است.";
                errorCode = 1121905;
                return GlobalVars.IsValidShowMessage(msg, errorCode, showError);
            }

            if (!CheckPay.IsValid(out msg, out errorCode, showError)) return false;

            if (isNewPayment)
            {
                #region new payment
                // The stored status must be Paid, since only a paid check can come back.
                if (CheckPayOriginalStatus.Status != CheckPayStatus.Paid)
                {
                    msg = "چک انتخاب شده قبلا پرداخت نشده است.";
                    errorCode = 1121910;
                    return GlobalVars.IsValidShowMessage(msg, errorCode, showError);
                }
                if (CheckPay.Status != CheckPayStatus.RecievedBack)
                    throw new Exception("Check status should be receivedback.");
                if (Amount != -CheckPay.Amount)
                    throw new Exception("Amount is not equal to CheckPay.Amount.");
                #endregion new payment
            }
            else
            {
                #region edit
                // Same check: the status is frozen. If any of amount, due date, notes or order-of
                // changed after the check was paid again later (IsPaidAfter), the edit is refused;
                // amount changes are refused in every case.
                if (isCheckSwitched == false)
                {
                    // check overall status can not be changed
                    if (CheckPayOriginalStatus.Status != CheckPay.Status)
                        throw new Exception("Check status can not be changed.");

                    if ((Amount != InitTrans.Amount || CheckPay.Amount != CheckPayOriginalStatus.Amount || CheckPay.DueDate != CheckPayOriginalStatus.DueDate ||
                        CheckPay.Notes != CheckPayOriginalStatus.Notes || CheckPay.OrderOf != CheckPayOriginalStatus.OrderOf) && CheckPay.IsPaidAfter(id))
                        return GlobalVars.IsValidShowMessage("این چک دوباره پرداخت شده است. امکان هیچگونه تغییری وجود ندارد.", 1121914, showError);

                    if (Amount != InitTrans.Amount || CheckPay.Amount != CheckPayOriginalStatus.Amount)
                        return GlobalVars.IsValidShowMessage(" امکان تغییر مبلغ وجود ندارد.", 1115758, showError);
                }
                else
                {
                    // Switched check: the new check must have been Paid and now be RecievedBack.
                    // The old check must still have this item as its last operation and be reset
                    // to Paid.
                    if (CheckPayOriginalStatus.Status != CheckPayStatus.Paid)
                    {
                        msg = "چک انتخاب شده قبلا پرداخت نشده است.";
                        errorCode = 1121916;
                        return GlobalVars.IsValidShowMessage(msg, errorCode, showError);
                    }
                    if (CheckPay.Status != CheckPayStatus.RecievedBack)
                    {
                        throw new Exception("Check status should be ReceivedBack.");
                    }
                    if (Amount != -CheckPay.Amount)
                        throw new Exception("Amount is not equal to CheckPay.Amount.");
                    if (InitTrans.CheckPay.LastTransItemId != this.id)
                        return GlobalVars.IsValidShowMessage("امکان تعویض چک وجود ندارد. بر روی چک قبلی عملیاتی انجام شده است.", 1121917, showError);
                    if (InitTrans.CheckPay.Status != CheckPayStatus.Paid)
                        throw new Exception("Previous checkPay is not in correct status");
                }
                #endregion edit
            }
            return true;
        }
        /// <summary> true in case of a change that has no violation in valid time for latest sheck status </summary>
        public bool CanChangeCheck { get { if (CheckId <= 0 || this.id <= 0) return true; else return InitTrans.CheckPay.LastTransactionItem.id <= id; } }
        #endregion

        #region overrides
        /// <summary>
        /// Dropping the cached check forces a reload; the snapshot reloads on its own when
        /// detailsId changes.
        /// </summary>
        public override void MakeEmpty()
        {
            base.MakeEmpty();
            this.checkPay = null;

            this.Type = TransactionItemTypes.CheckPayReceiveBack;
            this.detailsType = TransactionDetailTypes.check;
        }
        /// <summary>
        /// Puts the check back to Paid and saves it before removing the item; if the check save
        /// fails, the item stays.
        /// </summary>
        public override bool Delete()
        {
            if (!CanBeDeleted(out string msg, out int errorCode, true)) return false;

            CheckPay.Status = CheckPayStatus.Paid;

            bool ret = CheckPay.Save();

            if (ret) ret = base.Delete(Connection, Transaction);
            return ret;
        }
        /// <summary>
        /// Saves the check first so that its id and number can be copied into detailsId and
        /// externaldocNo before the item row is written.
        /// </summary>
        public override bool Save()
        {
            if (Connection == null)
                throw new Exception("not implemented.");

            clCheckPay check = CheckPay;
            bool ret = check.Save();

            if (ret)
            {
                this.detailsId = check.id;
                this.externaldocNo = check.CheckNo.ToString();
                ret = base.Save();
            }

            // بدنبال تعویض چک
            if (ret && isCheckSwitched)
            {
                InitTrans.CheckPay.SetTransaction(Connection, Transaction, ErrorHandler);
                ret = InitTrans.CheckPay.Save();
            }

            return ret;
        }
        public static new string TransTypeName { get { return "مرجوع چک پرداختی"; } }
        public override string ActionString { get { return "مرجوع چک پرداختی"; } }
        public override string DetailsString { get { return CheckPay.ToString(DateText: false, AmountText: true, BankText: true, DueDateText: false, OrderOfText: true); } }
        /// <summary>
        /// Deletion requires that the initially linked check's last operation is this item; after
        /// that, only the user permission decides.
        /// </summary>
        public override bool CanBeDeleted(out string msg, out int errorCode, bool showError)
        {
            msg = "";
            errorCode = 0;

            InitTrans.CheckPay.SetTransaction(Connection, Transaction, ErrorHandler);

            if (InitTrans.CheckPay.LastTransItemId != this.id)
                return GlobalVars.IsValidShowMessage(msg = "امکان حذف چک وجود ندارد. بر روی چک عملیات دیگری انجام شده است. ", errorCode = 1121928, showError);

            return this.CanDelete();
        }
        /// <summary>
        /// Editing is governed by the TransPayCheckRecBack permission for this item and its
        /// account.
        /// </summary>
        public override bool CanEdit(bool preCheck, bool showMsg)
        {
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.TransPayCheckRecBack, null, false, showMsg, true, preCheck, this.id, new int[] { this.AccId });
        }
        /// <summary>
        /// Same permission as for editing, but messages are always shown and preCheck is off.
        /// </summary>
        public override bool CanDelete()
        {
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.TransPayCheckRecBack, null, false, true, true, false, this.id, new int[] { this.AccId });
        }
        #endregion
    }
}
