/*
 * Holds one invoice line's quantity, price, discount and property values; the same class also
 * serves pre-invoice lines by switching its table name. From resolves the line this one was taken
 * from into a loaded transaction item with its parent transaction, cached until fromId changes.
 * SaveCurrentState and RestorePrevState give callers an in-memory undo by copying public fields to
 * and from a backup instance.
 */
using System;
using System.Data.SqlClient;
using NSCommon;

namespace SyreVan
{
    /// <summary>
    /// جزئیات ردیف کالای فاکتور (جدول dbSaleProp؛ ردیف پیش فاکتور در dbPreSaleProp): تعداد (منفی
    /// برای خروج از انبار)، فی، تخفیف، بخش، ردیف خریدی که از آن برداشته شده (fromId) و ویژگیهای
    /// کالا (prop1 تا prop10).
    /// </summary>
    public class clSaleProp : NSCDBClass2, ITransDetail
    {
        static clSaleProp()
        {
            NSCDBClass2.Initialize(typeof(clSaleProp), AccountantSettings.ConnectionString, "dbSaleProp", "id");
        }

        public int id;
        public decimal UnitPrice;
        public decimal Discount;
        public decimal Count;
        public int departmentId;
        public int fromId;
        public bool Returned;
        public bool canMerge;
        public string prop1, prop2, prop3, prop4, prop5, prop6, prop7, prop8, prop9, prop10;
        public decimal UsedFrom;
        public decimal AvailableFromManualCalc;
        public decimal? Profit;
        public bool ShowDiscountInPercent;
        public decimal RemainingExcludeSalesReturns;

        /// <summary>
        /// Fixed at construction. It selects the table through TableName and is passed on to the
        /// backup instance.
        /// </summary>
        private readonly bool isPre;
        private clSaleProp backup;

        public clSaleProp() : this(false) { }

        public clSaleProp(bool isPre)
        {
            this.isPre = isPre;
            MakeEmpty();
        }

        public int ID { get { return id; } set { id = value; } }

        public bool IsPre { get { return isPre; } }

        /// <summary>
        /// Pre-invoice lines use dbPreSaleProp, and all others use the table registered in the
        /// static constructor.
        /// </summary>
        public override string TableName { get { return isPre ? "dbPreSaleProp" : base.TableName; } }

        private clTransactionItem from = null;

        /// <summary>
        /// ردیف فاکتوری که این ردیف از آن برداشته شده است (با سندش)، یا null.
        /// </summary>
        public clTransactionItem From
        {
            get
            {
                if (fromId == 0) return null;
                // Reloads when fromId changes after the cache was filled. It returns null when no
                // sale-detail item points at fromId.
                if (from == null || from.detailsId != fromId)
                {
                    int itemId = AccountingCommon.RunScalarInt(this, "select top 1 id from dbTransactionItems where detailsId = @s and DetailsType = 6",
                        new SqlParameter("@s", fromId));
                    if (itemId == 0) return null;
                    from = clTransaction.NewItem(TransactionItemTypes.Sale);
                    from.Load(itemId);
                    if (from.transId > 0)
                    {
                        clTransaction t = new clTransaction();
                        if (t.Load(from.transId)) from.ParentTransaction = t;
                    }
                }
                return from;
            }
        }

        public string DiscountAmountOrPercentStr
        {
            get
            {
                // Example: unit price 200 and count -5 give a total of 1000, so a discount of 50
                // shows as "5%". A zero total always shows the amount.
                decimal total = Math.Abs(UnitPrice * Count);
                if (ShowDiscountInPercent && total != 0)
                    return (Discount * 100 / total).ToString("0.##") + "%";
                return Discount.ToString(GlobalVars.MoneyFormat);
            }
        }

        public override void MakeEmpty()
        {
            base.MakeEmpty();
            from = null;
            backup = null;
        }

        public override bool IsValid(out string msg, out int errorCode, bool showError)
        {
            msg = "";
            errorCode = 0;
            if (Count == 0) { msg = "تعداد کالا صفر است."; errorCode = 401; }
            else if (UnitPrice < 0) { msg = "فی کالا منفی است."; errorCode = 402; }
            else if (Discount < 0 || Discount > Math.Abs(UnitPrice * Count)) { msg = "تخفیف نادرست است."; errorCode = 403; }
            return errorCode == 0 || GlobalVars.IsValidShowMessage(msg, errorCode, showError);
        }

        public void Copy(clSaleProp src, clSaleProp dest)
        {
            // GetFields returns only public fields, so isPre, backup and the cached From are not
            // copied.
            foreach (var f in typeof(clSaleProp).GetFields())
                f.SetValue(dest, f.GetValue(src));
        }

        public void SaveCurrentState()
        {
            backup = new clSaleProp(isPre);
            Copy(this, backup);
        }

        public void RestorePrevState()
        {
            // Does nothing unless SaveCurrentState has run since the last MakeEmpty.
            if (backup != null) Copy(backup, this);
        }
    }
}
