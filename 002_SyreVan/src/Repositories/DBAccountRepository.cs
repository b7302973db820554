/*
 * Reads account data through LINQ to SQL and the generic Repository: the default account of a
 * type, the cash and bank accounts, and an account's balance as the sum of its transaction item
 * amounts. Each query builds its own data context.
 */
using System.Collections.Generic;
using System.Linq;
using SyreVan.Model;

namespace SyreVan.Repositories
{
    // ReSharper disable once InconsistentNaming
    public class DBAccountRepository
    {
        public static int GetDefaultID(AccAccountTypes type)
        {
            var dataModel = new DataModelDataContext(AccountantSettings.ConnectionString);
            var defaultAccount = dataModel.dbAccounts.FirstOrDefault(account => account.AccAccountType == (int)type && account.isDefault);
            // Returns -1 when no account of that type has isDefault set.
            return defaultAccount?.id ?? -1;
        }

        public static IEnumerable<dbAccount> GetCashBanks()
        {
            //1:cash,2:bank
            return Repository.FilterBy<dbAccount>(account => account.DataType == 1 || account.DataType == 2);
        }

        public static decimal GetRemaining(int idAccount)
        {
            decimal result;
            try
            {
                var dataModel = new DataModelDataContext(AccountantSettings.ConnectionString);
                result = dataModel.dbTransactionItems.Where(item => item.AccId == idAccount).Sum(item => item.Amount);
            }
            catch
            {
                // Any exception gives zero, so a zero result can also mean the query failed.
                result = decimal.Zero;
            }
            return result;
        }
    }
}
