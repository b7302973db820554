/*
 * Manages brand rows in ProductBrands and product-to-brand links in ProductInBrands by building
 * SQL text for NSCCommon. Text values are trimmed and quote-doubled into N'' literals, and ids are
 * appended as integers. Inserting a link first deletes all of that product's links, which keeps
 * each product to one brand. GetBrandByProductId follows the link with two queries: first it reads
 * the BrandId, then the brand row.
 */
using NSCommon;
using System;
using System.Collections.Generic;
using System.Data;

namespace SyreVan.Repositories
{
    public static class ProductBrandsRepository
    {
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        public static List<Model.ProductBrands> GetAllProductBrands(string name)
        {
            List<Model.ProductBrands> productBrands = new List<Model.ProductBrands>();
            // The name is wrapped in % wildcards for a contains match, so an empty name returns
            // every brand, sorted by Name. A null name also gives '%%', and any % or _ in the name
            // still acts as a LIKE wildcard, since only quotes are doubled.
            string sqlQuery = "SELECT * FROM [dbo].[ProductBrands] WHERE Name LIKE N'%" + EscapeSql(name) + "%' ORDER BY Name";
            DataSet dat = NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString, sqlQuery);
            // When no rows match, the result is an empty list, not null.
            if (dat == null || dat.Tables[0].Rows.Count < 1) return productBrands;
            foreach (DataRow row in dat.Tables[0].Rows)
            {
                // Name and Description use DataRow ToString, so a NULL column becomes an empty
                // string. Id is unboxed with a cast, which needs the column to hold a SQL int.
                productBrands.Add(new Model.ProductBrands()
                {
                    Name = row["Name"].ToString(),
                    Id = (int)row["Id"],
                    Description = row["Description"].ToString(),
                });
            }
            return productBrands;
        }

        public static SyreVan.Model.ProductBrands GetProductBrand(int Id)
        {
            string sqlQuery = "SELECT * FROM [dbo].[ProductBrands] Where Id=" + Id.ToString();
            DataSet dat = NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString, sqlQuery);
            if (dat == null || dat.Tables[0].Rows.Count < 1)
                return null;
            return new SyreVan.Model.ProductBrands()
            {
                Name = dat.Tables[0].Rows[0]["Name"].ToString(),
                Id = (int)dat.Tables[0].Rows[0]["Id"],
                Description = dat.Tables[0].Rows[0]["Description"].ToString(),
            };
        }

        public static void InsertProductBrand(SyreVan.Model.ProductBrands ProductBrand)
        {
            DeleteProductInBrandsByBrandId(ProductBrand.Id);
            // Id is not written, so the table assigns it. Name and Description must be non-null
            // because Trim is called on them.
            string sqlQuery = "INSERT INTO [dbo].[ProductBrands] (Name, Description) Values(N'" + EscapeSql(ProductBrand.Name.Trim()) +"', N'" + EscapeSql(ProductBrand.Description.Trim()) + "')";
            NSCCommon.RunSqlNonQuery(AccountantSettings.ConnectionString, sqlQuery);
        }

        public static void EditProductBrand(SyreVan.Model.ProductBrands ProductBrand)
        {
            string sqlQuery = "UPDATE [dbo].[ProductBrands] SET Name = N'" + EscapeSql(ProductBrand.Name.Trim()) + "', Description = N'" + EscapeSql(ProductBrand.Description.Trim())+ "' WHERE Id=" + ProductBrand.Id.ToString();
            NSCCommon.RunSqlNonQuery(AccountantSettings.ConnectionString, sqlQuery);
        }

        public static void InsertProductInBrands(SyreVan.Model.ProductInBrands ProductInBrands)
        {
            // The new product-brand pair is inserted only after all of the product's existing
            // links are removed.
            DeleteProductInBrandsByProductId(ProductInBrands.ProductId);
            string sqlQuery = "INSERT INTO [dbo].[ProductInBrands] (ProductId, BrandId) Values(" + ProductInBrands.ProductId.ToString() + "," + ProductInBrands.BrandId.ToString() + ")";
            NSCCommon.RunSqlNonQuery(AccountantSettings.ConnectionString, sqlQuery);
        }

        public static void DeleteProductBrand(int Id)
        {
            string sqlQuery = "DELETE FROM [dbo].[ProductBrands] WHERE Id = " + Id.ToString();
            NSCCommon.RunSqlNonQuery(AccountantSettings.ConnectionString, sqlQuery);
        }

        /// <summary>
        /// Removes a single link row by its own Id, while the two methods below remove links by
        /// product or by brand.
        /// </summary>
        public static void DeleteProductInBrands(int Id)
        {
            string sqlQuery = "DELETE FROM [dbo].[ProductInBrands] WHERE Id = " + Id.ToString();
            NSCCommon.RunSqlNonQuery(AccountantSettings.ConnectionString, sqlQuery);
        }

        public static void DeleteProductInBrandsByProductId(int productId)
        {
            string sqlQuery = "DELETE FROM [dbo].[ProductInBrands] WHERE ProductId = " + productId.ToString();
            NSCCommon.RunSqlNonQuery(AccountantSettings.ConnectionString, sqlQuery);
        }

        public static void DeleteProductInBrandsByBrandId(int brandId)
        {
            string sqlQuery = "DELETE FROM [dbo].[ProductInBrands] WHERE BrandId = " + brandId.ToString();
            NSCCommon.RunSqlNonQuery(AccountantSettings.ConnectionString, sqlQuery);
        }

        public static SyreVan.Model.ProductBrands GetBrandByProductId(int Productid)
        {
            string sqlQuery = "SELECT BrandId FROM [dbo].[ProductInBrands] WHERE ProductId=" + Productid.ToString();
            DataSet dat = NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString, sqlQuery);
            if (dat == null || dat.Tables[0].Rows.Count < 1)
                return null;

            // Only the first link row is used; its BrandId is written as text into the second
            // query.
            sqlQuery = "SELECT * FROM [dbo].[ProductBrands] WHERE Id=" + (dat.Tables[0].Rows[0]["BrandId"]?.ToString());
            DataSet dat2 = NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString, sqlQuery);
            if (dat2 == null || dat2.Tables[0].Rows.Count < 1)
            {
                // A link that points to a missing brand also returns null, the same as a product
                // with no link.
                return null;
            }
            return new SyreVan.Model.ProductBrands()
            {
                Name = dat2.Tables[0].Rows[0]["Name"].ToString(),
                Id = (int)dat2.Tables[0].Rows[0]["Id"],
                Description = dat2.Tables[0].Rows[0]["Description"].ToString(),
            };
        }

        public static bool ExistsProductBrand(string name)
        {
            string sqlQuery = "SELECT COUNT(*) FROM [dbo].[ProductBrands] WHERE Name = N'" + EscapeSql(name.Trim()) + "'";
            // COUNT(*) comes back as a SQL int, so the cast to int holds. The match uses the
            // trimmed name.
            return (int)NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString, sqlQuery) > 0;
        }
    }
}
