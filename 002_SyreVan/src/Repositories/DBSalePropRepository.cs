/*
 * Reads and bulk-edits transaction data with raw SQL run through NSCCommon against
 * AccountantSettings.ConnectionString. GetProductCount uses a single-value query to fetch the
 * quantity of a product on the most recent transaction of a person. EditExternalNo normalises
 * external document numbers in two tables.
 */
using SyreVan.PublicFunctions;
using NSCommon;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace SyreVan.Repositories
{
    internal class DBSalePropRepository
    {
        public static decimal GetProductCount(int idProdcut, int idPerson)
        {
            // Returns only the first column of the first row, the count of the most recent
            // transaction; the other columns and the ten-row limit have no effect on the result.
            string sql = @"SELECT TOP(10) sp.Count, t.id,t.Number, t.ExternalDocNo,t.date, sp.UnitPrice, sp.Discount,
cast(round(sp.UnitPrice - sp.Discount /abs(sp.Count), 1) as decimal(18,4)) unitPriceAfterDiscount, 
ti.Amount
FROM dbTransactionItems ti WITH (NOLOCK) 
INNER JOIN DBProduct p WITH (NOLOCK) on ti.DetailsType = 6 and ti.PersonId = p.id 
INNER JOIN dbTransactions t WITH (NOLOCK) on ti.transId = t.id 
INNER JOIN dbSaleProp sp WITH (NOLOCK) on ti.detailsId = sp.id
LEFT JOIN dbperson per WITH (NOLOCK) on t.PersonId = per.id
WHERE p.id = {0} and per.id = {1}
ORDER BY t.Date DESC";
            // The ids are formatted straight into the SQL text, so only integers ever reach the
            // query.
            object val = NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString, string.Format(sql, idProdcut, idPerson));

            decimal result;
            result = default(decimal);
            // A null scalar (no matching row) gives a null string, TryParse fails and the method
            // falls through to zero. Any value that does not parse under the current culture also
            // gives zero.
            if (decimal.TryParse(val?.ToString(), out result))
                return result;
            return decimal.Zero;
        }

        /// <summary>
        /// Strips commas and spaces from ExternalDocNo on every row of both tables, e.g. "12, 34"
        /// becomes "1234". Returns the sum of the two calls' counts.
        /// </summary>
        public static int EditExternalNo()
        {
            string sql1 = @"UPDATE dbo.dbTransactions SET ExternalDocNo = replace(replace([ExternalDocNo], ',', ''), ' ', '')";
            string sql2 = @"UPDATE dbo.dbPreTransactions SET ExternalDocNo = replace(replace([ExternalDocNo], ',', ''), ' ', '')";
            return NSCCommon.RunSqlNonQuery(AccountantSettings.ConnectionString, sql1) + NSCCommon.RunSqlNonQuery(AccountantSettings.ConnectionString, sql2);
        }
    }
}
