/*
 * Books a bank-card payment or receipt. The bank is the account given by AccId, and card data
 * lives in a separate clDebitCardDetails record linked through detailsId. Save writes the details
 * first and then the item. Delete removes the item first and then the details. Validation reports
 * details errors before a missing bank, and runs base rules only when both pass.
 */
using System;

namespace SyreVan
{
    [FormsAttr(PropForm = typeof(fTransDebitCardProp), OptionsId = 0)]
    public class clTransDebitCard : clTransactionItem
    {
        static clTransDebitCard() {NSCommon.NSCDBClass2.Initialize(typeof(clTransDebitCard), AccountantSettings.ConnectionString, "dbTransactionItems", "id");}

        /// <summary>
        /// Cached card details, reloaded by Detail when their id differs from detailsId.
        /// </summary>
        private clDebitCardDetails debitCardDetails = null;
        /// <summary>
        /// Cached bank account, reloaded by Bank when its id differs from AccId.
        /// </summary>
        private clAccBank bank = null;

        public clTransDebitCard() { }
        public clTransDebitCard(int id)
        {
            Load(id);
        }

        public clDebitCardDetails DebitCardDetails { get { return (clDebitCardDetails)Detail; } }
        /// <summary>
        /// Loads the details bound to this item's connection and transaction, so that they take
        /// part in the same database transaction.
        /// </summary>
        public override ITransDetail Detail
        {
            get
            {
                if (debitCardDetails == null || debitCardDetails.id != detailsId)
                {
                    debitCardDetails = new clDebitCardDetails();
                    debitCardDetails.SetTransaction(Connection, Transaction, ErrorHandler);
                    debitCardDetails.Load(detailsId);
                }
                return debitCardDetails;
            }
        }

        public override decimal CashValue(decimal AnualInterest) { return amount; }

       

        public override decimal Interest(decimal AnualInterest) { return 0; }

        public override bool IsValid(out string msg, out int errorCode, bool showError)
        {
            msg = "";
            errorCode = 0;

            string bankMsg = "";
            int bankErrorCode = 0;
            // The missing-bank result is only recorded here; it is reported after the details have
            // been validated.
            if (Bank.id <= 0)
            {
                bankMsg = "بانک انتخاب نشده است.";
                bankErrorCode = 1213910;
            }

            if (DebitCardDetails != null && !DebitCardDetails.IsValid(out msg, out errorCode, showError)) return false;
            else if (bankErrorCode != 0)
            {
                msg = bankMsg;
                errorCode = bankErrorCode;
                if (showError)
                    CyneVex.NSMessageBox.Show(msg, "خطا");
                return false;
            }

            if (!base.IsValid(out msg, out errorCode, showError)) return false;

            return true;
        }

        public override void MakeEmpty()
        {
            base.MakeEmpty();
            this.Type = TransactionItemTypes.DebitCard;
            detailsType = TransactionDetailTypes.DebitCardDetails;
        }

        /// <summary>
        /// The details are captured before base.Delete so they can still be removed after the item
        /// row is gone. They are skipped if the item delete fails or the details were never saved
        /// (id zero or less).
        /// </summary>
        public override bool Delete()
        {
            clDebitCardDetails depDetail = DebitCardDetails;
            bool ok = base.Delete();
            if (ok && depDetail != null && depDetail.id > 0) ok = depDetail.Delete();
            return ok;
        }

        /// <summary>
        /// Throws without a connection. If the details save fails, the item is not saved; otherwise
        /// the new details id goes into detailsId before the item row is written.
        /// </summary>
        public override bool Save()
        {
            if (Connection == null) throw new Exception("not implemented.");
            clDebitCardDetails depDetail = DebitCardDetails;
            bool ok = true;
            ok = depDetail.Save();
            if (ok)
            {
                detailsId = depDetail.id;
                ok = base.Save();
            }

            return ok;
        }

        public static string TransTypeName { get { return "کارت بانک"; } }

        /// <summary>
        /// A negative Amount selects the first label; zero or a positive amount selects the second.
        /// </summary>
        public override string ActionString { get { return Amount < 0 ? ("پرداخت کارت بانک") : ("دریافت کارت بانک"); } }

        public override string DetailsString
        {
            get
            {
                // Card number and receipt parts are added only when non-empty. Example: empty
                // CardNo and externaldocNo "77" give the bank name followed by the receipt part
                // alone.
                return string.Format("کارت بانک {0}{1}{2}", Bank.Name, DebitCardDetails.CardNo != "" ? " شماره: " + DebitCardDetails.CardNo : string.Empty, externaldocNo != "" ? " رسید: " + externaldocNo : string.Empty);
            }
        }

        public override bool CanBeDeleted(out string msg, out int errorCode, bool showError)
        {
            msg = ""; errorCode = 0;
            return CanDelete();
        }

        public clAccBank Bank
        {
            get
            {
                // Unlike the details, the bank is loaded without binding it to this item's
                // transaction.
                if (bank == null || bank.id != AccId)
                {
                    bank = new clAccBank();
                    bank.Load(AccId);
                }
                return bank;
            }
        }

        public override bool CanEdit(bool preCheck, bool showMsg)
        {
            // Checked against the item id and the bank account. CanEdit forwards showMsg and
            // preCheck, while CanDelete fixes them to true and false.
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.TransDebitCard, null, false, showMsg, true, preCheck, id, AccId);
        }

        public override bool CanDelete()
        {
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.TransDebitCard, null, false, true, true, false, id, AccId);
        }
    }
}
