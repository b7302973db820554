/*
 * Represents a ledger account of the bank kind. The static constructor maps the class onto the
 * dbAccount table, keyed by id, through the shared persistence base. MakeEmpty fixes the account's
 * type, its asset side and its balance rule. Both Load overloads accept only rows of the bank
 * account type.
 */
using System.Data.SqlClient;
using NSCommon;

namespace SyreVan
{
    /// <summary>
    /// حساب بانکی
    /// </summary>
    [FormsAttr(SelectForm = typeof(fAccBank), PropForm = typeof(fAccBankProp), OptionsId = 0)]
    public class clAccBank : clAccount
    {
        static clAccBank()
        {
            // The static constructor runs once, before the type is first used, so the table
            // mapping is in place before any Load.
            NSCDBClass2.Initialize(typeof(clAccBank), AccountantSettings.ConnectionString, "dbAccount", "id");
        }

        public clAccBank() { }

        public clAccBank(int id)
        {
            // The result of Load is discarded. To learn whether a row was found, callers compare
            // id with the value they asked for, as the cheque book does.
            Load(id);
        }

        public clAccBank(int id, int parentId) : base(id, parentId) { }

        public override void MakeEmpty()
        {
            base.MakeEmpty();
            dataType = DataTypes.Bank;
            accAccountType = AccAccountTypes.Bank;
            AccBalanceSheetType = AccountBalanceSheetType.Asset;
            // Both lets a bank balance take either sign, unlike cash and fixed assets, which are
            // PositiveOnly.
            BalanceType = BalanceTypes.Both;
        }

        public override string AccTypeName
        {
            get { return "بانک"; }
        }

        public override bool Load(int id)
        {
            // The type filter makes an id that belongs to another kind of account match no row, as
            // long as AccAccountType holds the bank type that MakeEmpty sets.
            return Load(" where AccAccountType = @AccType and id = @ID ", new SqlParameter[] { new SqlParameter("ID", id), new SqlParameter("AccType", AccAccountType) }, false);
        }

        public override bool Load(string Name)
        {
            // A lookup by name gets the same type filter. A cash box and a bank may share a name
            // and still load separately.
            return Load(" where AccAccountType = @AccType and name = @Name ", new SqlParameter[] { new SqlParameter("Name", Name), new SqlParameter("AccType", AccAccountType) }, false);
        }
    }
}
