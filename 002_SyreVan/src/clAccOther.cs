/*
 * Maps general and subsidiary ledger accounts, the dbAccount rows with the Other type, onto
 * clAccount. They do not fix their own balance-sheet or balance type: IsValid copies both from the
 * parent account before base validation. The list query returns no rows unless the
 * ProfessionalDouble feature is present.
 */
using System.Data.SqlClient;
using System.Data.SqlTypes;
using NSCommon;
using System.Linq;
using System.Windows.Forms;



#region SyreVan
namespace SyreVan
{
    #region clAccOther
    /// <summary>
    /// Accounts Class
    /// </summary>
    [NSSerializedField]
    [FormsAttr(OptionsId = 0, SelectForm = typeof(fAccOther), PropForm = typeof(fAccOtherProp))]
    public class clAccOther : clAccount
    {
        static clAccOther()
        {
            // Runs once before first use and binds the type to dbAccount keyed by id.
            NSCDBClass2.Initialize(typeof(clAccOther), AccountantSettings.ConnectionString, "dbAccount", "id");
        }

        /// <summary>
        /// Create a new Accounts
        /// </summary>
        public clAccOther() { }
        /// <summary>
        /// Create new Accounts with known values
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="parentId">Parent ID</param>
        public clAccOther(int id, int parentId)
        {
            // A nonzero id loads the stored account. Zero resets a new one and then fills in its
            // parent and next number.
            if (id != 0)
                Load(id);
            else
            {
                MakeEmpty();
                ParentId = parentId;
                // A parentId of 0 is treated as no parent given, so DefaultParentId is used.
                if (parentId == 0)
                    ParentId = DefaultParentId;
                Number = NextAvailNumber;
            }
        }

        public override string SelectQuery(string[] fields, string order)
        {
            // When HasFeature returns false, " top 0" is placed straight after select, so the
            // query yields no rows. For example: "select  top 0 id,name from dbaccount where
            // AccAccountType = <Other value> and dataType != 0". With the feature present, the
            // prefix is empty and all matching rows are returned.
            return string.Format("select {3} {0} from dbaccount where AccAccountType = {1} and dataType != {2}",
                string.Join(",", fields),
                (int)AccAccountTypes.Other,
                0,
                clFeatureManagerFactory.Instance.HasFeature(Features.ProfessionalDouble, false) ? "" : " top 0");
        }


        public override bool IsValid(out string msg, out int errorCode, bool showError)
        {
            // Parent must be set, because its sheet type and balance type overwrite this account's
            // values before the base checks run.
            AccBalanceSheetType = Parent.AccBalanceSheetType;
            BalanceType = Parent.BalanceType;

            // Base validation therefore sees the values inherited from the parent, not whatever
            // was stored here.
            return base.IsValid(out msg, out errorCode, showError);
        }

        /// <summary>
        /// Makes group info parameter to empty values
        /// </summary>
        public override void MakeEmpty()

        {
            base.MakeEmpty();
            dataType = DataTypes.Other;
            accAccountType = AccAccountTypes.Other;
            // Unlike the other kinds, this reset leaves the balance-sheet type and balance type at
            // base values, because IsValid takes them from the parent.
            BalanceEnforcement = BalanceEnforcementTypes.Ignore;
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
            get { return "حساب کل / معین"; }
        }
        public override bool Load(int id)
        {
            // The type filter keeps ids of other account kinds from loading into this class.
            return Load(" where AccAccountType = @AccType and id = @ID ", new SqlParameter[] { new SqlParameter("ID", id), new SqlParameter("AccType", AccAccountType) }, false);
        }

        public override bool Load(string Name)
        {
            // Looks the account up by name among Other-type rows only, using SQL parameters.
            return Load(" where AccAccountType = @AccType and name = @Name ", new SqlParameter[] { new SqlParameter("Name", Name), new SqlParameter("AccType", AccAccountType) }, false);
        }

        public void SetDefaults()
        {
        }
    }
    #endregion
}
#endregion
