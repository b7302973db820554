/*
 * Represents a product or service row with its unit conversion, prices, barcodes and property
 * definitions, plus static helpers for formatting quantities and recomputing sale profit. The
 * static constructor maps instances to DBProduct, and they load and save through the base class.
 * Barcodes and properties live in separate tables and are fetched lazily, and Load clears both
 * caches so a reloaded product never shows data read for another id. For FIFO, profit
 * recalculation walks every sale row in C#; the other methods hand the work to a stored procedure,
 * and all of them write into dbSaleProp.Profit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using NSCommon;
using SyreVan.Enums;
using SyreVan.Model;
using SyreVan.Repositories;

namespace SyreVan
{
    /// <summary>
    /// کالا یا خدمت (جدول DBProduct) با ویژگیهایش، و محاسبه سود فروش کالاها.
    /// </summary>
    [FormsAttr(SelectForm = typeof(fProduct), PropForm = typeof(fProductProp), OptionsId = 0)]
    public class clProduct : NSCDBClass2
    {
        static clProduct()
        {
            NSCDBClass2.Initialize(typeof(clProduct), AccountantSettings.ConnectionString, "DBProduct", "id");
        }

        public int id;
        public string Name;
        public string NickName;
        public string Code;
        public int? ProdCode;
        public string Comment;
        public string Unit;
        public string BigUnit;
        /// <summary>
        /// Number of small units in one big unit. CountStringWithUnit and UnitPriceBigAndSmall
        /// split or scale by it only when it exceeds 1 and a big unit name is set.
        /// </summary>
        public decimal ConvertionRatio;
        public decimal SellPrice;
        public decimal BuyPrice;
        public decimal ConsumerPrice;
        public decimal MinAvail;
        public decimal MaxAvail;
        public bool IsService;
        public bool Hidden;
        public bool Taxable;
        public bool DecimalUnit;
        /// <summary>Whether buying (and returning a purchase) asks for serial numbers and expiration dates.</summary>
        public bool BuySerialNo, BuyExpirationDate;
        /// <summary>Whether selling (and a sale return) asks for them.</summary>
        public bool SaleSerialNo, SaleExpirationDate;
        public decimal UnitWeight;
        public int DepartmentId;
        public int StroeId;
        public string MovadianUnitCode;
        public string ImageLink;
        // ستونهای زیر فقط اگر در جدول باشند ذخیره می شوند.
        public string Formula;
        public string OtherSellPrices;
        public decimal ProdDiscount;
        public bool PercentDiscount;
        /// <summary>
        /// Null means the barcodes were not assigned since the last load, so the getter reads them
        /// from the repository and Save leaves the stored list alone.
        /// </summary>
        string barcodes;

        /// <summary>بارکدهای کالا (جدول DBProductBarcode) جدا شده با کاما؛ Save آنها را جایگزین می کند.</summary>
        public string Barcodes
        {
            // Without a local value this queries the repository on every read, and the result is
            // not kept.
            get { return barcodes ?? string.Join(", ", DBProductRepository.GetBarcodes(id).Select(b => b.Barcode)); }
            set { barcodes = value; }
        }

        /// <summary>
        /// Splits on commas and spaces alike and drops empty pieces, so "A1, B2" and "A1 B2" both
        /// give two codes.
        /// </summary>
        string[] BarcodeList { get { return Barcodes.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries); } }

        public clProduct() { MakeEmpty(); }

        public clProduct(int id) : this() { Load(id); }

        public override void MakeEmpty()
        {
            base.MakeEmpty();
            // A ratio of 1 keeps a new product valid, because IsValid rejects zero or negative
            // ratios.
            ConvertionRatio = 1;
            properties = null;
        }

        public override bool Load(int id)
        {
            // Clears both lazy caches before loading so that properties or barcodes read for a
            // previous id are not reused.
            properties = null;
            barcodes = null;
            return base.Load(id);
        }

        public override bool Save()
        {
            // Barcodes are written only after the product row saves and only when they were
            // assigned. A failed product save short-circuits and skips them.
            return base.Save() && (barcodes == null || DBProductRepository.AddBarcodes(id, BarcodeList.Select(b => new DBProductBarcode { Barcode = b })));
        }

        private List<clProdProperty> properties = null;

        private List<clProdProperty> Properties
        {
            get
            {
                // Filled once per product and reset by MakeEmpty and Load. A product with no id
                // yet gets an empty list without a query.
                if (properties == null)
                {
                    properties = new List<clProdProperty>();
                    clProdProperty p = new clProdProperty();
                    // p acts as a cursor: Load reads the first matching row in PropIndex order,
                    // and LoadNext moves it on by overwriting the same object.
                    if (id > 0 && p.Load(" where ProductId = @p order by PropIndex", new[] { new SqlParameter("@p", id) }, true))
                        do
                        {
                            clProdProperty c = new clProdProperty();
                            // Each row is copied field by field into a fresh object, because p
                            // itself is reused for the next row.
                            foreach (var f in typeof(clProdProperty).GetFields()) f.SetValue(c, f.GetValue(p));
                            properties.Add(c);
                        } while (p.LoadNext());
                }
                return properties;
            }
        }

        /// <summary>ویژگیهای کالا</summary>
        public List<clProdProperty> GetProperties() { return Properties; }

        /// <summary>
        /// Keeps only properties whose buy requirement is not None; SellProperties filters the same
        /// way for selling.
        /// </summary>
        public List<clProdProperty> BuyProperties { get { return Properties.FindAll(p => p.InBuy != clProdProperty.ProdPropertyReqirement.None); } }

        public List<clProdProperty> SellProperties { get { return Properties.FindAll(p => p.InSell != clProdProperty.ProdPropertyReqirement.None); } }

        public string AmountStr(decimal count)
        {
            return CountStringWithUnit(ConvertionRatio, DecimalUnit, Unit, BigUnit, count);
        }

        /// <summary>
        /// تعداد با واحد؛ با واحد بزرگ (مثلا کارتن) به صورت «2 کارتن و 3 عدد».
        /// </summary>
        public static string CountStringWithUnit(decimal ratio, bool decimalUnit, string unit, string bigUnit, decimal count)
        {
            string format = decimalUnit ? GlobalVars.NumberFormatWithDecimal : GlobalVars.NumberFormatNoDecimal;
            // The sign is dropped, so outgoing (negative) counts print like incoming ones.
            decimal c = Math.Abs(count);
            if (ratio <= 1 || string.IsNullOrEmpty(bigUnit))
                return (c.ToString(format) + " " + unit).Trim();
            // Example: ratio 12 and count 27 give big 2 and small 3, printed as "2 <big unit> و 3
            // <unit>". Count 24 gives just "2 <big unit>", and count 0 gives "0 <unit>".
            decimal big = Math.Floor(c / ratio);
            decimal small = c - big * ratio;
            // The big part always uses the no-decimal format, since Floor has already made it
            // whole.
            string s = big > 0 ? big.ToString(GlobalVars.NumberFormatNoDecimal) + " " + bigUnit : "";
            if (small > 0) s += (s == "" ? "" : " و ") + small.ToString(format) + " " + unit;
            return s == "" ? "0 " + unit : s;
        }

        /// <summary>
        /// فی واحد کوچک، و اگر واحد بزرگ دارد فی آن هم.
        /// </summary>
        public static string UnitPriceBigAndSmall(decimal ratio, decimal unitPrice, string bigUnit, decimal count)
        {
            string s = unitPrice.ToString(GlobalVars.NumberFormat);
            if (ratio > 1 && !string.IsNullOrEmpty(bigUnit))
                s += string.Format(" ({0} هر {1})", (unitPrice * ratio).ToString(GlobalVars.NumberFormat), bigUnit);
            return s;
        }

        private static int systemAccount(AccAccountTypes type)
        {
            // Takes the lowest-numbered account of the given type among ids 1 to 99. It returns 0
            // when no such account exists or the result is DBNull.
            object o = NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString,
                "select top 1 id from dbAccount where AccAccountType = @t and id > 0 and id < 100 order by id", new[] { new SqlParameter("@t", (int)type) });
            return o == null || o is DBNull ? 0 : Convert.ToInt32(o);
        }

        /// <summary>
        /// حساب ردیفهای خدمات (به جای انبار).
        /// </summary>
        public static int DefaultParentForServices { get { return systemAccount(AccAccountTypes.Services); } }

        /// <summary>
        /// Queried again on every read, like DefaultParentForServices.
        /// </summary>
        public static int DefaultSaleProfitAccountId { get { return systemAccount(AccAccountTypes.SalesRevenue); } }

        /// <summary>
        /// سود ردیفهای فروش و برگشت از فروش (dbSaleProp.Profit) را با روش داده شده دوباره حساب می کند:
        /// سود = (فی پس از تخفیف - بهای تمام شده) × تعداد فروخته شده.
        /// </summary>
        public static void CalculateSalesProfit(ProfitTypes type)
        {
            // Any other ProfitTypes value leaves profits unchanged.
            switch (type)
            {
                case ProfitTypes.Fifo: calculateFifo(); break;
                case ProfitTypes.Average: NSCCommon.RunSqlNonQuery(AccountantSettings.ConnectionString, "exec dbo.CalculateBoughtPriceAvg"); break;
                case ProfitTypes.AverageToDate: NSCCommon.RunSqlNonQuery(AccountantSettings.ConnectionString, "exec dbo.CalculateBoughtPriceAvgByDate"); break;
                case ProfitTypes.LastPurchasePrice: NSCCommon.RunSqlNonQuery(AccountantSettings.ConnectionString, "exec dbo.CalculateBoughtPriceLastBuy"); break;
            }
        }

        /// <summary>
        /// اولین صادره از اولین وارده: ردیفهای ورودی هر کالا به ترتیب تاریخ لایه می شوند و فروش از
        /// قدیمی ترین لایه برداشته می شود؛ برگشت از فروش با بهای همان لایه برمی گردد.
        /// </summary>
        private static void calculateFifo()
        {
            // Only sale-detail items (DetailsType 6) are read. Rows arrive grouped by product,
            // then ordered by date and by item id within a date, which lets the loop keep a single
            // layer queue for the current product.
            DataTable t = NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString,
                @"select ti.PersonId productid, s.id, s.[Count] cnt, s.UnitPrice, s.Discount, t.TransactionSubType subtype
from dbSaleProp s inner join dbTransactionItems ti on ti.detailsId = s.id and ti.DetailsType = 6
inner join dbTransactions t on t.id = ti.transId
order by ti.PersonId, t.[Date], ti.id").Tables[0];
            // Each layer is {remaining count, unit cost}. lastCost is the cost of the latest
            // purchase or consumed layer, and it is used when stock runs out or goods come back.
            int product = -1;
            LinkedList<decimal[]> layers = new LinkedList<decimal[]>();
            decimal lastCost = 0;
            foreach (DataRow r in t.Rows)
            {
                // A new product starts with an empty queue and zero cost.
                if ((int)r["productid"] != product)
                {
                    product = (int)r["productid"];
                    layers.Clear();
                    lastCost = 0;
                }
                decimal count = (decimal)r["cnt"];
                // The discount is spread over the absolute count: price 150 with discount 60 on 12
                // units gives 145. A zero count keeps the list price and avoids dividing by zero.
                decimal unitPrice = count == 0 ? (decimal)r["UnitPrice"] : (decimal)r["UnitPrice"] - (decimal)r["Discount"] / Math.Abs(count);
                TransactionSubTypes sub = (TransactionSubTypes)(int)r["subtype"];
                if (sub == TransactionSubTypes.SaleReturn)
                {
                    // A sale return goes to the front of the queue at lastCost, so it is the first
                    // stock sold again. Its count is positive, so the profit written for it is
                    // negative.
                    layers.AddFirst(new[] { count, lastCost });
                    setProfit((int)r["id"], (unitPrice - lastCost) * -count);
                }
                else if (count > 0)
                {
                    // A positive count that is not a return is queued at the back at its net
                    // price, and that price becomes lastCost.
                    layers.AddLast(new[] { count, unitPrice });
                    lastCost = unitPrice;
                }
                else
                {
                    decimal need = -count, cost = 0;
                    // Consumes layers oldest first. Example: with layers {10 at 100} and {5 at
                    // 120}, selling 12 at 150 takes 10×100 + 2×120 = 1240, leaves {3 at 120}, and
                    // writes a profit of 150×12 − 1240 = 560.
                    while (need > 0 && layers.Count > 0)
                    {
                        decimal[] l = layers.First.Value;
                        decimal take = Math.Min(need, l[0]);
                        cost += take * l[1];
                        lastCost = l[1];
                        need -= take;
                        if ((l[0] -= take) <= 0) layers.RemoveFirst();
                    }
                    // Any quantity beyond the available layers is costed at lastCost.
                    cost += need * lastCost;
                    // Other outgoing rows still consume layers but get no profit written.
                    if (sub == TransactionSubTypes.Sale)
                        setProfit((int)r["id"], unitPrice * -count - cost);
                }
            }
        }

        private static void setProfit(int salePropId, decimal profit)
        {
            // The profit is rounded to 4 decimal places and written with one update per row.
            NSCCommon.RunSqlNonQuery(AccountantSettings.ConnectionString, "update dbSaleProp set Profit = @p where id = @id",
                new[] { new SqlParameter("@p", Math.Round(profit, 4)), new SqlParameter("@id", salePropId) });
        }

        public override bool IsValid(out string msg, out int errorCode, bool showError)
        {
            msg = "";
            errorCode = 0;
            // Checks stop at the first failure, and errorCode records which rule failed.
            if (string.IsNullOrWhiteSpace(Name)) { msg = "نام کالا وارد نشده است."; errorCode = 1; }
            else if (ConvertionRatio <= 0) { msg = "نسبت واحدها باید بیشتر از صفر باشد."; errorCode = 2; }
            else if (ProdCode != null && !DBProductRepository.IsValidProdCode(id, ProdCode)) { msg = "کد کالا تکراری است."; errorCode = 4; }
            else if (BarcodeList.Any(b => !DBProductRepository.IsValidBarcode(id, b))) { msg = "بارکد تکراری است."; errorCode = 5; }
            return errorCode == 0 || GlobalVars.IsValidShowMessage(msg, errorCode, showError);
        }

        public override bool IsDeletable(out string msg, out int errorCode, bool showError)
        {
            msg = "";
            errorCode = 0;
            // A product that appears in any sale-detail transaction item (DetailsType 6) cannot be
            // deleted.
            if (Convert.ToInt32(NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString,
                "select count(*) from dbTransactionItems where PersonId = @p and DetailsType = 6", new[] { new SqlParameter("@p", id) })) > 0)
            {
                msg = "این کالا در فاکتورها آمده است و قابل حذف نیست.";
                errorCode = 3;
                return GlobalVars.IsValidShowMessage(msg, errorCode, showError);
            }
            return true;
        }

        public override string ToString()
        {
            return Name;
        }
    
        /// <summary>موجودی کالا در پس زمینه؛ نتیجه clBalanceResult است</summary>
        public static void BalanceAsync(int id, System.ComponentModel.RunWorkerCompletedEventHandler done)
        {
            // Computes Balance across all stores with no date limit on a background worker and
            // reports through done.
            clBalanceResult.Run(id, i => Balance(i, null, 0), done);
        }
    
        /// <summary>دیگر قیمتهای فروش (هر سطر OtherSellPrices یک قیمت)</summary>
        public List<decimal> GetOtherSalesPrices()
        {
            List<decimal> prices = new List<decimal>();
            // Takes one price per CRLF-separated line and silently skips lines that do not parse
            // as decimals. A null string gives an empty list.
            foreach (string line in (OtherSellPrices ?? "").Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                decimal p;
                if (decimal.TryParse(line, out p)) prices.Add(p);
            }
            return prices;
        }

        public void SetOtherSalesPrices(List<decimal> prices)
        {
            // Joins with CRLF to match the split in GetOtherSalesPrices.
            OtherSellPrices = string.Join("\r\n", prices.ConvertAll(p => p.ToString()));
        }

        /// <summary>
        /// قیمتهای سطحی که خودکار ساخته می شوند (GenerateAutomatically) را از قیمت پایه کالا
        /// (0 مصرف کننده، 1 خرید، 2 فروش) با درصد یا مبلغ AutoAmount و گرد کردن RoundTo دوباره حساب می کند.
        /// </summary>
        public void UpdateAutoGeneratePrices()
        {
            DataTable tiers = NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString,
                "select Id, AutoAmount, ChangeType, IsIncreaser, RoundTo, BasePrice from dbTierPrice where ProductId = @p and GenerateAutomatically = 1",
                new[] { new SqlParameter("p", id) }).Tables[0];
            foreach (DataRow r in tiers.Rows)
            {
                // BasePrice 0 selects the consumer price and 1 the buy price; any other value
                // falls through to the sell price.
                decimal basePrice = (int)r["BasePrice"] == 0 ? ConsumerPrice : (int)r["BasePrice"] == 1 ? BuyPrice : SellPrice;
                // ChangeType 0 treats AutoAmount as a percent of the base, and any other value
                // uses it as a fixed amount. Example: base 1000 with AutoAmount 10 as a percent
                // gives a change of 100.
                decimal change = (int)r["ChangeType"] == 0 ? basePrice * (decimal)r["AutoAmount"] / 100 : (decimal)r["AutoAmount"];
                decimal price = (bool)r["IsIncreaser"] ? basePrice + change : basePrice - change;
                int roundTo = (int)r["RoundTo"];
                if (roundTo > 0)
                {
                    // RoundTo n rounds to a multiple of 10^(n−1), with halves going away from
                    // zero. RoundTo 3 turns 12,345 into 12,300, and RoundTo 1 rounds to whole
                    // numbers.
                    decimal unit = (decimal)Math.Pow(10, roundTo - 1);
                    price = Math.Round(price / unit, MidpointRounding.AwayFromZero) * unit;
                }
                // Each tier is updated in its own statement, and the product's own price fields
                // are left unchanged.
                NSCCommon.RunSqlNonQuery(AccountantSettings.ConnectionString, "update dbTierPrice set Price = @price where Id = @id",
                    new[] { new SqlParameter("price", price), new SqlParameter("id", (int)r["Id"]) });
            }
        }
    
        /// <summary>موجودی کالا تا تاریخ داده شده در یک انبار (0: همه انبارها)</summary>
        public static decimal Balance(int id, DateTime? toDate, int storeId)
        {
            // A null toDate is sent as DBNull, and storeId 0 means every store. The scalar result
            // is cast straight to decimal.
            return (decimal)NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString, "select dbo.ProdAvailableInStore(@id, @store, @date)",
                new[] { new SqlParameter("id", id), new SqlParameter("store", storeId), new SqlParameter("date", (object)toDate ?? DBNull.Value) });
        }
    }
}
