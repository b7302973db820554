/*
 * Defines a document row posted on any other account, stored in dbTransactionItems and opened in
 * fTransProp. Unlike the drawing and salary rows, it gates editing and deleting on the TransOther
 * permission for its own account.
 */
using NSCommon;

namespace SyreVan
{
    /// <summary>
    /// ردیف سند روی هر حساب دیگر (سند حسابداری).
    /// </summary>
    [FormsAttr(PropForm = typeof(fTransProp), OptionsId = 0)]
    public class clTransOther : clTransactionItem
    {
        static clTransOther()
        {
            NSCDBClass2.Initialize(typeof(clTransOther), AccountantSettings.ConnectionString, "dbTransactionItems", "id");
        }

        public clTransOther() : base() { }

        public clTransOther(int id)
        {
            Load(id);
        }

        public override void MakeEmpty()
        {
            base.MakeEmpty();
            Type = TransactionItemTypes.Other;
            detailsType = TransactionDetailTypes.none;
        }

        public static string TransTypeName
        {
            get { return "سایر حسابها"; }
        }

        public override string DetailsString
        {
            get { return externaldocNo; }
        }

        public override bool CanEdit(bool preCheck, bool showMsg)
        {
            // No date is passed, so HasPermision skips the date limit. This row's AccId goes in as
            // the only related item, and preCheck and showMsg pass straight through.
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.TransOther, null, false, showMsg, true, preCheck, this.id, new int[] { this.AccId });
        }

        public override bool CanDelete()
        {
            // Runs the same check as CanEdit, but always shows a message on refusal and is never
            // treated as a pre-check.
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.TransOther, null, false, true, true, false, this.id, new int[] { this.AccId });
        }
    }
}
