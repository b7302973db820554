/*
 * Represents an on-account transaction item whose due date, same-person flag and delay percent
 * live in a separate clOnAccountProp record linked through detailsId. The prop and the person are
 * loaded lazily and reloaded when detailsId or personId change. PayBalanceId looks up the one
 * BreakOnAccount item that points back at this item. Once that item exists, the amount cannot
 * change and the item cannot be deleted. Save and Delete handle the prop record first and the item
 * row only when that succeeds.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using NSCommon;
namespace SyreVan
{
    [FormsAttr(PropForm = typeof(fTransOnAccountProp), OptionsId = 0)]
    public class clTransOnAccount : clTransactionItem, ITransDetail
    {
        static clTransOnAccount()
        {
            // Same table as the other transaction item types; Type and detailsType from MakeEmpty
            // mark this kind of row.
            NSCDBClass2.Initialize(typeof(clTransOnAccount), AccountantSettings.ConnectionString, "dbTransactionItems", "id");
        }
        public int ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        private clOnAccountProp onAccountProp = null;
        private clPerson person = null;
        public clTransOnAccount() : base()
        {
        }

        public clTransOnAccount(int id)
        {
            Load(id);
        }

        public clOnAccountProp OnAccountProp
        {
            get
            {
                return (clOnAccountProp)Detail;
            }
        }
        /// <summary>
        /// Reloads only when nothing is cached or detailsId now names another prop; the new prop is
        /// bound to the item's connection, transaction and error handler before loading.
        /// </summary>
        public override ITransDetail Detail
        {
            get
            {
                if (onAccountProp == null || onAccountProp.id != detailsId)
                {
                    onAccountProp = new clOnAccountProp();
                    onAccountProp.SetTransaction(Connection, Transaction, ErrorHandler);
                    onAccountProp.Load(detailsId);
                }
                return onAccountProp;
            }
        }
        /// <summary>
        /// Present value is the amount less the interest up to the due date; with no due date
        /// nothing can be discounted, so the full amount is returned.
        /// </summary>
        public override decimal CashValue(decimal AnualInterest)
        {
            if (OnAccountProp == null)
                return 0;
            if (OnAccountProp.DueDate == GlobalVars.DateNotSet)
                return amount;
            decimal i = CalcInterest(amount, AnualInterest, OnAccountProp.DueDate);
            return amount - i;   
        }

        /// <summary>
        /// Returns 0 when the due date is not set, as nothing is discounted in CashValue.
        /// </summary>
        public override decimal Interest(decimal AnualInterest)
        {
            if (OnAccountProp == null)
                return 0;
            if (OnAccountProp.DueDate == GlobalVars.DateNotSet)
                return 0;
            return CalcInterest(amount, AnualInterest, OnAccountProp.DueDate);
        }
        /// <summary>
        /// The first failing branch of the local checks sets the message and code. If any branch is
        /// hit, a message box is shown when showError is set and false is returned before base and
        /// prop validation run. The paid-off branch returns directly through IsValidShowMessage.
        /// </summary>
        public override bool IsValid(out string msg, out int errorCode, bool showError)
        {
            msg = "";
            errorCode = 0;
            if (personId <= 0)
            {
                msg = "شخص انتخاب نشده است.";
                errorCode = 1114810;
            }
            else if (OnAccountProp.TheSamePerson && ParentTransaction.PersonId != personId)
            {

                msg = "شخص انتخاب شده در اعتباری با شخص انتخاب شده در عملیات باید یکی باشد.";
                errorCode = 1114823;
            }
            else if (!isNewPayment && Amount != InitItem.Amount && PayBalanceId > 0)
            {
                return GlobalVars.IsValidShowMessage(msg = "این بدهی پرداخت شده است. امکان تغییر مبلغ وجود ندارد.", errorCode = 12161445, showError);
            }

            if (errorCode != 0)
            {
                if (showError)
                    CyneVex.NSMessageBox.Show(msg, "خطا");
                return false;
            }
            else if (!base.IsValid(out msg, out errorCode, showError))
                return false;
            else if (!OnAccountProp.IsValid(out msg, out errorCode, showError))
                return false;
            return true;
        }

        /// <summary>
        /// The item is new when the initial snapshot has no saved id.
        /// </summary>
        private bool isNewPayment { get { return InitItem.id <= 0; } }

        public override void MakeEmpty()
        {
            base.MakeEmpty();
            onAccountProp = null;
            // The default account is the parent id that clAccount.DefaultParentIdForAccount
            // returns for PayRec asset accounts.
            AccId = clAccount.DefaultParentIdForAccount(AccAccountTypes.PayRec, AccountBalanceSheetType.Asset);
            Type = TransactionItemTypes.OnAccount;
            detailsType = TransactionDetailTypes.OnAccountProp;
        }

        public override bool Delete()
        {
            // The prop is deleted first; the && skips deleting the item when the prop delete
            // fails.
            bool ret = OnAccountProp.Delete();
            ret = ret && base.Delete();
            return ret;
        }

        public override bool Save()
        {
            // Save needs a Connection to be set and throws without one.
            if (Connection == null)
                throw new Exception("not implemented.");
            // The prop is saved first so its id can be stored in detailsId before the item row is
            // saved.
            clOnAccountProp onAccountProp = OnAccountProp;
            bool ret = onAccountProp.Save();
            if (ret)
            {
                this.detailsId = onAccountProp.id;
                ret = base.Save();
            }
            return ret;

        }

        public static string TransTypeName
        {
            get
            {
                return "اعتباری";
            }
        }

        public override string ActionString
        {
            get
            {
                // Picks one of two label pairs by the same-person flag and then by the sign of
                // Amount; an Amount of 0 gets the second label of the pair.
                if (OnAccountProp.TheSamePerson)
                    return Amount > 0 ? "دریافت اعتباری" : "پرداخت اعتباری";
                else
                    return	Amount>0?"انتقال به حساب":"انتقال از حساب";
            }
        }

        public override string DetailsString
        {
            get
            {
                // The person's name appears only when the prop is not for the same person, and the
                // due date text only when a due date is set.
                string sDetails =string.Format( "{0} {1}", OnAccountProp.TheSamePerson?string.Empty : Person.FullName,
                                                                     (OnAccountProp.DueDate == GlobalVars.DateNotSet) ? string.Empty :
                                                                     string.Format("سررسید:{0}",
                                                                     GlobalVars.ConvertShortDate(OnAccountProp.DueDate)));

                // Reads the field onAccountProp, which the OnAccountProp calls above have already
                // loaded for the current detailsId. The delay figure is DelayPercent times overdue
                // days, divided by 3000 and multiplied by Amount, then taken as an absolute value
                // and rounded. It is skipped before the due date, when the due date equals the
                // fixed date in the condition, or when it comes out as 0.
                if (onAccountProp.DelayPercent != 0 && onAccountProp.DueDate != new DateTime(1900,1,1,0,0,0)
                &&  onAccountProp.DueDate.Date < System.DateTime.Now.Date)
                {
                    var ts = System.DateTime.Now.Date - onAccountProp.DueDate.Date;
                    var r = System.Math.Round(System.Math.Abs(onAccountProp.DelayPercent * ts.Days / 3000 * this.Amount));
                    if(r != 0)
                        sDetails = sDetails + "-" + String.Format("سود تاخیر : {0}", r);
                }

                return sDetails;
            }
        }

        public override bool CanBeDeleted(out string msg, out int errorCode, bool showError)
        {

            msg = "";
            errorCode = 0;

            // Once a BreakOnAccount item references this one, deletion is refused with a message.
            if (PayBalanceId > 0)
            {
                msg = "این بدهی پرداخت شده است و نمی تواند حذف شود.";
                errorCode = 12161437;
                return GlobalVars.IsValidShowMessage(msg, errorCode, showError);
            }

            return CanDelete();
        }
        public clPerson Person
        {
            get
            {
                // Reloads when personId changes; unlike the prop, the person is loaded without
                // SetTransaction.
                if (person == null || person.ID != personId)
                {   
                    person = new clPerson();
                    person.Load(personId);
                }
                return person;
            }
        }

        public int PayBalanceId
        {
            get
            {
                // Unsaved items return 0. The query runs on AccountantSettings.ConnectionString
                // rather than the item's connection, with NOLOCK, so it can read rows that other
                // transactions have not committed. One row gives its id, and more than one throws.
                if (id <= 0)
                    return 0;

                DataTable tbl = NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString,
                    string.Format("select id from {0} with(NOLOCK) where [type]={1} and detailsId = {2}", NSCDBClass2.GetTableName(typeof(clTransactionItem)),
                                                        (int)TransactionItemTypes.BreakOnAccount, id)).Tables[0];
                if (tbl.Rows.Count == 0)
                    return 0;
                else if (tbl.Rows.Count == 1)
                    return (int)tbl.Rows[0][0];
                else
                    throw new Exception(string.Format("clTransOAccount {0} has {1} payments. Expected <= 1", id, tbl.Rows.Count));
            }
        }

        private void SaveCurrentState()
        {

        }

        private void RestorePrevState()
        {

        }
    }
}
