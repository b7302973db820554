/*
 * Gives repositories one LINQ to SQL context, either passed in or created per instance, and
 * exposes pending insert, update and delete counts read live from its change set.
 */
using System.Data.Linq;
using SyreVan.Model;

namespace SyreVan.Repository
{
    public class EntityBase
    {
        protected readonly DataModelDataContext Db;

        public int Id { get; protected set; }

        public int InsertAffected => Db.GetChangeSet().Inserts.Count;
        public int UpdateAffected => Db.GetChangeSet().Updates.Count;
        public int DeleteAffected => Db.GetChangeSet().Deletes.Count;

        protected EntityBase(DataModelDataContext dbContext)
        {
            Db = dbContext;
        }

        protected EntityBase()
        {
            Db = new DataModelDataContext();
        }

        protected void Refresh()
        {
            Db?.Refresh(RefreshMode.KeepChanges);
        }

        protected void Save()
        {
            // Throws on the first concurrency conflict instead of collecting all of them.
            Db.SubmitChanges(ConflictMode.FailOnFirstConflict);
        }
    }

}
