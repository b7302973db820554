/*
 * Maps discount accounts, the dbAccount rows with the Discount type, onto clAccount. It adds
 * minimum and maximum limits, each with its own enforcement setting. A new record allows balances
 * on both sides and places no limits, and list queries skip rows whose dataType is 0.
 */
using System.Data.SqlClient;
using NSCommon;
using System.Windows.Forms;


#region SyreVan
namespace SyreVan
{
    #region clAccDiscount
    /// <summary>
    /// Accounts Class
    /// </summary>
    [NSSerializedField]
    [FormsAttr(OptionsId = 0, SelectForm = typeof(fAccDiscount), PropForm = typeof(fAccDiscountProp))]
    public class clAccDiscount : clAccount
    {
        static clAccDiscount()
        {
            // Runs once before the type is first used and binds it to dbAccount keyed by id.
            NSCDBClass2.Initialize(typeof(clAccDiscount), AccountantSettings.ConnectionString, "dbAccount", "id");
        }

        /// <summary>
        /// Create a new Accounts
        /// </summary>
        public clAccDiscount() { }
        /// <summary>
        /// Create new Accounts with known values
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="parentId">Parent ID</param>
        public clAccDiscount(int id, int parentId)
        {
            // A nonzero id loads an existing discount account. Zero creates a fresh one whose
            // parent and number are filled in after the reset.
            if (id != 0)
                Load(id);
            else
            {
                MakeEmpty();
                ParentId = parentId;
                // When parentId is 0, no parent was given, so DefaultParentId is used.
                if (parentId == 0)
                    ParentId = DefaultParentId;
                Number = NextAvailNumber;
            }
        }

        public override string SelectQuery(string[] fields, string order)
        {
            // Besides the type filter, this excludes rows whose dataType equals 0. For example,
            // fields {"id"} with order "name" give "select id from dbaccount where AccAccountType
            // = <Discount value> and dataType != 0 order by name".
            return string.Format("select {0} from dbaccount where AccAccountType = {1} and dataType != {2} order by {3}", string.Join(",", fields), (int)AccAccountTypes.Discount, 0, order);

        }

        /// <summary>
        /// Makes group info parameter to empty values
        /// </summary>
        public override void MakeEmpty()

        {
            base.MakeEmpty();
            dataType = DataTypes.Discount;
            accAccountType = AccAccountTypes.Discount;
            AccBalanceSheetType = AccountBalanceSheetType.Equity;
            // Discounts may hold a balance on either side, unlike capital, which is positive only.
            BalanceType = BalanceTypes.Both;
            BalanceEnforcement = BalanceEnforcementTypes.Ignore;
            // Setting the minimum to decimal.MinValue and the maximum to decimal.MaxValue, with
            // both enforcements set to Ignore, means a new discount has no effective range until
            // one is set.
            MinBalance = decimal.MinValue;
            MinBalanceEnforcement = BalanceEnforcementTypes.Ignore;
            MaxBalance = decimal.MaxValue;
            MaxBalanceEnforcement = BalanceEnforcementTypes.Ignore;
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
            get { return "تخفیف"; }
        }
        public override bool Load(int id)
        {
            // Only rows of this object's account type match, and the values go in as SQL
            // parameters.
            return Load(" where AccAccountType = @AccType and id = @ID ", new SqlParameter[] { new SqlParameter("ID", id), new SqlParameter("AccType", AccAccountType) }, false);
        }

        public override bool Load(string Name)
        {
            return Load(" where AccAccountType = @AccType and name = @Name ", new SqlParameter[] { new SqlParameter("Name", Name), new SqlParameter("AccType", AccAccountType) }, false);
        }

        /// <summary>
        /// کمترین حدی که نرخ تخفیف می‌تواند بگیرد
        /// </summary>
        [NSSerializedField]
        public decimal MinBalance { get; set; }

        /// <summary>
        /// محدودیت کمترین نرخ تخفیف
        /// </summary>
        [NSSerializedField]
        public BalanceEnforcementTypes MinBalanceEnforcement { get; set; }

        /// <summary>
        /// بیشترین حدی که نرخ تخفیف می‌تواند بگیرد
        /// </summary>
        [NSSerializedField]
        public decimal MaxBalance { get; set; }

        /// <summary>
        /// محدودیت بیشترین نرخ تخفیف
        /// </summary>
        [NSSerializedField]
        public BalanceEnforcementTypes MaxBalanceEnforcement { get; set; }




        public void SetDefaults()
        {
        }
    }
    #endregion
}
#endregion
