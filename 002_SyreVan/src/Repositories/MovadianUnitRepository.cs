/*
 * Wraps the generic Repository for Model.MovadianUnit rows keyed by Code. Each key lookup, update
 * and delete passes the trimmed code.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using SyreVan.Repositories;

namespace SyreVan.Repositories
{
    public static class MovadianUnitRepository
    {
        public static Model.MovadianUnit GetByCode(string code)
        {
            return Repository.SelectByPK<Model.MovadianUnit>(code.Trim());
        }

        public static void Insert(Model.MovadianUnit movadianUnit)
        {
            Repository.Insert<Model.MovadianUnit>(movadianUnit);
        }

        public static void Update(Model.MovadianUnit movadianUnit)
        {
            Repository.Update<Model.MovadianUnit>(movadianUnit, movadianUnit.Code.Trim());
        }

        public static void Delete(Model.MovadianUnit movadianUnit)
        {
            Repository.RemoveByPK<Model.MovadianUnit>(movadianUnit.Code.Trim());
        }

        /// <summary>
        /// Deletes by code alone, without loading the row first.
        /// </summary>
        public static void Delete(string code)
        {
            Repository.RemoveByPK<Model.MovadianUnit>(code.Trim());
        }
        
        public static bool ExistsCode(string code)
        {
            // Both sides are trimmed before they are compared, so the input ' A1 ' finds a stored
            // 'A1 '.
            return Repository.SelectFirst<Model.MovadianUnit>(x => x.Code.Trim() == code.Trim()) != null;
        }
        
        /// <summary>
        /// Names are matched the same way as codes in ExistsCode.
        /// </summary>
        public static bool ExistsName(string name)
        {
            return Repository.SelectFirst<Model.MovadianUnit>(x => x.Name.Trim() == name.Trim()) != null;
        }
        
        public static List<Model.MovadianUnit> GetAll()
        {
            return Repository.SelectAll<Model.MovadianUnit>().ToList();
        }
    }
}
