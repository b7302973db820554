using System;
using System.Data.SqlClient;
using NSCommon;

namespace SyreVan.Repositories
{
    /// <summary>
    /// A person's figures for the reports.
    /// </summary>
    public static class DBPersonRepository
    {
        /// <summary>مانده حساب شخص: جمع مبالغ اقلام او در حساب اشخاص، همچنان که صورتحساب شخص حساب می کند</summary>
        public static decimal GetBalance(int personId)
        {
            return Convert.ToDecimal(NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString,
                "select isnull(sum(Amount), 0) from dbTransactionItems where PersonId = @id and AccId = @a",
                new[] { new SqlParameter("@id", personId), new SqlParameter("@a", clPerson.DefaultAccountId) }));
        }

        /// <summary>تاریخ آخرین عملیات شخص، یا null اگر عملیاتی ندارد</summary>
        public static DateTime? GetLastTrasnaction(int personId)
        {
            object o = NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString,
                "select max(t.[Date]) from dbTransactionItems ti inner join dbTransactions t on t.id = ti.transId where ti.PersonId = @id and ti.DetailsType not in (6, 10)",
                new[] { new SqlParameter("@id", personId) });
            return o == null || o is DBNull ? (DateTime?)null : (DateTime)o;
        }
    }
}
