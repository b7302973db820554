/*
 * Records a discount tied to a department, with no detail record. It adds nothing to cash value or
 * interest whatever its amount. Validation requires a department after the base rules. Edit and
 * delete permissions are checked against DepartmentId.
 */
using System;


namespace SyreVan
{
    [FormsAttr(PropForm = typeof(fTransDiscountProp), OptionsId = 0)]
    public class clTransDiscount : clTransactionItem
    {
        static clTransDiscount() {NSCommon.NSCDBClass2.Initialize(typeof(clTransDiscount), AccountantSettings.ConnectionString, "dbTransactionItems", "id");}

        public clTransDiscount() { }
        public clTransDiscount(int id)
        {
            Load(id);
        }

        /// <summary>
        /// Always zero, so a discount never counts as cash whatever its Amount.
        /// </summary>
        public override decimal CashValue(decimal AnualInterest) { return 0; }

        public override decimal Interest(decimal AnualInterest) { return 0; }

        
        public override ITransDetail Detail { get { return null; } }

        
        public clTransDiscount InitTrans { get { return (clTransDiscount) InitItem; } }

        /// <summary>
        /// Base rules run first. A department must then be set with an id above zero, and a missing
        /// department fails through GlobalVars.IsValidShowMessage.
        /// </summary>
        public override bool IsValid(out string msg, out int errorCode, bool showError)
        {
            errorCode = 0; msg = "";
            if (!base.IsValid(out msg, out errorCode, showError)) return false;
           
            else if (Department == null || Department.id <= 0)
            {
                return GlobalVars.IsValidShowMessage(msg = "بخش را انتخاب کنید!", errorCode = 123741, showError);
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

            this.Type = TransactionItemTypes.Discount;
            // No detail record is linked, so the detail type is cleared.
            detailsType = TransactionDetailTypes.none;
        }

        public override bool Delete()
        {
            bool ok = base.Delete();
            return ok;
        }

        public override bool Save()
        {
            if (Connection == null) throw new Exception("not implemented.");
            bool ok = base.Save();
            return ok;

        }

        public static string TransTypeName { get { return "تخفیف"; } }

        /// <summary>
        /// A negative Amount selects the first label; zero or a positive amount selects the second.
        /// </summary>
        public override string ActionString { get { return Amount < 0 ? ("پرداخت به صورت تخفیف") : ("دریافت به صورت تخفیف"); } }

        public override string DetailsString
        {
            get
            {
                return String.Empty;
            }
        }

        public override bool CanEdit(bool preCheck, bool showMsg)
        {
            // Permission uses DepartmentId rather than the account, because this item is scoped by
            // department. CanDelete fixes message display on and preCheck off.
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.TransDiscount, null, false, showMsg, true, preCheck, id, DepartmentId);
        }

        public override bool CanDelete()
        {
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.TransDiscount, null, false, true, true, false, id, DepartmentId);
        }
    }
}
