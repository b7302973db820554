/*
 * Offers product lookup by id, once on the inherited context and once on a fresh context per call,
 * plus a summed sale count; the remaining repository operations throw NotImplementedException.
 */
using System.Linq;
using SyreVan.Model;
using System;
using SyreVan.PublicFunctions;

namespace SyreVan.Repository
{
    public class DBProductRepository : EntityBase, IRepository<Model.DBProduct>
    {
        public static decimal GetProductCount(int idProdcut,int idStore)
        {
            // Sale rows are linked through transaction items with DetailsType 6, whose PersonId
            // column is matched to the product id and AccId to the store id, following the order
            // of the Format arguments.
            const string sql = @"SELECT SUM(s.[count])
	from dbSaleProp s
	inner join dbTransactionItems ti
	on ti.DetailsType = 6 and ti.detailsId = s.id
	where ti.PersonId = {0} and ti.AccId = {1}";

            var result=NSCommon.NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString, string.Format(sql, idProdcut,idStore));
            return MyConverter.GetDecimal(result);
        }

        public bool Insert(Model.DBProduct entity, bool autoSave = true)
        {
            throw new System.NotImplementedException();
        }

        public bool Update(Model.DBProduct entity, bool autoSave = true)
        {
            throw new System.NotImplementedException();
        }

        public bool Delete(Model.DBProduct entity, bool autoSave = true)
        {
            throw new System.NotImplementedException();
        }

        public bool InsertOrUpdate(Model.DBProduct entity, bool autoSave = true)
        {
            throw new System.NotImplementedException();
        }

        public IQueryable<Model.DBProduct> SearchFor(System.Linq.Expressions.Expression<Func<Model.DBProduct, bool>> predicate)
        {
            throw new System.NotImplementedException();
        }

        public IQueryable<Model.DBProduct> GetAll()
        {
            throw new System.NotImplementedException();
        }
        public Model.DBProduct GetById(int id)
        {
            // Uses the context held by EntityBase, so the product stays tracked there; returns
            // null when no id matches.
            return Db.DBProducts.FirstOrDefault(product => product.id == id);
        }

        public static Model.DBProduct GetProduct(int id)
        {
            // Creates a new context on every call, so the returned product is not tracked by any
            // repository instance's context.
            var db=new DataModelDataContext();
            return db.DBProducts.FirstOrDefault(product => product.id == id);
        }
    }
}
