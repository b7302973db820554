/*
 * Handles Documents rows through the generic Repository, and reads or sets the ImageLink column of
 * whichever table a TableType value names. string.Format writes the enum member's name as the
 * table name, so each member must match a table that has id and ImageLink columns.
 */
using SyreVan.Model;
using NSCommon;

namespace SyreVan.Repositories
{
    public class DocumentRepository
    {
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        public static int Insert(Documents document)
        {
            Repository.Insert(document);
            // The returned Id is read from the same object after Insert returns.
            return document.Id;
        }

        public static Documents Get(int Id)
        {
            return Repository.SelectByPK<Documents>(Id.ToString());
        }

        public static void Delete(int Id)
        {
            Repository.RemoveByPK<Documents>(Id.ToString());
        }

        public static int GetImageId(int Id, SyreVan.Repository.DBPublicRepository.TableType tableType)
        {
            string sqlQueryFindPostIdByImageId = string.Format("SELECT TOP(1)[ImageLink] FROM [dbo].[{0}] WHERE id= {1}", tableType, Id);
            var lastIdScalarValue = NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString, sqlQueryFindPostIdByImageId);
            
            // A missing row gives a null scalar, which this check treats as empty.
            if (string.IsNullOrEmpty(lastIdScalarValue?.ToString())) return 0;
            
            int lastImageId = 0;
            // A non-numeric ImageLink makes TryParse fail and leaves 0, the same result as a
            // missing row.
            int.TryParse(lastIdScalarValue.ToString(), out lastImageId);
            return lastImageId;
        }

        public static void UpdateImageLink(int id, string imageLink, SyreVan.Repository.DBPublicRepository.TableType tableType)
        {
            string queryString = string.Format("UPDATE [dbo].[{0}] SET  [ImageLink] = '{1}' WHERE id= {2}", tableType, EscapeSql(imageLink), id);
            NSCCommon.RunSqlNonQuery(AccountantSettings.ConnectionString, queryString);
        }
    }
}
