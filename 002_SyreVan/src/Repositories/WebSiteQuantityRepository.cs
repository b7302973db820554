/*
 * Reads and deletes WebSiteQuantity rows through NSCCommon with literal SQL. GetAll maps every row
 * to a WebSiteQuantity and returns an empty list, never null, when the query gives no dataset or
 * no rows.
 */
using System.Collections.Generic;
using System.Data;
using SyreVan.Model.WebSite;

namespace SyreVan.Repositories
{
    public static class WebSiteQuantityRepository
    {
        public static void DeleteById(int Id)
        {
            string query = "DELETE FROM [dbo].[WebSiteQuantity] WHERE Id=" + Id.ToString();
            NSCommon.NSCCommon.RunSqlNonQuery(AccountantSettings.ConnectionString, query);
        }

        public static List<WebSiteQuantity> GetAll()
        {
            var res = new List<WebSiteQuantity>();
            string query = "SELECT * FROM [dbo].[WebSiteQuantity] ";
            var ds = NSCommon.NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString, query);
            if (ds == null || ds.Tables[0] == null || ds.Tables[0].Rows.Count < 1)
            {
                return res;
            }

            foreach (DataRow r in ds.Tables[0].Rows)
            {
                // The conversions need non-null columns: a DBNull Timestamp fails the byte[] cast
                // and a DBNull Id fails Convert.ToInt32.
                res.Add(new WebSiteQuantity()
                {
                    Id = System.Convert.ToInt32(r["Id"]),
                    ProductId = System.Convert.ToInt32(r["ProductId"]),
                    Quantity = System.Convert.ToDecimal(r["Quantity"]),
                    Timestamp = (byte[])r["Timestamp"]
                });
            }
            return res;

        }
    }
}
