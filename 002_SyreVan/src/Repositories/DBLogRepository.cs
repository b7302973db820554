/*
 * Writes one log row through a new data context and submits it at once; any exception is caught
 * and reported as a false return.
 */
using SyreVan.Model;

namespace SyreVan.Repositories
{
    public class DBLogRepository
    {
        public static bool Insert(DBLog item)
        {
            try
            {
                var utilityDb = new Model.DataModelDataContext();
                utilityDb.DBLogs.InsertOnSubmit(item);
                utilityDb.SubmitChanges();
                return true;
            }
            catch { }
            return false;
        }
    }
}
