/*
 * Records a prepayment tied to a person, with no detail record. Validation requires a person
 * before the base rules run. Save forces detailsId to zero before writing the item. A reset item
 * gets the default PayRec asset account.
 */
using System;

namespace SyreVan
{
    [FormsAttr(OptionsId = 0)]
    public class clTransPrePayment : clTransactionItem
    {
        static clTransPrePayment() {NSCommon.NSCDBClass2.Initialize(typeof(clTransPrePayment), AccountantSettings.ConnectionString, "dbTransactionItems", "id");}

        /// <summary>
        /// Cached person, reloaded when its ID differs from personId.
        /// </summary>
        private clPerson person = null;
        public clTransPrePayment() { }
        public clTransPrePayment(int id)
        {
            Load(id);
        }

        /// <summary>
        /// No detail record exists for this item type, so the detail is always null.
        /// </summary>
        public override ITransDetail Detail { get { return null; } }

        public override decimal CashValue(decimal AnualInterest) { return amount; }

        public override decimal Interest(decimal AnualInterest) { return 0; }

        public override bool IsValid(out string msg, out int errorCode, bool showError)
        {
            msg = "";
            errorCode = 0;

            // A person id of zero or less fails before base validation. The message box is shown
            // only when showError is true.
            if (personId <= 0)
            {
                msg = "شخص انتخاب نشده است.";
                errorCode = 1212810;
            }

            if (errorCode != 0)
            {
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
            // The account is reset to the default parent account for PayRec asset accounts.
            AccId = clAccount.DefaultParentIdForAccount(AccAccountTypes.PayRec, AccountBalanceSheetType.Asset);
            this.Type = TransactionItemTypes.PrePayment;
        }

        public override bool Delete()
        {
            return base.Delete();
        }

        public override bool Save()
        {
            if (Connection == null) throw new Exception("not implemented.");
            // Clears any detail link before saving, because this item type never has a detail
            // record.
            detailsId = 0;
            bool ok = base.Save();
            return ok;
        }

        public static string TransTypeName { get { return "پیش پرداخت / پیش دریافت"; } }

        /// <summary>
        /// Amount above zero selects the first label; zero or negative falls to the second.
        /// </summary>
        public override string ActionString { get { return Amount > 0 ? ("پیش دریافت") : ("پیش پرداخت"); } }

        public override string DetailsString
        {
            get
            {
                return String.Format("{0}", Person.FullName);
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
                // Loaded without binding to this item's transaction; a changed personId triggers a
                // fresh load.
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
