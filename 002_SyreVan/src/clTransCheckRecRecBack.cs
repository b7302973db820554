/*
 * Represents a transaction item that takes a check whose stored status is Paid and sets it back to
 * Received, linking the item to a clCheckRec through detailsId. The check is loaded lazily on the
 * item's connection and transaction. A second, separately loaded copy keeps the check as it is
 * stored, so IsValid can compare edits against it. For a new item, RecBackCheck must run before
 * IsValid, since it sets the status and amounts that IsValid then requires. Save and Delete update
 * the check first and touch the item row only when that succeeds.
 */
using System;
using System.Data.SqlClient;
using NSCommon;
using CyneVex;


namespace SyreVan
{
    [FormsAttr(PropForm = typeof(fTransCheckRecRecBackProp), OptionsId = 0)]
    public class clTransCheckRecRecBack : clTransactionItem
    {
        static clTransCheckRecRecBack()
        {
            // Shares the dbTransactionItems table with other item types; the rows are told apart
            // by the Type and detailsType values set in MakeEmpty.
            NSCDBClass2.Initialize(typeof(clTransCheckRecRecBack), AccountantSettings.ConnectionString, "dbTransactionItems", "id");
        }
        private clCheckRec checkRec = null;
        private clCheckRec checkRecOriginalStatus = null;

        public clTransCheckRecRecBack() : base()
        {
        }

        public clTransCheckRecRecBack(int id)
        {
            Load(id);
        }

        /// <summary>
        /// Amount less the interest that CalcInterest gives up to the check's due date; 0 when
        /// there is no check.
        /// </summary>
        public override decimal CashValue(decimal AnualInterest)
        {
            if (CheckRec == null)
                return 0;

            decimal i = CalcInterest(amount, AnualInterest, checkRec.DueDate);
            return amount - i;
        }

        public override decimal Interest(decimal AnualInterest)
        {
            if (CheckRec == null)
                return 0;

            return CalcInterest(amount, AnualInterest, checkRec.DueDate);
        }

        public int CheckId
        {
            get
            {
                return detailsId;
            }
            set
            {
                detailsId = value;
            }
        }

        public clCheckRec CheckRec
        {
            get
            {
                return (clCheckRec)Detail;
            }
        }
        /// <summary>
        /// Reloads only when nothing is cached or detailsId points at a different check, so
        /// changing CheckId is enough to switch checks. The new check is bound to the item's
        /// connection, transaction and error handler before loading.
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
        /// A separate object from CheckRec, so edits made through CheckRec (such as the status set
        /// in RecBackCheck) do not reach it; IsValid uses it as the stored baseline.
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

        public clTransCheckRecRecBack InitTrans
        {
            get
            {
                return (clTransCheckRecRecBack)InitItem;
            }
        }
        public bool CanChangeAmount
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The item is new when its initial snapshot, InitItem, has no saved id.
        /// </summary>
        private bool isNewPayment { get { return InitTrans.id <= 0; } }
        /// <summary>
        /// True only for a saved item whose current check id differs from the check of its initial
        /// snapshot.
        /// </summary>
        private bool isCheckSwitched
        {
            get
            {
                return (InitTrans.id > 0) && (CheckRec.id != InitTrans.CheckRec.id);
            }
        }
        /// <summary>
        /// Must be called before IsValid for a new item, because IsValid throws unless the status
        /// is Received and Amount equals the check amount. Currency values come from the check's
        /// last transaction item, and saved items are left unchanged.
        /// </summary>
        public void RecBackCheck() //If it is new payment, assign the received status and amount etc...
        {
            if (isNewPayment)
            {
                CheckRec.Status = CheckRecStatus.Received;
                Amount = CheckRec.Amount;
                Currency = CheckRec.LastTransactionItem.Currency;
                CurrencyAmount = CheckRec.LastTransactionItem.CurrencyAmount;
            }
        }
        public override bool IsValid(out string msg, out int errorCode, bool showError)
        {
            errorCode = 0;
            msg = "";
            if (!base.IsValid(out msg, out errorCode, showError))
                return false;
            // A check id of 0 means no check has been chosen, and the message goes back through
            // IsValidShowMessage.
            if (CheckRec.id == 0)
            {
                msg = "چک انتخاب نشده است.";
                errorCode = 1124655;
                return GlobalVars.IsValidShowMessage(msg, errorCode, showError);
            }
            if (!CheckRec.IsValid(out msg, out errorCode, showError))
                return false;

            // For a new item, the stored status must be Paid. The later mismatches throw instead
            // of showing a message, since RecBackCheck should already have set those values.
            if (isNewPayment)
            {
                if (CheckRecOriginalStatus.Status != CheckRecStatus.Paid)
                {
                    msg = "چک انتخاب شده قابل مرجوع نیست.";
                    errorCode = 1124656;
                    return GlobalVars.IsValidShowMessage(msg, errorCode, showError);
                }
                if (CheckRec.Status != CheckRecStatus.Received)
                    throw new Exception("Check status should be received.");
                if (Amount != CheckRec.Amount)
                    throw new Exception("Amount is not equal to CheckRec.Amount.");
            }
            else
            {
                // For a saved item with the same check, the status must match the stored one. The
                // amount must match both the initial item and the stored check amount; otherwise
                // the user gets a message.
                if (!isCheckSwitched)
                {
                    if (CheckRecOriginalStatus.Status != CheckRec.Status)
                        throw new Exception("Check status can not be changed.");
                    if (Amount != InitTrans.Amount || CheckRec.Amount != CheckRecOriginalStatus.Amount)
                        return GlobalVars.IsValidShowMessage("امکان تغییر مبلغ وجود ندارد.", 1124758, showError);
                    if (CheckRec.Amount != Amount)
                        throw new Exception("Amount is not equal to CheckRec.Amount.");
                }
                else        //Check Switching
                {
                    // Switching to another check on a saved item always throws.
                    throw new Exception("Can not switch the check in clTransCheckRecRecBack");
                }
                
            }
            return true;
        }

        /// <summary>
        /// The check can be chosen only until the item is first saved.
        /// </summary>
        public bool CanChangeCheck
        {
            get
            {
                return id == 0;
            }
        }
        public override void MakeEmpty()
        {
            base.MakeEmpty();
            checkRec = null;
            Type = TransactionItemTypes.CheckRecRecBack;
            detailsType = TransactionDetailTypes.recCheck;
        }

        public override bool Delete()
        {
            string msg;
            int errorCode;

            if (!CanBeDeleted(out msg, out errorCode, true))
                return false;

            // The check goes back to Paid and is saved before the item row is removed on the same
            // connection and transaction. If saving the check fails, the item is kept.
            CheckRec.Status = CheckRecStatus.Paid;
            bool ret = CheckRec.Save();

            if (ret)
                ret = base.Delete(Connection, Transaction);

            return ret;
        }

        public override bool Save()
        {
            // Save needs a Connection to be set and throws without one.
            if (Connection == null)
                throw new Exception("not implemented.");
            // The check is saved first so its id exists; that id becomes detailsId and the check
            // number becomes externaldocNo before the item row is saved.
            clCheckRec checkRec = CheckRec;
            bool ret = checkRec.Save();
            if (ret)
            {
                this.detailsId = checkRec.id;
                this.externaldocNo = checkRec.CheckNo.ToString();
                ret = base.Save();
            }
            return ret;

        }

        public static string TransTypeName
        {
            get
            {
                return "مرجوع چک خرجی";
            }
        }

        public override string ActionString
        {
            get
            {
                return "مرجوع چک خرجی";
            }
        }
        public override string DetailsString
        {
            get
            {
                return CheckRec.ToString(false, true, true, false, true);
            }
        }

        public override bool CanBeDeleted(out string msg, out int errorCode, bool showError)
        {
            msg = "";
            errorCode = 0;

            // Uses the check from the initial snapshot, bound to the current transaction. Deletion
            // is allowed only while this item is the check's last transaction item, so any later
            // operation on the check blocks it; after that CanDelete decides.
            InitTrans.CheckRec.SetTransaction(Connection, Transaction, ErrorHandler);
            if (InitTrans.CheckRec.LastTransItemId != this.id)
                return GlobalVars.IsValidShowMessage(
                     msg = "امکان حذف چک وجود ندارد. بر روی چک عملیات دیگری انجام شده است. ",
                         errorCode = 1124743,
                         showError);

            return CanDelete();
        }

    }
}
