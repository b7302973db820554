/*
 * Represents a fixed-asset ledger account. The static constructor maps the class onto the
 * dbAccount table, keyed by id, through the shared persistence base. MakeEmpty sets the
 * fixed-asset type, the asset side and a positive-only balance. Both Load overloads accept only
 * rows of that type.
 */
using System.Data.SqlClient;
using NSCommon;

namespace SyreVan
{
    /// <summary>
    /// دارایی ثابت
    /// </summary>
    [FormsAttr(SelectForm = typeof(fAccFixedAsset), PropForm = typeof(fAccFixedAssetProp), OptionsId = 0)]
    public class clAccFixedAsset : clAccount
    {
        static clAccFixedAsset()
        {
            // The static constructor runs once, before the class is first used, so the table
            // mapping exists before any Load.
            NSCDBClass2.Initialize(typeof(clAccFixedAsset), AccountantSettings.ConnectionString, "dbAccount", "id");
        }

        public clAccFixedAsset() { }

        public clAccFixedAsset(int id)
        {
            // The result of Load is discarded. A caller checks id to see whether a fixed-asset row
            // matched.
            Load(id);
        }

        public override void MakeEmpty()
        {
            base.MakeEmpty();
            // The data type is Other, unlike cash and bank, which have their own data types. Only
            // accAccountType marks this kind of account.
            dataType = DataTypes.Other;
            accAccountType = AccAccountTypes.FixedAsset;
            AccBalanceSheetType = AccountBalanceSheetType.Asset;
            BalanceType = BalanceTypes.PositiveOnly;
        }

        public override string AccTypeName
        {
            get { return "داراییهای ثابت"; }
        }

        public override bool Load(int id)
        {
            // The type filter keeps ids of other account kinds from loading here, provided
            // AccAccountType holds the fixed-asset type that MakeEmpty sets.
            return Load(" where AccAccountType = @AccType and id = @ID ", new SqlParameter[] { new SqlParameter("ID", id), new SqlParameter("AccType", AccAccountType) }, false);
        }

        public override bool Load(string Name)
        {
            // A lookup by name is filtered by account type too, so only a fixed-asset account with
            // that name loads.
            return Load(" where AccAccountType = @AccType and name = @Name ", new SqlParameter[] { new SqlParameter("Name", Name), new SqlParameter("AccType", AccAccountType) }, false);
        }
    }
}
