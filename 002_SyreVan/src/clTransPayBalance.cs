/*
 * Settles a person's balance, optionally linked through detailsId to a clTransOnAccount record
 * that it pays off. Validation requires a person, and refuses a link whose record already names a
 * different paying item. Base rules and the linked record's own rules run only after those checks.
 * Save and Delete touch only the item row.
 */
using System;

namespace SyreVan
{
    [FormsAttr(OptionsId = 0)]
    public class clTransPayBalance : clTransactionItem
    {
        static clTransPayBalance() {NSCommon.NSCDBClass2.Initialize(typeof(clTransPayBalance), AccountantSettings.ConnectionString, "dbTransactionItems", "id");}

        /// <summary>
        /// Cached linked record, reloaded when its id differs from detailsId.
        /// </summary>
        private clTransOnAccount transOnAcoount = null;
        /// <summary>
        /// Cached person, reloaded when its ID differs from personId.
        /// </summary>
        private clPerson person = null;
        public clTransPayBalance() { }
        public clTransPayBalance(int id)
        {
            Load(id);
        }

        public clTransOnAccount TransOnAccount { get { return (clTransOnAccount)Detail; } }
        public override ITransDetail Detail
        {
            get
            {
                // A detailsId of zero or less means no link, so TransOnAccount is null and
                // validation skips the linked checks.
                if (detailsId <= 0) return null;
                if (transOnAcoount == null || transOnAcoount.id != detailsId)
                {
                    transOnAcoount = new clTransOnAccount();
                    transOnAcoount.SetTransaction(Connection, Transaction, ErrorHandler);
                    transOnAcoount.Load(detailsId);
                }
                return transOnAcoount;
            }
        }

        public override decimal CashValue(decimal AnualInterest) { return amount; }

        public override decimal Interest(decimal AnualInterest) { return 0; }

        public override bool IsValid(out string msg, out int errorCode, bool showError)
        {
            msg = "";
            errorCode = 0;

            // A missing person is reported before the linked record is even loaded.
            if (personId <= 0)
            {
                msg = "شخص انتخاب نشده است.";
                errorCode = 1216810;
            }
            else if (TransOnAccount != null)
            {
                // Guards that the loaded record carries the id it was loaded with.
                if (TransOnAccount.id != detailsId) throw new Exception("PayBalance is not related to a proper OnAccount");
                int pbId = TransOnAccount.PayBalanceId;
                // Passes when PayBalanceId is zero or this item's own id. Example: this id is 41;
                // 41 passes on re-save, while 40 means another item already paid it.
                if (pbId > 0 && pbId != id)
                {
                    msg = "این بدهی قبلا پرداخت شده است.";
                    errorCode = 1216823;
                }
            }
            if (errorCode != 0)
            {
                if (showError)
                    CyneVex.NSMessageBox.Show(msg, "خطا");
                return false;
            }

            if (!base.IsValid(out msg, out errorCode, showError)) return false;
            else if (TransOnAccount != null && !TransOnAccount.IsValid(out msg, out errorCode, showError)) return false;
            return true;
        }

        public override void MakeEmpty()
        {
            base.MakeEmpty();
            transOnAcoount = null;
            // The account is reset to the default parent account for PayRec asset accounts.
            AccId = clAccount.DefaultParentIdForAccount(AccAccountTypes.PayRec, AccountBalanceSheetType.Asset);
            this.Type = TransactionItemTypes.PayBalance;
            detailsType = TransactionDetailTypes.TransOnAcoount;
        }

        public override bool Delete()
        {
            bool ok = base.Delete();
            return ok;
        }

        public override bool Save()
        {
            if (Connection == null) throw new Exception("not implemented.");
            // Only the item row is saved here; the linked record is not written by this method.
            bool ok = base.Save();
            return ok;
        }
        public static string TransTypeName { get { return "پرداخت / دریافت"; } }

        /// <summary>
        /// A negative Amount selects the first label; zero or a positive amount selects the second.
        /// </summary>
        public override string ActionString { get { return Amount < 0 ? ("دریافت طلب") : ("پرداخت بدهی"); } }

        public override string DetailsString
        {
            get
            {
                return string.Format("{0}", Person.FullName);
            }
        }

        public override bool CanBeDeleted(out string msg, out int errorCode, bool showError)
        {
            msg = ""; errorCode = 0;
            return CanDelete();
        }
        public clPerson Person
        {
            get
            {
                // Loaded without binding to this item's transaction; reloaded when personId
                // changes.
                if (person == null || person.ID != personId)
                {
                    person = new clPerson();
                    person.Load(personId);
                }
                return person;
            }
        }

    }
}
