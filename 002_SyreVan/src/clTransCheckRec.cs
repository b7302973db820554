/*
 * Records a check received from a person, as a transaction item linked to a clCheckRec through
 * detailsId. One copy of the check is loaded for editing; a second, untouched copy holds its
 * stored values for comparison during edits. ReceiveCheck copies the item's data into the check.
 * IsValid compares the check with the item and with the stored copy. Save writes the check before
 * the item so that the item can take the check's id. Delete removes both records, but only while
 * this item is the check's last operation.
 */
using System;

namespace SyreVan
{

    /// <summary> transaction of receiving a check </summary>
    [FormsAttr(PropForm = typeof(fTransCheckRecProp), OptionsId = 0)] //تراکنش دریافت چک
    public class clTransCheckRec : clTransactionItem
    {
        /// <summary>
        /// Registers the mapping of this type to the dbTransactionItems table, keyed by the id
        /// column.
        /// </summary>
        static clTransCheckRec()
        {
            NSCommon.NSCDBClass2.Initialize(typeof(clTransCheckRec), AccountantSettings.ConnectionString, "dbTransactionItems", AccountantDatabase.Columns_TransactionItems.id.ToString());
        }

        #region  Construct & Load
        private clCheckRec checkRec = null;
        private clCheckRec checkRecOriginalStatus = null;
        public clTransCheckRec() : base() { }
        public clTransCheckRec(int id) : base() { Load(id); }
        #endregion

        #region equities
        /// <summary>
        /// Reads the field after the CheckRec getter has refreshed it; the result is the amount
        /// minus interest up to the due date.
        /// </summary>
        public override decimal CashValue(decimal AnualInterest)
        {
            if (CheckRec == null)
                return decimal.Zero;
            decimal interest = clTransactionItem.CalcInterest(amount, AnualInterest, checkRec.DueDate);
            return amount - interest;
        }
        public override decimal Interest(decimal AnualInterest) { if (CheckRec == null) return decimal.Zero; else return clTransactionItem.CalcInterest(amount, AnualInterest, checkRec.DueDate); }
        public int CheckId
        {
            get { return detailsId; }
            set { detailsId = value; }
        }
        public clCheckRec CheckRec { get { return (clCheckRec)Detail; } }
        /// <summary>
        /// Lazily loads the check for detailsId within the item's connection and transaction,
        /// reloading when the cached id differs.
        /// </summary>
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

        /// <summary>
        /// Loaded separately and never changed here, so edits can be checked against the stored
        /// status and amount.
        /// </summary>
        public clCheckRec CheckRecOriginalStatus
        {
            get
            {
                if (checkRecOriginalStatus == null || checkRecOriginalStatus.id != detailsId)
                {
                    checkRecOriginalStatus = new clCheckRec();
                    checkRecOriginalStatus.SetTransaction(Connection, Transaction, ErrorHandler);
                    checkRecOriginalStatus.Load(detailsId);
                }
                return checkRecOriginalStatus;
            }
        }
        public clTransCheckRec InitTrans { get { return (clTransCheckRec)InitItem; } }
        /// <summary>
        /// Delegates to the check, passing this transaction's id.
        /// </summary>
        public bool CanChangeAmount { get { return CheckRec.CanChangeAmount(transId); } } // برای این تراکنش گاهی اوقات قابل تغییر نیست. برای تراکنش هایی که شامل چک هستند مبلغ فقط مبلخ خود چک است و قابل تغییر نیست.
        private bool isNewPayment { get { return InitTrans.id <= 0; } }
        /// <summary>
        /// For a new item, the check is marked Received, not returned, and from the parent
        /// transaction's person. The amount is copied on every call, so an item of 1200 gives a
        /// check of 1200.
        /// </summary>
        public void ReceiveCheck()
        {
            if (isNewPayment)
            {
                CheckRec.Status = CheckRecStatus.Received;
                CheckRec.Returned = false;
                CheckRec.FromPerson = ParentTransaction.PersonId;
            }
            CheckRec.Amount = Amount;
        }
        #endregion

        #region funcs
        /// <summary>
        /// A zero amount is rejected. New items must already match ReceiveCheck's settings or an
        /// exception is thrown.
        /// </summary>
        public override bool IsValid(out string msg, out int errorCode, bool showError)
        {
            errorCode = 0; msg = "";
            if (!base.IsValid(out msg, out errorCode, showError))
                return false;

            if (!CheckRec.IsValid(out msg, out errorCode, showError)) return false;

            if (Amount == decimal.Zero)
            {
                msg = "مبلغ مشخص نشده است.";
                errorCode = 1121824;
                return GlobalVars.IsValidShowMessage(msg, errorCode, showError);
            }
            if (isNewPayment)
            {
                #region new payment
                if (CheckRec.Status != CheckRecStatus.Received)
                    throw new Exception("Check status should be received.");
                if (Amount != CheckRec.Amount)
                    throw new Exception("Amount is not equal to CheckRec.Amount.");
                #endregion new payment
            }
            else
            {
                #region edit
                // In edits the status must stay as stored; amount changes are allowed only while
                // this item is the check's last transaction item.
                if (CheckRecOriginalStatus.Status != CheckRec.Status)
                    throw new Exception("Check status can not be changed.");

                if ((Amount != InitTrans.Amount || CheckRec.Amount != CheckRecOriginalStatus.Amount) && CheckRec.LastTransItemId != id)
                    return GlobalVars.IsValidShowMessage(
                        "بر روی این چک عملیات دیگری صورت گرفته است. امکان تغییر مبلغ وجود ندارد.",
                        1121756, showError);
                #endregion edit
            }
            return true;
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Clears the cached check so it reloads, and resets the item and detail types.
        /// </summary>
        public override void MakeEmpty()
        {
            base.MakeEmpty();
            this.checkRec = null;

            this.Type = TransactionItemTypes.CheckRec;
            this.detailsType = TransactionDetailTypes.recCheck;
        }
        /// <summary>
        /// Deletes the check record itself, then the item, inside the same transaction; the item is
        /// kept if the check delete fails.
        /// </summary>
        public override bool Delete()
        {
            if (!CanBeDeleted(out string msg, out int errorCode, true)) return false;
            
            bool ret = CheckRec.Delete(Connection, Transaction);
            if (ret) ret = base.Delete(Connection, Transaction);
            return ret;
        }
        /// <summary>
        /// Refreshes the check's payer from the parent transaction unless the parent is an
        /// InitTransaction, then saves the check first to obtain its id.
        /// </summary>
        public override bool Save()
        {
            if (Connection == null)
                throw new Exception("not implemented.");

            clCheckRec check = CheckRec;
            if (ParentTransaction.TransactionSubType != TransactionSubTypes.InitTransaction)
                check.FromPerson = ParentTransaction.PersonId;
            bool ret = check.Save();

            if (ret)
            {
                this.detailsId = check.id;
                this.externaldocNo = check.CheckNo.ToString();
                ret = base.Save();
            }
            return ret;
        }
        public static new string TransTypeName { get { return "دریافت چک"; } }
        public override string ActionString { get { return "دریافت چک"; } }
        public override string DetailsString { get { return CheckRec.ToString(DateText: false, AmountText: true, BankText: true, DueDateText: false, OrderOfText: true); } }
        /// <summary>
        /// Refused once any later operation is recorded on the check; otherwise the delete
        /// permission decides.
        /// </summary>
        public override bool CanBeDeleted(out string msg, out int errorCode, bool showError)
        {
            msg = "";
            errorCode = 0;

            if (CheckRec.LastTransItemId != this.id)
                return GlobalVars.IsValidShowMessage(msg = "امکان حذف چک وجود ندارد. بر روی چک عملیات دیگری انجام شده است. ", errorCode = 1121728, showError);

            return this.CanDelete();
        }
        #endregion
    }
}
