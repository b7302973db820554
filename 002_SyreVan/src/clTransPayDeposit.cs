/*
 * Records a transfer or deposit into someone else's account. The transfer data lives in a separate
 * clPayDepositDetails record linked by detailsId. Save writes the details first so their id can be
 * stored, and then the item. Delete removes the item first, then the details. A reset item gets
 * the default PayRec asset account.
 */
using System;

namespace SyreVan
{
    [FormsAttr(OptionsId = 0)]
    public class clTransPayDeposit : clTransactionItem
    {
        static clTransPayDeposit() {NSCommon.NSCDBClass2.Initialize(typeof(clTransPayDeposit), AccountantSettings.ConnectionString, "dbTransactionItems", "id");}

        /// <summary>
        /// Cached details, reloaded by Detail when their id differs from detailsId.
        /// </summary>
        private clPayDepositDetails depositDetails = null;

        public clTransPayDeposit() { }
        public clTransPayDeposit(int id)
        {
            Load(id);
        }

        public override decimal CashValue(decimal AnualInterest) { return amount; }

        public override decimal Interest(decimal AnualInterest) { return 0; }

        public clPayDepositDetails DepositDetails { get { return (clPayDepositDetails)Detail; } }

        /// <summary>
        /// Creates a new instance bound to this item's connection, transaction and error handler,
        /// so that saving the details shares the item's database transaction.
        /// </summary>
        public override ITransDetail Detail
        {
            get
            {
                if (depositDetails == null || depositDetails.id != detailsId)
                {
                    depositDetails = new clPayDepositDetails();
                    depositDetails.SetTransaction(Connection, Transaction, ErrorHandler);
                    depositDetails.Load(detailsId);
                }
                return depositDetails;
            }
        }

        /// <summary>
        /// The item as initially loaded (InitItem), cast to this type.
        /// </summary>
        public clTransPayDeposit InitTrans { get { return (clTransPayDeposit)InitItem; } }

        public override bool IsValid(out string msg, out int errorCode, bool showError)
        {
            errorCode = 0; msg = "";
            if (!base.IsValid(out msg, out errorCode, showError)) return false;
            else if (DepositDetails != null && !DepositDetails.IsValid(out msg, out errorCode, showError)) return false;
            return true;
        }

        public override bool CanBeDeleted(out string msg, out int errorCode, bool showError)
        {
            msg = ""; errorCode = 0;
            return CanDelete();
        }

        public override void MakeEmpty()
        {
            base.MakeEmpty();
            // Drops the cached details so that details loaded before the reset are not returned
            // afterwards.
            depositDetails = null;
            this.Type = TransactionItemTypes.PayDeposit;
            detailsType = TransactionDetailTypes.PayDepositDetails;
            // The account is reset to the default parent account for PayRec asset accounts.
            AccId = clAccount.DefaultParentIdForAccount(AccAccountTypes.PayRec, AccountBalanceSheetType.Asset);
        }

        public override bool Delete()
        {
            // Captured before the item row is deleted. The details are removed only if that delete
            // succeeds and the details were ever saved (id above zero).
            clPayDepositDetails depDetail = DepositDetails;
            bool ok = base.Delete();
            if (ok && depDetail != null && depDetail.id > 0) ok = depDetail.Delete();
            return ok;
        }

        public override bool Save()
        {
            // Throws without a connection. If the details save fails, the item is not written;
            // otherwise detailsId takes the saved details id first.
            if (Connection == null) throw new Exception("not implemented.");
            bool ok = true;
            clPayDepositDetails depDetail = DepositDetails;
            ok = depDetail.Save();
            if (ok)
            {
                detailsId = depDetail.id;
                ok = base.Save();
            }
            return ok;
        }

        public static string TransTypeName { get { return "حواله / واریز به حساب دیگران"; } }

        public override string ActionString { get { return "حواله / واریز به حساب دیگران"; } }

        public override string DetailsString
        {
            get
            {
                // The description comes entirely from the details record's own ToString.
                return DepositDetails.ToString();
            }
        }
    }

}
