/*
 * Books an amount against an account and a department, with no detail record. The full amount
 * counts as cash value and no interest accrues. Validation requires a department after the base
 * rules, and permissions are checked against DepartmentId.
 */
using System;

namespace SyreVan
{
    [FormsAttr(PropForm = typeof(fTransIncomeExpenseProp), OptionsId = 0)]
    public class clTransIncomeExpense : clTransactionItem
    {
        static clTransIncomeExpense() {NSCommon.NSCDBClass2.Initialize(typeof(clTransIncomeExpense), AccountantSettings.ConnectionString, "dbTransactionItems", "id");}

        public clTransIncomeExpense() { }
        public clTransIncomeExpense(int id)
        {
            Load(id);
        }

        /// <summary>
        /// The stored amount counts in full as cash; the interest rate argument is ignored.
        /// </summary>
        public override decimal CashValue(decimal AnualInterest) { return amount; }

        public override decimal Interest(decimal AnualInterest) { return 0; }
        #region details
        public override ITransDetail Detail { get { return null; } }
        #endregion

        public clTransIncomeExpense InitTrans { get { return (clTransIncomeExpense) InitItem; } }

        /// <summary>
        /// Base rules first. A department with an id above zero is then required, or the call fails
        /// with a message.
        /// </summary>
        public override bool IsValid(out string msg, out int errorCode, bool showError)
        {
            
            errorCode = 0; msg = "";
            if (!base.IsValid(out msg, out errorCode, showError)) return false;
            
            else if (Department == null || Department.id <= 0)
            {
                return GlobalVars.IsValidShowMessage(msg = "بخش را انتخاب کنید!", errorCode = 1226741, showError);
            }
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

            this.Type = TransactionItemTypes.IncomeExpense;
            detailsType = TransactionDetailTypes.none;
            // Clears detailsId as well as the detail type, so a reset item keeps no link to a
            // detail record.
            detailsId = 0;
        }

        public override bool Save()
        {
            if (Connection == null) throw new Exception("not implemented.");
            bool ok = base.Save();
            return ok;

        }

        public static string TransTypeName { get { return "درآمد/هزینه"; } }

        /// <summary>
        /// Amount above zero selects the first label; zero or negative falls to the second.
        /// </summary>
        public override string ActionString { get { return Amount > 0 ? ("هزینه") : ("درآمد"); } }

        public override string DetailsString
        {
            get
            {
                // Shows only the name of the booked account.
                return Account.Name;
            }
        }

        public override bool CanEdit(bool preCheck, bool showMsg)
        {
            // Permission is checked against the item id and DepartmentId; CanDelete fixes message
            // display on and preCheck off.
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.TransIncomeExpense, null, false, showMsg, true, preCheck, id, DepartmentId);
        }

        public override bool CanDelete()
        {
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.TransIncomeExpense, null, false, true, true, false, id, DepartmentId);
        }
    }

}
