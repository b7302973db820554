using System;
using SyreVan.Model;
using SyreVan.PublicFunctions;

namespace SyreVan.Repository
{
    class DBSalePropRepository
    {
        /// <summary>
        /// RunSqlScalar gives the first column of the first row, here the sale count of the
        /// newest match, and that value is parsed as the result.
        /// </summary>
        public static decimal GetProductCount(int idProdcut, int idPerson)
        {
            const string sql = @"SELECT TOP(10) sp.Count, t.id,t.Number, t.ExternalDocNo,t.date, sp.UnitPrice, sp.Discount,
cast(round(sp.UnitPrice - sp.Discount /abs(sp.Count), 1) as decimal(18,4)) unitPriceAfterDiscount, 
ti.Amount
FROM dbTransactionItems ti WITH (NOLOCK) 
INNER JOIN DBProduct p WITH (NOLOCK) on ti.DetailsType = 6 and ti.PersonId = p.id 
INNER JOIN dbTransactions t WITH (NOLOCK) on ti.transId = t.id 
INNER JOIN dbSaleProp sp WITH (NOLOCK) on ti.detailsId = sp.id
LEFT JOIN dbperson per WITH (NOLOCK) on t.PersonId = per.id
WHERE p.id = {0} and per.id = {1}
ORDER BY t.Date DESC";

            var result = NSCommon.NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString,
                string.Format(sql, idProdcut, idPerson));
            Decimal count;
            // A value that does not parse as a decimal yields 0.
            if (Decimal.TryParse(result.ToString(), out count))
                return count;

            return 0;
        }
    }
}
