/*
 * Reads and updates product data, mixing raw SQL run through NSCCommon with LINQ to SQL through
 * DataModelDataContext. Static helpers cover stock count, purchase prices (last, max, min,
 * average, and a fixed price that spreads a purchase's extra costs over its quantity), profit by
 * department, tax flags, product-code and barcode checks, and bulk barcode loading. Most static
 * methods open their own data context on each call, while GetById uses the inherited Db context.
 * Of the instance members only GetById does work; the rest throw NotSupportedException.
 */
namespace SyreVan.Repositories
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Linq;
    using System.Linq.Expressions;
    using SyreVan.Model;
    using SyreVan.PublicFunctions;
    using NSCommon;
    using System.Linq;

    public class DBProductRepository : SyreVan.Repository.EntityBase, SyreVan.Repository.IRepository<DBProduct>
    {
        /// <summary>
        /// دریافت تعداد موجودی کالا</summary>
        /// <param name="idProdcut">کد کالا</param>
        /// <param name="idStore">کد انبار</param>
        public static decimal GetProductCount(int idProdcut, int idStore)
        {
            // Sums sale-prop counts linked through transaction items of detail type 6 or 10,
            // matching the product id against PersonId and the store id against AccId. With no
            // matching rows the SQL sum is NULL, and that value is passed to
            // MyConverter.GetDecimal.
            const string sql =
                @"SELECT SUM(s.[count])
	from dbSaleProp s
	inner join dbTransactionItems ti
	on ti.DetailsType IN (6, 10) and ti.detailsId = s.id
	where ti.PersonId = {0} and ti.AccId = {1}";
            return MyConverter.GetDecimal(NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString, string.Format(sql, idProdcut, idStore)));
        }

        public static bool RemoveGroup(Guid idProduct)
        {
            var cnn = new DataModelDataContext();
            return true;
        }

        public bool Insert(DBProduct entity, bool autoSave = true)
        {
            throw new NotSupportedException();
        }

        public bool Update(DBProduct entity, bool autoSave = true)
        {
            throw new NotSupportedException();
        }

        public bool Delete(DBProduct entity, bool autoSave = true)
        {
            throw new NotSupportedException();
        }

        public bool InsertOrUpdate(DBProduct entity, bool autoSave = true)
        {
            throw new NotSupportedException();
        }

        public IQueryable<DBProduct> SearchFor(Expression<Func<DBProduct, bool>> predicate)
        {
            throw new NotSupportedException();
        }

        public IQueryable<DBProduct> GetAll()
        {
            throw new NotSupportedException();
        }

        public DBProduct GetById(int id)
        {
            // Returns null when no product has this id.
            return Db.DBProducts.FirstOrDefault(product => product.id == id);
        }

        /// <summary>
        /// Same lookup as GetById but on a new context, so it can be called without an instance.
        /// </summary>
        public static DBProduct GetProduct(int id)
        {
            var cnn = new DataModelDataContext();
            return cnn.DBProducts.FirstOrDefault(product => product.id == id);
        }

        /// <summary>
        /// بازگشت بودن کد کالا
        /// <para>اگر کد کالا موجود است بودن صحیک می باشد یا صفر می باشد</para>        
        /// <para>در صورت وجود کالاها با کد نال درست می باشد</para>
        /// </summary>
        /// <returns></returns>
        public static bool IsValidProdCode(int id, int? prodCode)
        {            
            var cnn = new DataModelDataContext();
            var item = cnn.DBProducts.FirstOrDefault(product => product.ProdCode == prodCode);
            // The code is valid when no product holds it, or when the holder is the product being
            // edited. For example, code 12 held by product 5 is valid for id 5 but not for id 7.
            if (item == null) return true;
            return item.id == id;
        }

        /// <summary>بازگشت بودن بارکد
        /// <para>در صورت تکراری بودن برمی گرداند</para>
        /// </summary>
        /// <param name="id">کد کالا</param>
        /// <param name="barcode">بارکد</param>
        /// <returns>بودن بارکد</returns>
        public static bool IsValidBarcode(int id, string barcode)
        {
            var cnn = new DataModelDataContext();
            // Searches only other products, so a product's own barcode never counts against it;
            // the result is true when no other product uses the barcode.
            var item = cnn.DBProductBarcodes.FirstOrDefault(product => product.Barcode.Equals(barcode) && product.ProductId != id);
            return item == null;
        }

        public static decimal GetLastBuy(int id)
        {
            // Takes the newest type 130 purchase item with a positive count and returned = 0, and
            // gives its net unit price: unit price minus discount per unit. For example, price 100
            // with a discount of 20 on 4 units gives 95.
            const string sql =
                @"select top 1 convert(decimal(18,4), unitprice - discount/abs([count]))
from dbSaleProp s  WITH (NOLOCK)
inner join dbTransactionItems ti  WITH (NOLOCK)
on ti.detailsId = s.id
inner join dbTransactions t  WITH (NOLOCK)
on ti.transId = t.id
where count > 0 and ti.PersonId = {0} and returned = 0 AND ti.[Type] = 130 
order by t.Date desc";
            return MyConverter.GetDecimal(NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString, string.Format(sql, id)));
        }

        public static DataTable GetMaxMinAvgBuy(int id)
        {
            // Returns one row with max, min and average net unit price over the same rows that
            // GetLastBuy reads; ISNULL turns each into 0 when there are no rows.
            const string sql = @"select convert(decimal(18,4), isnull(MAX(unitprice - discount/abs([count])), 0)) maxPrice,  convert(decimal(18,4), ISNULL(min(unitprice - discount/[count]), 0)) minPrice, convert(decimal(18,4), ISNULL(avg(unitprice - discount/[count]), 0)) avgPrice
from dbSaleProp s  WITH (NOLOCK)
inner join dbTransactionItems ti  WITH (NOLOCK)
on ti.detailsId = s.id
where count > 0 and ti.personid = {0} and returned = 0  AND ti.[Type] = 130 ";
            var tbl= NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString, string.Format(sql, id)).Tables[0];
            return tbl;
        }

        public static int GetCurrentProdCode()
        {
          const  string sql="select IsNull(MAX(ProdCode), 0) + 1 from dbProduct  ";
          return MyConverter.GetInt(NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString, sql));
        
        }
        
        
        public static decimal GetMaxBuy(int id)
        {
            // Runs the full three-aggregate query and reads only column 0, the maximum.
            var tbl = GetMaxMinAvgBuy(id);
            return MyConverter.GetDecimal(tbl.Rows[0][0]);
        }

        public static decimal GetMinBuy(int id)
        {
            // Reads column 1, the minimum.
            var tbl = GetMaxMinAvgBuy(id);
            return MyConverter.GetDecimal(tbl.Rows[0][1]);
        }

        public static decimal GetAvgBuy(int id, string date)
        {

            // An empty date turns the filter into 1=1, so every purchase counts; otherwise only
            // transactions before that date count, with quotes doubled for the SQL literal.
            date = string.IsNullOrEmpty(date) ? " 1=1 " : " t.Date < '" + date.Replace("'", "''") + "'";
            // Weighted average of total amount over total count, rounded to whole units by
            // DECIMAL(18,0). For example, amounts 300 and 500 over counts 2 and 3 give 160; with
            // no rows, 0 is divided by 1 and the result is 0.
            var sql = string.Format(@"SELECT CONVERT(DECIMAL(18,0), convert(decimal(18,4), ISNULL(SUM(ti.Amount),0))/convert(decimal(18,4), ISNULL(SUM(s.Count),1))) avgPrice
            from dbSaleProp s  WITH(NOLOCK)
            inner join dbTransactionItems ti  WITH(NOLOCK) on ti.detailsId = s.id
			inner JOIN dbo.dbTransactions t  WITH(NOLOCK) on ti.transId = t.id
            where {0} AND count > 0  and ti.personid = {1}
            and returned = 0  AND ti.[Type] = 130", date, id);
            var res = NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString, sql);
            return MyConverter.GetDecimal(res);
        }

        public static bool SetTax(System.Collections.Generic.List<int> lst, bool b)
        {
            try
            {
                var cnn = new DataModelDataContext();

                foreach (var item in lst)
                {
                    // Ids with no matching product are skipped without error.
                    var dbProduct = cnn.DBProducts?.FirstOrDefault(product => product.id == item);
                    if (dbProduct != null)
                    {
                        dbProduct.Taxable = b;
                    }
                }

                // All flag changes are saved in one submit; any exception makes the method return
                // false.
                cnn.SubmitChanges();
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static decimal GetFixedPrice(int id)
        {
            decimal fixedPrice = 0;
            try
            {
                // Same newest-purchase query as GetLastBuy, but it also returns the transaction id
                // so the whole purchase can be loaded.
                var sql = string.Format(
@"select top 1 convert(decimal(18,4), unitprice - discount/abs([count])) as price, t.id as id
from dbSaleProp s  WITH (NOLOCK)
inner join dbTransactionItems ti  WITH (NOLOCK)
on ti.detailsId = s.id
inner join dbTransactions t  WITH (NOLOCK)
on ti.transId = t.id
where count > 0 and ti.PersonId = {0} and returned = 0 AND ti.[Type] = 130 
order by t.Date desc", id
                    );

                var ds = NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString, sql);

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    var idTransSale = MyConverter._GetInt(ds.Tables[0].Rows[0]["id"]);
                    // fixedPrice stays 0 unless a row with a positive transaction id is found.
                    if (idTransSale > 0)
                    {
                        fixedPrice = MyConverter.GetDecimal(ds.Tables[0].Rows[0]["price"]);
                        // If the loaded transaction is not a clTransactionSale, the
                        // null-conditional chains give a cost of 0 and the result is just the net
                        // unit price.
                        var sale = clTransaction.LoadTransaction(idTransSale.Value) as clTransactionSale;
                        // Extra cost is the sum of absolute amounts of income/expense items whose
                        // batch is not 200.
                        var sumCost = sale?.Items?.FindAll(delegate (clTransactionItem I)
                            {
                                return I is clTransIncomeExpense && ((clTransIncomeExpense)I).batch != 200;
                            }
                        )?.Sum(t => Math.Abs(t.Amount)) ?? 0;
                        sumCost = Math.Abs(sumCost);
                        if (sumCost > 0)
                        {
                            // Total quantity over every sale line of the transaction.
                            var sumCountProduct = sale?.Items?.FindAll(
                                         delegate (clTransactionItem I)
                                   { return I is clTransSale; }
                                   )?.Sum(t => ((clTransSale)t).SaleProp.Count) ?? 0;
                            sumCountProduct = Math.Abs(sumCountProduct);
                            // The extra cost is spread evenly per unit and added to the net price.
                            // For example, price 95 with costs of 40 over 8 units gives 100. A
                            // quantity of 0 makes the division throw, and the catch then returns
                            // the net price already set.
                            var amoutToInsert = sumCost / sumCountProduct;
                            fixedPrice += amoutToInsert;
                        }

                    }
                }
            }
            catch (Exception)
            {
            }
            // After an exception, the method returns whatever fixedPrice held at that point.
            return fixedPrice;
        }

        public static bool AddBarcodes(int id, IEnumerable<DBProductBarcode> barcodes)
        {
            try
            {
                var cnn = new DataModelDataContext();
                if (id > 0)
                {
                    // For a positive id, the product's existing barcodes are deleted and saved
                    // first, so the given list replaces them rather than adding to them.
                    var toRomovebarCodes = cnn.DBProductBarcodes.Where(p => p.ProductId == id);
                    if (toRomovebarCodes != null && toRomovebarCodes.Any())
                    {
                        cnn.DBProductBarcodes.DeleteAllOnSubmit(toRomovebarCodes);
                        cnn.SubmitChanges();
                    }
                }

                if (barcodes != null && barcodes.Any())
                {
                    foreach (DBProductBarcode barcode in barcodes)
                    {
                        // Each barcode is inserted through Repository.Insert rather than this
                        // context, and takes the id passed in, not the ProductId on the input
                        // object.
                        Repository.Insert(new DBProductBarcode { ProductId = id, Barcode = barcode.Barcode });
                    }
                }

                // Returns true even when barcodes is null or empty, after any deletion has run.
                return true;
            }
            catch
            {
            }
            return false;
        }

        public static string AddBarcodeByProductCode(bool barcode)
        {
            int successCount = 0, failCount = 0, count = 0;
            try
            {
                var cnn = new DataModelDataContext();
                var t = cnn.DBProducts;
                count = t.Count();
               foreach (var product in t)
                {
                    try
                    {
                        // When barcode is false the product's ProdCode text is used, and when it
                        // is true its Code is used; a null Code becomes empty and is counted as a
                        // failure.
                        var productBarcode = new DBProductBarcode() {ProductId = product.id, Barcode = (!barcode ? product.ProdCode.ToString() : product.Code) ?? ""};
                        if (productBarcode.Barcode != null && productBarcode.Barcode != "")
                        {
                            cnn.DBProductBarcodes.InsertOnSubmit(productBarcode);
                            // Each barcode is submitted on its own, so a later failure does not
                            // undo earlier inserts.
                            cnn.SubmitChanges();
                            successCount++;
                        }
                        else
                        {
                            failCount++;
                        }
                    }
                    catch
                    {
                        // A fresh context is made because the failed insert would otherwise stay
                        // pending and be retried on the next submit; the loop keeps reading
                        // products from the first query.
                        cnn = new DataModelDataContext();
                        failCount++;
                   }
                }
            }
            catch
            {
           }
            // Returns a three-line summary of the total, success and failure counts; the total
            // stays 0 if counting the products throws.
            return ("تعداد کل : " + count.ToString()) + "\nانتقال موفق : " + successCount.ToString() + "\nانتقال نا موفق : " + failCount.ToString();

        }
        /// <summary>
        /// بازگشت بارکدها
        /// </summary>
        /// <param name="id">کد کالا</param>
        /// <returns></returns>
        public static IEnumerable<DBProductBarcode> GetBarcodes(int id)
        {
            try
            {
                var cnn = new DataModelDataContext();
                // The query is deferred and runs only when the caller enumerates it, so errors at
                // that point are not caught here.
                var res = cnn.DBProductBarcodes.Where(p => p.ProductId == id);
                return res;
            }
            catch (Exception)
            {
            }

            return null;
        }

        public static decimal GetProfitByDepartment(int? idDepartment, DateTime? _since, DateTime? _until)
        {
            try
            {
                // A missing bound becomes the word null, which the format then places inside
                // quotes.
                var sinceParam = _since == null ? "null" : DBPublicRepository.GetDateSting(_since.Value, false);
                // The until bound is moved to the last millisecond of its day, so the whole end
                // day counts.
                var untilParam = _until == null ? "null" : DBPublicRepository.GetDateSting(_until.Value.AddDays(1).AddMilliseconds(-1), false);

                // Profit summed over all products: average sale price times quantity sold, minus
                // average buy price times the same quantity. Each figure comes from a database
                // function over the same period and department; a null idDepartment is formatted
                // as an empty string.
                var sql = string.Format(@"SELECT SUM((dbo.AverageSalePrice(p.id,'{0}', '{1}', null) * dbo.GetTotalQtySale(p.id, '{2}', '{3}', '{4}')) - (dbo.AverageBuyPrice(p.id, '{5}', '{6}', null) * dbo.GetTotalQtySale(p.id, '{7}', '{8}', '{9}'))) from DBProduct p", sinceParam, untilParam, sinceParam, untilParam, idDepartment, sinceParam, untilParam, sinceParam, untilParam, idDepartment);

                return MyConverter.GetDecimal(NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString, sql));
            }
            catch (Exception)
            {
                // Any failure is reported as zero profit.
                return 0;
            }
        }

        public static decimal GetItemFixedPrice(int id)
        {
            decimal fixedPrice = 0;
            try
            {
                // Unlike GetFixedPrice, this looks up one purchase item by its own id instead of a
                // product's newest purchase, and it has no returned filter.
                var sql = string.Format(
@"select top 1 convert(decimal(18,4), unitprice - discount/abs([count])) as price, ti.transId as id
from dbSaleProp s  WITH (NOLOCK)
inner join dbTransactionItems ti  WITH (NOLOCK)
on ti.detailsId = s.id
where s.[count] > 0 and ti.Id = {0} AND ti.[Type] = 130  ", id
                    );

                var ds = NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString, sql);

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    var idTransSale = MyConverter._GetInt(ds.Tables[0].Rows[0]["id"]);
                    if (idTransSale > 0)
                    {
                        fixedPrice = MyConverter.GetDecimal(ds.Tables[0].Rows[0]["price"]);
                        // From here on, the cost spreading works exactly as in GetFixedPrice.
                        var sale = clTransaction.LoadTransaction(idTransSale.Value) as clTransactionSale;
                        var sumCost = sale?.Items?.FindAll(delegate (clTransactionItem I)
                            {
                                return I is clTransIncomeExpense && ((clTransIncomeExpense)I).batch != 200;
                            }
                        )?.Sum(t => Math.Abs(t.Amount)) ?? 0;


                        sumCost = Math.Abs(sumCost);//signe mohasebati : -,+ 
                        if (sumCost > 0)
                        {
                            var sumCountProduct = sale?.Items?.FindAll(
                                         delegate (clTransactionItem I)
                                   { return I is clTransSale; }
                                   )?.Sum(t => ((clTransSale)t).SaleProp.Count) ?? 0;
                            sumCountProduct = Math.Abs(sumCountProduct);
                            var amoutToInsert = sumCost / sumCountProduct;
                            fixedPrice += amoutToInsert;
                        }

                    }
                }
            }
            catch (Exception)
            {
            }
            return fixedPrice;
        }

        /// <summary>
        /// برگشت بارکد
        /// </summary>
        /// <param name="code">بارکد</param>
        /// <returns></returns>
        internal static DBProductBarcode SearchBarcode(string code)
        {
            var cnn = new DataModelDataContext();
            try
            {
                // Returns the first exact barcode match, or null when there is none or the query
                // fails.
                return cnn.DBProductBarcodes.FirstOrDefault(p => p.Barcode.Equals(code));
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// برگشت کالا با کد آن
        /// </summary>
        /// <param name="code">کد کالا</param>
        /// <returns></returns>
        internal static DBProduct SearchProdCode(int code)
        {

            // Codes of zero or below are not looked up and give null.
            if (code > 0)
            {
                var cnn = new DataModelDataContext();
                try
                {
                    return cnn.DBProducts.FirstOrDefault(p => p.ProdCode == code);
                }
                catch
                {
                }
            }
            return null;
        }
    }
}
