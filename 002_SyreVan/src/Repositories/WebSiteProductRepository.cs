/*
 * Keeps the WebSiteProducts table, which maps a ProductId to a website barcode and name. It uses
 * literal SQL run through NSCCommon on the accountant connection. Text values are trimmed, have
 * single quotes doubled and are sent as N'' literals so Unicode names are kept. InsertOrUpdate
 * calls GetByProductId to choose between INSERT and UPDATE, and IsUnique checks a barcode against
 * the other products.
 */
using SyreVan.Model;
namespace SyreVan.Repositories
{
    public static class WebSiteProductRepository
    {
        /// <summary>
        /// این متد جدول پیش قرار فروشگاه اینترنتی را بروز میکند
        /// </summary>
        /// <param name="webSiteProduct"></param>
        public static void InsertOrUpdate(WebSiteProduct webSiteProduct)
        {
            string query = "";
            // A null WebSiteBarcode or ProductName throws at Trim in either branch, after this
            // lookup but before any write.
            if (GetByProductId(webSiteProduct.ProductId) == null)
            {
                query = "INSERT INTO [dbo].[WebSiteProducts] ([ProductId], [WebSiteBarcode], [ProductName] ) "
                       + "Values(" + webSiteProduct.ProductId.ToString() + ",N'" + webSiteProduct.WebSiteBarcode.Trim().Replace("'", "''") + "',N'" + webSiteProduct.ProductName.Trim().Replace("'", "''") + "' )";
            }
            else
            {
                query = "UPDATE [dbo].[WebSiteProducts] SET"
                         + " WebSiteBarcode=N'" + webSiteProduct.WebSiteBarcode.Trim().Replace("'", "''") + "',"
                         + " ProductName=N'" + webSiteProduct.ProductName.Trim().Replace("'", "''") + "'"
                         + " WHERE ProductId=" + webSiteProduct.ProductId.ToString(); ;
            }

            NSCommon.NSCCommon.RunSqlNonQuery(AccountantSettings.ConnectionString, query);
        }

        public static void DeleteByProductId(int ProductId)
        {
            string query = "DELETE FROM [dbo].[WebSiteProducts] WHERE ProductId=" + ProductId.ToString();
            NSCommon.NSCCommon.RunSqlNonQuery(AccountantSettings.ConnectionString, query);
        }

        public static WebSiteProduct GetByProductId(int ProductId)
        {
            // TOP(1) returns only one row, so a ProductId with several rows yields just one of
            // them; no row gives null.
            string query = "SELECT TOP(1)* FROM [dbo].[WebSiteProducts] WHERE ProductId=" + ProductId.ToString();
            var ds = NSCommon.NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString, query);
            if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
            {
                return new SyreVan.Model.WebSiteProduct()
                {
                    Id = System.Convert.ToInt32(ds.Tables[0].Rows[0]["Id"]),
                    ProductId = System.Convert.ToInt32(ds.Tables[0].Rows[0]["ProductId"]),
                    WebSiteBarcode = ds.Tables[0].Rows[0]["WebSiteBarcode"].ToString(),
                    ProductName = ds.Tables[0].Rows[0]["ProductName"].ToString()
                };
            }
            else
                return null;
        }

        public static bool IsUnique(SyreVan.Model.WebSiteProduct webSiteProduct)
        {
            // A blank or null barcode is never unique.
            if (string.IsNullOrWhiteSpace(webSiteProduct.WebSiteBarcode))
                return false;

            // Both sides are trimmed and lowercased and the product's own row is skipped. With '
            // AB12 ' stored for product 5, checking 'ab12' for product 7 returns false and for
            // product 5 returns true.
            string query = "SELECT TOP(1)* FROM [dbo].[WebSiteProducts] WHERE ProductId<>" + webSiteProduct.ProductId.ToString() + " AND RTRIM(LTRIM(LOWER(WebSiteBarcode)))=N'" + webSiteProduct.WebSiteBarcode.ToLower().Trim().Replace("'", "''") + "'";
            var ds = NSCommon.NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString, query);
            if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
            {
                return false;
            }
            else
                return true;
        }
    }
}
