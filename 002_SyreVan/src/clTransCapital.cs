/*
 * Represents a capital row in a transaction, stored in dbTransactionItems with no detail record
 * and described by its external document number. MakeEmpty fixes the item type, so every new or
 * cleared instance stays a capital row.
 */
using NSCommon;

namespace SyreVan
{
    /// <summary>
    /// ردیف حساب سرمایه (افزایش / کاهش سرمایه)؛ ردیف خودکار سند سرمایه.
    /// </summary>
    public class clTransCapital : clTransactionItem
    {
        static clTransCapital()
        {
            NSCDBClass2.Initialize(typeof(clTransCapital), AccountantSettings.ConnectionString, "dbTransactionItems", "id");
        }

        public clTransCapital() : base() { }

        public clTransCapital(int id)
        {
            Load(id);
        }

        public override void MakeEmpty()
        {
            base.MakeEmpty();
            Type = TransactionItemTypes.Capital;
            detailsType = TransactionDetailTypes.none;
        }

        public static string TransTypeName
        {
            get { return "سرمایه"; }
        }

        public override string DetailsString
        {
            get { return externaldocNo; }
        }
    }
}
