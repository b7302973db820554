using System.Data.SqlClient;
using NSCommon;
using System.Windows.Forms;


#region SyreVan
namespace SyreVan
{
    #region clAccIncomeExpense
    /// <summary>
    /// Accounts Class
    /// </summary>
    [NSSerializedField]
    [FormsAttr(OptionsId = 0, SelectForm = typeof(fAccountGroup), PropForm = typeof(fAccountGroupProp))]
    public class clAccIncomeExpense : clAccount
    {
        /// <summary>
        /// Binds this type to the dbAccount table, keyed on id, before any instance is used.
        /// </summary>
        static clAccIncomeExpense()
        {
            NSCDBClass2.Initialize(typeof(clAccIncomeExpense), AccountantSettings.ConnectionString, "dbAccount", "id");
        }

        /// <summary>
        /// Create a new Accounts
        /// </summary>
        public clAccIncomeExpense() { }
        /// <summary>
        /// Create new Accounts with known values
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="parentId">Parent ID</param>
        public clAccIncomeExpense(int id, int parentId)
        {
            // A nonzero id loads an existing income/expense account. Zero builds a new one from
            // the defaults.
            if (id != 0)
                Load(id);
            else
            {
                MakeEmpty();
                ParentId = parentId;
                // A parentId of zero means none was given, so DefaultParentId is used instead.
                if (parentId == 0)
                    ParentId = DefaultParentId;
                // Number is set after ParentId, because NextAvailNumber may depend on the parent.
                Number = NextAvailNumber;
            }
        }

        public override string SelectQuery(string[] fields,string order)
        {
            // Placeholder {2} is never used. Fields and order are inserted into the SQL as raw
            // text.
            return string.Format("select {0} from dbaccount where AccAccountType = {1} order by {3}" ,string.Join(",",fields), (int)AccAccountTypes.IncomeExpense, 0,order);
        }

        /// <summary>
        /// Makes group info parameter to empty values
        /// </summary>
        public override void MakeEmpty()

        {
            // The base defaults are applied first, and the income/expense values then override
            // them. Not a Group, so the account is offered where accounts of its type are picked.
            base.MakeEmpty();
            dataType = DataTypes.Other;
            accAccountType = AccAccountTypes.IncomeExpense;
            AccBalanceSheetType = AccountBalanceSheetType.Equity;
            BalanceType = BalanceTypes.Both;
            BalanceEnforcement = BalanceEnforcementTypes.Ignore;
        }


        /// <summary>
        /// پیدا کردن نام فارسی حساب
        /// </summary>
        public override string AccTypeName
        {
            get { return "درآمدها / هزینه ها"; }
        }
        public override bool Load(int id)
        {
            // Both Load overloads filter on AccAccountType, so a row of another account type is
            // not loaded.
            return Load(" where AccAccountType = @AccType and id = @ID ", new SqlParameter[] { new SqlParameter("ID", id), new SqlParameter("AccType", AccAccountType) }, false);
        }

        public override bool Load(string Name)
        {
            return Load(" where AccAccountType = @AccType and name = @Name ", new SqlParameter[] { new SqlParameter("Name", Name), new SqlParameter("AccType", AccAccountType) }, false);
        }
    }
    #endregion
}
#endregion
