/*
 * Sums dbSaleProp counts for transaction items matching a product and a store, and returns the
 * total as a decimal.
 */
using System;
using System.Linq;
using NSCommon;
using SyreVan.PublicFunctions;


namespace SyreVan.Repository
{
    public class DBProduct
    {
        public static decimal GetProductCount(int idProdcut, int idStore)
        {
            string sql = @"SELECT SUM(s.[count])
	from dbSaleProp s
	inner join dbTransactionItems ti
	on ti.DetailsType = 6 and ti.detailsId = s.id
	where ti.PersonId = {0} and ti.AccId = {1}";
            // {0} fills ti.PersonId with the product id and {1} fills ti.AccId with the store id.
            object res = NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString, String.Format(sql, idProdcut, idStore));
            return MyConverter.GetDecimal(res);
        }
    }
}
