/*
 * Represents a bank row in a transaction, stored in dbTransactionItems like the other item types
 * and described by its external document number. Editing and deleting are gated by the TransBank
 * permission, checked against this item's id and its account.
 */
using NSCommon;

namespace SyreVan
{
    /// <summary>
    /// ردیف بانکی سند (دریافت از / پرداخت به حساب بانکی)؛ شماره سند بانک در externaldocNo.
    /// </summary>
    public class clTransBank : clTransactionItem
    {
        static clTransBank()
        {
            NSCDBClass2.Initialize(typeof(clTransBank), AccountantSettings.ConnectionString, "dbTransactionItems", "id");
        }

        public clTransBank() : base() { }

        public clTransBank(int id)
        {
            Load(id);
        }

        public override void MakeEmpty()
        {
            base.MakeEmpty();
            Type = TransactionItemTypes.Bank;
            // Bank rows carry no separate detail record.
            detailsType = TransactionDetailTypes.none;
        }

        public static string TransTypeName
        {
            get { return "بانک"; }
        }

        public override string DetailsString
        {
            get { return externaldocNo; }
        }

        public override bool CanEdit(bool preCheck, bool showMsg)
        {
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.TransBank, null, false, showMsg, true, preCheck, this.id, new int[] { this.AccId });
        }

        public override bool CanDelete()
        {
            // Unlike CanEdit, deletion always shows the message and never runs as a pre-check.
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.TransBank, null, false, true, true, false, this.id, new int[] { this.AccId });
        }
    }
}
