/*
 * Defines the salary row that a salary payment document adds automatically. It differs from the
 * other dbTransactionItems row kinds only by its Type, its type name and using externaldocNo as
 * its details text.
 */
using NSCommon;

namespace SyreVan
{
    /// <summary>
    /// ردیف حساب حقوق؛ ردیف خودکار سند پرداخت حقوق.
    /// </summary>
    public class clTransSimpleSalary : clTransactionItem
    {
        static clTransSimpleSalary()
        {
            NSCDBClass2.Initialize(typeof(clTransSimpleSalary), AccountantSettings.ConnectionString, "dbTransactionItems", "id");
        }

        public clTransSimpleSalary() : base() { }

        public clTransSimpleSalary(int id)
        {
            Load(id);
        }

        public override void MakeEmpty()
        {
            base.MakeEmpty();
            Type = TransactionItemTypes.SimpleSalary;
            detailsType = TransactionDetailTypes.none;
        }

        public static string TransTypeName
        {
            get { return "حقوق"; }
        }

        public override string DetailsString
        {
            get { return externaldocNo; }
        }
    }
}
