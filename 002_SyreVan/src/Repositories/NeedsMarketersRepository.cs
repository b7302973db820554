/*
 * Keeps NeedsMarketers rows keyed by Id. It chooses insert or update after looking the Id up, and
 * it deletes with a raw SQL statement.
 */
using SyreVan.Model;
using NSCommon;

namespace SyreVan.Repositories
{
    public static class NeedsMarketersRepository
    {
        public static void InsertOrUpdate(NeedsMarketers needsMarketer)
        {
            // When no row has this Id, the row is inserted; otherwise the existing row is updated
            // by its Id.
            if (Repository.SelectFirst<NeedsMarketers>(x => x.Id == needsMarketer.Id) == null)
                Repository.Insert(needsMarketer);
            else
                SyreVan.Repositories.Repository.Update(needsMarketer, needsMarketer.Id.ToString());
        }

        public static void Remove(int PersonId)
        {
            string sqlQuery = "DELETE FROM [dbo].[NeedsMarketers] WHERE Id=" + PersonId.ToString();
            NSCCommon.RunSqlNonQuery(AccountantSettings.ConnectionString, sqlQuery);
        }

        public static NeedsMarketers Get(int PersonId)
        {
            return Repository.SelectFirst<NeedsMarketers>(x => x.Id == PersonId);
        }
    }
}
