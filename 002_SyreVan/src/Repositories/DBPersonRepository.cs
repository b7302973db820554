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
        /// <summary>مانده حساب شخص (جمع مبالغ اقلام او)</summary>
        public static decimal GetBalance(int personId)
        {
            return Convert.ToDecimal(NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString,
                "select isnull(sum(Amount), 0) from dbTransactionItems where PersonId = @id and DetailsType not in (6, 10)", new[] { new SqlParameter("@id", personId) }));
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
