using System;
using System.Linq;
using NSCommon;

namespace SyreVan.Repository
{
    class DBSaleProp
    {
        public static decimal GetProductCount(int idProdcut, int idPerson)
        {
            // The unit price after discount spreads the discount over the absolute count. For
            // example, price 100, discount 30 and count 3 give 90.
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
            // A scalar call keeps only the first column of the first row, which is the product count
            // of the newest matching transaction.
            object res = NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString, String.Format(sql, idProdcut, idPerson));
            decimal max;
            // NULL or a non-numeric result yields 0.
            if (decimal.TryParse(Convert.ToString(res), out max)) return max;
            return 0;
        }
    }
}
