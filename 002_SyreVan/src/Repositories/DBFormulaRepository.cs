/*
 * Rewrites the item lines of a formula template. RemoveItems deletes a template's existing rows
 * with raw SQL, and InsertItems adds copies of the given items through a LINQ to SQL data context
 * in a single submit. The two calls are independent, so replacing a template's items takes
 * RemoveItems followed by InsertItems.
 */
namespace SyreVan.Repositories
{
    using System.Collections.Generic;
    using SyreVan.Model;
    using NSCommon;

    public class DBFormulaRepository
    {
        public static bool RemoveItems(int idTemplate)
        {
            const string sql = "DELETE dbo.DBFormulaItem WHERE TemplateId = {0}";
            // Returns true only when at least one row was deleted, so a template that had no items
            // gives false even though the delete ran.
            return NSCCommon.RunSqlNonQuery(AccountantSettings.ConnectionString, string.Format(sql, idTemplate)) > 0;
        }

        public static bool InsertItems(IEnumerable<DBFormulaItem> dbFormulaItems)
        {
            
            try
            {
                SyreVan.Model.DataModelDataContext cnn = new SyreVan.Model.DataModelDataContext();
                foreach (DBFormulaItem formulaItem in dbFormulaItems)
                {
                    // Only six fields are copied into a fresh entity, so the passed objects are
                    // never attached to this context.
                    DBFormulaItem newItem = new DBFormulaItem
                    {
                        ProductId = formulaItem.ProductId,
                        Count = formulaItem.Count,
                        UnitPrice = formulaItem.UnitPrice,
                        StoreId = formulaItem.StoreId,
                        departmentId = formulaItem.departmentId,
                        TemplateId = formulaItem.TemplateId
                    };
                    cnn.DBFormulaItems.InsertOnSubmit(newItem);
                }

                // All copies are saved in one SubmitChanges; any exception is swallowed and
                // reported as false.
                cnn.SubmitChanges();
                return true;
            }
            catch
            {
            }
            return false;
        }
    }
}
