/*
 * Records the cashing of a received check as a transaction item. The linked check record is loaded
 * through detailsId and changed in memory by CashCheck. IsValid then compares it with a second,
 * separately loaded copy and with the item's initial state, InitTrans. CashCheck must run before
 * IsValid: for a new payment or a switched check, IsValid throws unless the check is already
 * Cashed. Save writes the check, then the item, then the previous check if the check was switched.
 * Delete puts the check back to Received before removing the item.
 */
using System;
using SyreVan;


namespace SyreVan
{
    public class clTransCheckRecCash : clTransactionItem
    {
        /// <summary>
        /// Runs once before the type is first used and passes the type, the connection string, the
        /// table name and the key column to NSCommon.NSCDBClass2.Initialize.
        /// </summary>
        static clTransCheckRecCash() {NSCommon.NSCDBClass2.Initialize(typeof(clTransCheckRecCash), AccountantSettings.ConnectionString, "dbTransactionItems", "id");}

        /// <summary>
        /// The check record being cashed; Detail reloads it whenever its id no longer matches
        /// detailsId.
        /// </summary>
        private clCheckRec checkRec = null;
        /// <summary>
        /// A separate instance of the same check, loaded by CheckRecOriginalStatus. CashCheck
        /// changes only checkRec, so this copy keeps the status and amount as loaded for IsValid to
        /// compare against.
        /// </summary>
        private clCheckRec checkRecOriginalStatus = null;

        public clTransCheckRecCash() { }
        public clTransCheckRecCash(int id)
        {
            Load(id);
        }

        public override decimal CashValue(decimal AnualInterest)
        {
            if (CheckRec == null) return 0;
            else return amount;
        }

        public override decimal Interest(decimal AnualInterest) { return 0; }

        /// <summary>
        /// Alias of detailsId. Assigning a different id makes the next CheckRec or
        /// CheckRecOriginalStatus access load that check.
        /// </summary>
        public int CheckId { get { return detailsId; } set { detailsId = value; } }

        public clCheckRec CheckRec { get { return (clCheckRec) Detail; } }

        /// <summary>
        /// Lazy load: a new clCheckRec is bound to this item's connection, transaction and error
        /// handler and loaded by detailsId. Otherwise the cached instance is returned with any
        /// unsaved edits. Example: if detailsId changes from 5 to 8, the next get loads check 8,
        /// and status changes made to check 5 in memory are no longer held by this item.
        /// </summary>
        public override ITransDetail Detail
        {
            get
            {
                if(checkRec == null || checkRec.id != detailsId)
                {
                    checkRec = new clCheckRec();
                    checkRec.SetTransaction(Connection, Transaction, ErrorHandler);
                    checkRec.Load(detailsId);
                }
                return checkRec;
            }
        }

        /// <summary>
        /// Same reload rule as Detail, but kept in its own field so that it keeps the stored values
        /// of the check.
        /// </summary>
        public clCheckRec CheckRecOriginalStatus
        {
            get
            {
                if(checkRecOriginalStatus == null || checkRecOriginalStatus.id != detailsId)
                {
                    checkRecOriginalStatus = new clCheckRec();
                    checkRecOriginalStatus.SetTransaction(Connection, Transaction, ErrorHandler);
                    checkRecOriginalStatus.Load(detailsId);
                }
                return checkRecOriginalStatus;
            }
        }
        public clTransCheckRecCash InitTrans { get { return (clTransCheckRecCash) InitItem; } }


        public bool CanChangeAmount { get { return false; } }
        /// <summary>
        /// An initial item whose id is zero or less has never been saved, so this is a new payment.
        /// </summary>
        private bool isNewPayment { get { return InitTrans.id <= 0; } }
        /// <summary>
        /// True only for a saved item whose current check differs from the check of its initial
        /// version. Example: the initial check is 12 and the current check is 15.
        /// </summary>
        private bool isCheckSwitched { get { return InitTrans.id > 0 && CheckRec.id != InitTrans.CheckRec.id; } }

        public void CashCheck()
        {
            // By De Morgan this is isNewPayment || isCheckSwitched || CanChangeCheck.
            // CanChangeCheck is always false, so an edited payment that keeps its check leaves the
            // check's status and date alone.
            if(!(!isNewPayment && !isCheckSwitched) || CanChangeCheck)
            {
                CheckRec.Status = CheckRecStatus.Cashed;
                // The field is used here because the CheckRec access on the previous line has just
                // loaded it.
                checkRec.OperationDate = ParentTransaction.Date;
            }

            if(isCheckSwitched)
            {
                // Only changes InitTrans's cached copy of the old check; Save writes it back after
                // the item is saved.
                InitTrans.CheckRec.Status = CheckRecStatus.Received;
            }
        }

        /// <summary>
        /// Runs in order: base rules, a check must be chosen, the check's own rules, then state
        /// rules for new, edited or switched payments. Problems a user can cause return false
        /// through GlobalVars.IsValidShowMessage. States that CashCheck should have produced throw
        /// instead.
        /// </summary>
        public override bool IsValid(out string msg, out int errorCode, bool showError)
        {
            errorCode = 0; msg = "";
            if (!base.IsValid(out msg, out errorCode, showError)) return false;
            else if (CheckRec.id == 0)
            {
                msg = "چک انتخاب نشده است.";
                errorCode = 1121655;
                return GlobalVars.IsValidShowMessage(msg, errorCode, showError);
            }
            else if (!checkRec.IsValid(out msg, out errorCode, showError)) return false;
            else
            {
                // The check must have been Received as loaded, be Cashed now, and match the
                // absolute amount. Example: Amount -500 with a check of 500 passes.
                if (isNewPayment)
                {
                    if (CheckRecOriginalStatus.Status != CheckRecStatus.Received)
                    {
                        msg = "چک انتخاب شده قابل پاس شدن نیست.";
                        errorCode = 112530656;
                        return GlobalVars.IsValidShowMessage(msg, errorCode, showError);
                    }
                    if (CheckRec.Status != CheckRecStatus.Cashed) throw new Exception("Check status should be cashed.");
                    if (Math.Abs(Amount) != CheckRec.Amount) throw new Exception("Amount is not equal to CheckRec.Amount.");
                }
                else
                {
                    // Same check kept: its status may not change, and neither the item amount nor
                    // the check amount may differ from the loaded values.
                    if (!isCheckSwitched)
                    {
                        if (CheckRecOriginalStatus.Status != CheckRec.Status) throw new Exception("Check status can not be changed.");
                        if (Amount != InitTrans.Amount || CheckRec.Amount != CheckRecOriginalStatus.Amount)
                            return GlobalVars.IsValidShowMessage(" امکان تغییر مبلغ وجود ندارد.", 1130758, showError);
                        if (CheckRec.Amount != Math.Abs(Amount)) throw new Exception("Amount is not equal to CheckRec.Amount.");
                    }
                    else //switching checks
                    {
                        // The new check follows the new-payment rules. The old check must also
                        // still name this item as its last transaction item, and CashCheck must
                        // have reverted it to Received.
                        if (CheckRecOriginalStatus.Status != CheckRecStatus.Received)
                        {
                            msg = "چک انتخاب شده قابل پاس شدن نیست.";
                            errorCode = 1125702;
                            return GlobalVars.IsValidShowMessage(msg, errorCode, showError);
                        }
                        if (CheckRec.Status != CheckRecStatus.Cashed)
                        {
                            throw new Exception("Check status should be Cashed.");
                        }
                        if (Math.Abs(Amount) != CheckRec.Amount) throw new Exception("Amount is not equal to CheckRec.Amount.");
                        if (InitTrans.CheckRec.LastTransItemId != id) return GlobalVars.IsValidShowMessage("امکان تعویض چک وجود ندارد. بر روی چک قبلی عملیاتی انجام شده است.", 1125703, showError);
                        if (InitTrans.CheckRec.Status != CheckRecStatus.Received) throw new Exception("Previous CheckRec is not in correct status");
                    }
                }
            }
            return true;
        }

        public bool CanChangeCheck { get { return false; } }

        public override void MakeEmpty()
        {
            base.MakeEmpty();
            // Drops the cached check so that one loaded before the reset is not returned
            // afterwards.
            checkRec = null;

            this.Type = TransactionItemTypes.CheckRecCash;
            detailsType = TransactionDetailTypes.recCheck;
        }

        /// <summary>
        /// Puts the check back to Received and saves it before deleting the item on the same
        /// connection and transaction. If the check save fails, the item is not deleted.
        /// </summary>
        public override bool Delete()
        {
            string msg; int errorCode;
            if (!CanBeDeleted(out msg, out errorCode, true)) return false;
            else
            {
                CheckRec.Status = CheckRecStatus.Received;
                bool ok = CheckRec.Save();
                if (ok) ok = base.Delete(Connection, Transaction);
                return ok;
            }
        }

        /// <summary>
        /// Throws if no connection is set. The check is saved first so that its id and check number
        /// can be copied into the item before the item row is written. The previous check is saved
        /// only after the item saves, and only when the check was switched.
        /// </summary>
        public override bool Save()
        {
            if (Connection == null) throw new Exception("not implemented.");
            clCheckRec c = CheckRec;

            bool ok = c.Save();
            if (ok)
            {
                detailsId = c.id;
                externaldocNo = c.CheckNo.ToString();
                ok = base.Save();
            }

            if(ok && isCheckSwitched)
            {
                InitTrans.CheckRec.SetTransaction(Connection, Transaction, ErrorHandler);
                ok = InitTrans.CheckRec.Save();
            }

            return ok;
        }

        public static string TransTypeName { get { return "پاس شدن چک دریافتی"; } }

        public override string ActionString { get { return "پاس شدن چک دریافتی"; } }

        public override string DetailsString
        {
            get
            {
                return CheckRec.ToString(false, true, true, false, true);
            }
        }
        /// <summary>
        /// Binds InitTrans and its check to this item's connection and transaction first. Deletion
        /// is refused when the check's LastTransactionId differs from this item's transId;
        /// otherwise CanDelete's permission check decides.
        /// </summary>
        public override bool CanBeDeleted(out string msg, out int errorCode, bool showError)
        {
            msg = ""; errorCode = 0;
            InitTrans.SetTransaction(Connection, Transaction, ErrorHandler);
            InitTrans.CheckRec.SetTransaction(Connection, Transaction, ErrorHandler);
            if (InitTrans.CheckRec.LastTransactionId != transId) return GlobalVars.IsValidShowMessage(msg = "امکان حذف چک وجود ندارد. بر روی چک عملیات دیگری انجام شده است. ", errorCode = 1130743, showError);
            else return CanDelete();
        }

    }
}
