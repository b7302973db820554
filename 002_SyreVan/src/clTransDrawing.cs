/*
 * Defines the drawing row that a drawing document adds automatically. It shares the
 * dbTransactionItems table with the other row kinds and differs from them only by its Type, its
 * type name and using externaldocNo as its details text.
 */
using NSCommon;

namespace SyreVan
{
    /// <summary>
    /// ردیف حساب برداشت؛ ردیف خودکار سند برداشت.
    /// </summary>
    public class clTransDrawing : clTransactionItem
    {
        static clTransDrawing()
        {
            NSCDBClass2.Initialize(typeof(clTransDrawing), AccountantSettings.ConnectionString, "dbTransactionItems", "id");
        }

        public clTransDrawing() : base() { }

        public clTransDrawing(int id)
        {
            Load(id);
        }

        /// <summary>
        /// Calls base.MakeEmpty first and then sets Type and detailsType, so every blank or reset
        /// row is a drawing row with no detail record.
        /// </summary>
        public override void MakeEmpty()
        {
            base.MakeEmpty();
            Type = TransactionItemTypes.Drawing;
            detailsType = TransactionDetailTypes.none;
        }

        public static string TransTypeName
        {
            get { return "برداشت"; }
        }

        public override string DetailsString
        {
            get { return externaldocNo; }
        }
    }
}
