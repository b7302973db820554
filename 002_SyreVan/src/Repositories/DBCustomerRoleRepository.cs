/*
 * Static helpers over the shared Repository for customer roles (dbCustomerRole) and person-to-role
 * links (dbCustomerInRole); InsertCustomerInRole calls DeleteCustomerInRole with the person id
 * before inserting, and DeleteCustomerRole and HasChildren are separate calls, so a caller checks
 * HasChildren itself before deleting a role.
 */
using SyreVan.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SyreVan.Repositories
{
    public static class DbCustomerRoleRepository
    {

        public static void Insert(dbCustomerRole customerRole)
        {
            Repository.Insert(customerRole);
        }

        /// <summary>
        /// حذف اطلاعات گروه در شخص
        /// </summary>
        /// <param name="PersonId"></param>
        public static void DeleteCustomerInRole(int PersonId)
        {
            // The person id is passed as the key string, so the call is keyed by person, not by a
            // link id.
            Repository.RemoveByPK<dbCustomerInRole>(PersonId.ToString());
        }

        public static void InsertCustomerInRole(dbCustomerInRole customerInRole)
        {
            // Runs before the insert so the new link is written after the removal for the same
            // person.
            DeleteCustomerInRole(customerInRole.PersonId);
            Repository.Insert(customerInRole);
        }

        public static void Update(dbCustomerRole customerRole)
        {
            Repository.Update(customerRole, customerRole.Id.ToString());
        }

        public static bool ExistsRoleName(string Name)
        {
            // Both sides are lowercased and trimmed, so " Admin " matches "admin"; a null Name
            // throws.
            return Repository.SelectFirst<dbCustomerRole>(x => x.Name.ToLower().Trim() == Name.ToLower().Trim()) != null;
        }

        /// <summary>
        /// بررسی وابستگی اطلاعات گروه به عنوان والد
        /// </summary>
        /// <param name="customerRoleId"></param>
        /// <returns></returns>
        public static bool HasChildren(int customerRoleId)
        {
            return Repository.SelectFirst<dbCustomerInRole>(x => x.CustomerRoleId == customerRoleId) != null;
        }

        public static dbCustomerRole GetCustomerRole(int Id)
        {
            return Repository.SelectFirst<dbCustomerRole>(x => x.Id == Id);
        }

        public static dbCustomerRole GetCustomerRole(string Name)
        {
            // Exact, case-sensitive match, unlike ExistsRoleName.
            return Repository.SelectFirst<dbCustomerRole>(x => x.Name == Name);
        }

        public static List<dbCustomerRole> GetAllCustomerRoles()
        {
            return Repository.SelectAll<dbCustomerRole>().ToList();
        }

        /// <summary>
        /// دریافت توابع هویتی گروه ها در شخص
        /// </summary>
        /// <param name="PersonId"></param>
        /// <returns></returns>
        public static List<int> GetRolesOfCustomer(int PersonId)
        {
            // Returns only role ids; an empty list when the person has no links.
            return Repository.FilterBy<dbCustomerInRole>(x=>x.PersonId == PersonId).Select(x=>x.CustomerRoleId).ToList();
        }

        public static void DeleteCustomerRole(int Id)
        {
            var role = GetCustomerRole(Id);
            // An unknown id is a silent no-op.
            if (role == null)
                return;

            Repository.RemoveByPK<dbCustomerRole>(Id.ToString());
        }

    }
}
