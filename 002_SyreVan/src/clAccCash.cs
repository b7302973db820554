/*
 * Represents a cash box, the cash ledger account. The static constructor maps the class onto the
 * dbAccount table, keyed by id, through the shared persistence base. MakeEmpty fixes the cash
 * type, the asset side and a positive-only balance. Both Load overloads accept only rows of the
 * cash account type.
 */
using System.Data.SqlClient;
using NSCommon;

namespace SyreVan
{
    /// <summary>
    /// صندوق (حساب نقدی)
    /// </summary>
    [FormsAttr(SelectForm = typeof(fAccCash), PropForm = typeof(fAccCashProp), OptionsId = 0)]
    public class clAccCash : clAccount
    {
        static clAccCash()
        {
            // The static constructor runs once, before the class is first used, so the table
            // mapping exists before any Load.
            NSCDBClass2.Initialize(typeof(clAccCash), AccountantSettings.ConnectionString, "dbAccount", "id");
        }

        public clAccCash() { }

        public clAccCash(int id)
        {
            // The result of Load is discarded. Callers compare id with the requested value to
            // learn whether a cash row matched.
            Load(id);
        }

        public clAccCash(int id, int parentId) : base(id, parentId) { }

        public override void MakeEmpty()
        {
            base.MakeEmpty();
            dataType = DataTypes.Cash;
            accAccountType = AccAccountTypes.Cash;
            AccBalanceSheetType = AccountBalanceSheetType.Asset;
            // PositiveOnly limits the cash balance to positive values, unlike a bank, which allows
            // Both.
            BalanceType = BalanceTypes.PositiveOnly;
        }

        public override string AccTypeName
        {
            get { return "صندوق"; }
        }

        public override bool Load(int id)
        {
            // The type filter keeps an id of a bank or any other account kind from loading into a
            // cash object, provided AccAccountType holds the cash type that MakeEmpty sets.
            return Load(" where AccAccountType = @AccType and id = @ID ", new SqlParameter[] { new SqlParameter("ID", id), new SqlParameter("AccType", AccAccountType) }, false);
        }

        public override bool Load(string Name)
        {
            // A lookup by name is filtered by account type too, so only a cash account with that
            // name is loaded.
            return Load(" where AccAccountType = @AccType and name = @Name ", new SqlParameter[] { new SqlParameter("Name", Name), new SqlParameter("AccType", AccAccountType) }, false);
        }
    }
}
