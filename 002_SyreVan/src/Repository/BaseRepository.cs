/*
 * Declares a generic repository contract in which insert, update, delete and insert-or-update each
 * return a bool and take an autoSave flag, alongside predicate search, listing and lookup by
 * integer id; the generic class only keeps the data context passed to it.
 */
using System;
using System.Linq;
using SyreVan.Model;

namespace SyreVan.Repository
{
    public class BaseRepository<TEntity>
    {
        private readonly DataModelDataContext _dbContext;

        public BaseRepository(DataModelDataContext dbContext)
        {
            _dbContext = dbContext;
        }
    }

    public interface IRepository<T>
    {
        bool Insert(T entity, bool autoSave = true);
        bool Update(T entity, bool autoSave = true);
        bool Delete(T entity, bool autoSave = true);

        bool InsertOrUpdate(T entity, bool autoSave = true);
        IQueryable<T> SearchFor(System.Linq.Expressions.Expression<Func<T, bool>> predicate);

        IQueryable<T> GetAll();

        T GetById(int id);
    }
}
