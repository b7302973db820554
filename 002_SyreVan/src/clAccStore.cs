/*
 * Maps store accounts, the dbAccount rows with the Store type and an id of at least 100, onto
 * clAccount as asset groups with positive-only balances. The list query narrows to the active
 * user's store when one is assigned. It returns only the first row unless the UnlimitedStore
 * feature is present. A new store copies MembersCodeLen from its parent.
 */
using System.Data.SqlClient;
using NSCommon;
using System.Windows.Forms;


#region SyreVan
namespace SyreVan
{
    #region clAccStore
    /// <summary>
    /// Accounts Class
    /// </summary>
    [NSSerializedField]
    [FormsAttr(OptionsId = 0, SelectForm = typeof(fAccStore), PropForm = typeof(fAccStoreProp))]
    public class clAccStore : clAccount
    {
        static clAccStore()
        {
            // Runs once before the type is first used and binds it to dbAccount keyed by id.
            NSCDBClass2.Initialize(typeof(clAccStore), AccountantSettings.ConnectionString, "dbAccount", "id");
        }

        /// <summary>
        /// Create a new Accounts
        /// </summary>
        public clAccStore() { }
        /// <summary>
        /// Create new Accounts with known values
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="parentId">Parent ID</param>
        public clAccStore(int id, int parentId)
        {
            // A nonzero id loads the stored store row. Zero creates a new one.
            if (id != 0)
                Load(id);
            else
            {
                MakeEmpty();
                ParentId = parentId;
                // A parentId of 0 falls back to DefaultParentId.
                if (parentId == 0)
                    ParentId = DefaultParentId;
                Number = NextAvailNumber;
                // Parent is read only after ParentId has been set above, and the new store takes
                // its member code length from that parent.
                MembersCodeLen = Parent.MembersCodeLen;
            }
        }

        public override string SelectQuery(string[] fields, string order)
        {
            // A StoreId of 0 or less adds no filter. A positive StoreId, for example 105, adds
            // "And id = 105", which limits the list to that one store.
            string whereStoreId = (GlobalVars.ActiveUser.StoreId > 0) ? "And id = " + GlobalVars.ActiveUser.StoreId : string.Empty;

            // For example, with StoreId 105 and no UnlimitedStore feature, fields {"id","name"}
            // and order "Number" give "select  top 1 id,name from dbaccount where AccAccountType =
            // <Store value> and id >= 100 And id = 105 order by Number".
            return string.Format("select {0} {1} from dbaccount where AccAccountType = {2} and id >= 100 {3} order by {4}",
                                    clFeatureManagerFactory.Instance.HasFeature(Features.UnlimitedStore, false) ? "" : " top 1",
                                    string.Join(",",fields),
                                    (int)AccAccountTypes.Store,
                                    whereStoreId,
                                    order);
        }

        /// <summary>
        /// Makes group info parameter to empty values
        /// </summary>
        public override void MakeEmpty()

        {
            base.MakeEmpty();
            dataType = DataTypes.Group;
            accAccountType = AccAccountTypes.Store;
            AccBalanceSheetType = AccountBalanceSheetType.Asset;
            // This reset does not assign BalanceEnforcement, so whatever base.MakeEmpty sets stays
            // in place.
            BalanceType = BalanceTypes.PositiveOnly;
        }

        public bool IsDefault
        {
            get
            {
                return isDefault;
            }
            set
            {
                isDefault = value;
            }
        }

        /// <summary>
        /// پیدا کردن نام فارسی حساب
        /// </summary>
        public override string AccTypeName
        {
            get { return "انبار"; }
        }
        public override bool Load(int id)
        {
            // Only a row of this object's account type matches the id. The values are passed as
            // SQL parameters.
            return Load(" where AccAccountType = @AccType and id = @ID ", new SqlParameter[] { new SqlParameter("ID", id), new SqlParameter("AccType", AccAccountType) }, false);
        }

        public override bool Load(string Name)
        {
            // Looks the account up by name among Store-type rows only.
            return Load(" where AccAccountType = @AccType and name = @Name ", new SqlParameter[] { new SqlParameter("Name", Name), new SqlParameter("AccType", AccAccountType) }, false);
        }
    }
    #endregion
}
#endregion
