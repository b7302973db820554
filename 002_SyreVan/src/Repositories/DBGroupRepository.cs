using SyreVan.Model;
using System.Collections.Generic;
using System.Linq;

namespace SyreVan.Repositories
{
    /// <summary>
    /// گروه بندی اطلاعات
    /// گروه مرجع گروه محصول
    /// گروه مرجع اشخاص  
    /// </summary>
    public static class DBGroupRepository
    {



        #region Methods

        public static List<DBGroup> GetAll()
        {
            return Repository.SelectAll<DBGroup>().ToList();
        }

        public static DBGroup Get(int Id)
        {
            return Repository.FilterBy<DBGroup>(x => x.Id == Id).FirstOrDefault();
        }

        /// <summary>
        /// دریافت لیست زیر گروه های یک گروه
        /// </summary>
        /// <param name="parentId"> شماره گروه والد </param>
        /// <returns></returns>
        static List<DBGroup> GetChildren(int parentId)
        {
            return Repository.FilterBy<DBGroup>(x => x.ParentId == parentId).ToList();
        }

        /// <summary>
        /// تولید نام گروه از والد ها
        /// </summary>
        /// <param name="currentGroup"></param>
        /// <returns></returns>
        static string GenerateNameOfGroup(DBGroup currentGroup)
        {
            if (currentGroup == null)
                return "";

            // A root group has a ParentId with no matching row, which ends the recursion.
            var dbParent = Get(currentGroup.ParentId);

            if (dbParent == null)
                return currentGroup.name;

            // Names are joined root first, e.g. parent "Food" and child "Drinks" give "Food >>
            // Drinks".
            return GenerateNameOfGroup(dbParent) + " >> " + currentGroup.name;
        }

        public static DBGroup GetWithFullName(int Id)
        {
            var dbGroup = Get(Id);
            // Get returns null for an unknown Id, which makes this line throw.
            dbGroup.name = GenerateNameOfGroup(dbGroup);
            return dbGroup;
        }

        public static int InsertOrUpdate(DBGroup dBGroup)
        {
            // An Id above zero that no longer exists falls through to insert instead of update.
            if (dBGroup.Id > 0 && Get(dBGroup.Id) != null)
            {
                Repository.Update<DBGroup>(dBGroup, dBGroup.Id.ToString());
                return dBGroup.Id;
            }
            else
            {
                Repository.Insert<DBGroup>(dBGroup);
                // The returned Id is whatever Repository.Insert leaves on the object after saving.
                return dBGroup.Id;
            }
        }

        #endregion

    }
}
