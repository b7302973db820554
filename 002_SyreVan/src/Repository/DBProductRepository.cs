using System.Linq;
using SyreVan.Model;
using System;
using SyreVan.PublicFunctions;

namespace SyreVan.Repository
{
    public class DBProductRepository : EntityBase, IRepository<DBProduct>
    {
        /// <summary>
        /// Sums the counts of sale lines for the given ids; with detail type 6 the PersonId column
        /// is matched to the first argument and AccId to the second.
        /// </summary>
        public static decimal GetProductCount(int idProdcut,int idStore)
        {
            const string sql = @"SELECT SUM(s.[count])
	from dbSaleProp s
	inner join dbTransactionItems ti
	on ti.DetailsType = 6 and ti.detailsId = s.id
	where ti.PersonId = {0} and ti.AccId = {1}";

            var result=NSCommon.NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString, string.Format(sql, idProdcut,idStore));
            return MyConverter.GetDecimal(result);
        }

        /// <summary>
        /// The members below that throw are not usable; only GetById and the static helpers return
        /// data.
        /// </summary>
        public bool Insert(DBProduct entity, bool autoSave = true)
        {
            throw new System.NotImplementedException();
        }

        public bool Update(DBProduct entity, bool autoSave = true)
        {
            throw new System.NotImplementedException();
        }

        public bool Delete(DBProduct entity, bool autoSave = true)
        {
            throw new System.NotImplementedException();
        }

        public bool InsertOrUpdate(DBProduct entity, bool autoSave = true)
        {
            throw new System.NotImplementedException();
        }

        public IQueryable<DBProduct> SearchFor(System.Linq.Expressions.Expression<Func<DBProduct, bool>> predicate)
        {
            throw new System.NotImplementedException();
        }

        public IQueryable<DBProduct> GetAll()
        {
            throw new System.NotImplementedException();
        }
        /// <summary>
        /// Uses the context from EntityBase, so the returned product is tracked by this
        /// repository's context.
        /// </summary>
        public DBProduct GetById(int id)
        {
            return Db.DBProducts.FirstOrDefault(product => product.id == id);
        }

        /// <summary>
        /// Uses a fresh context per call, so the result is not tracked by any repository instance.
        /// </summary>
        public static DBProduct GetProduct(int id)
        {
            var db=new DataModelDataContext();
            return db.DBProducts.FirstOrDefault(product => product.id == id);
        }
    }
}
