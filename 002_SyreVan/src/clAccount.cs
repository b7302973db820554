using System;
using System.Data.SqlClient;
using NSCommon;

namespace SyreVan
{
    /// <summary>
    /// پایه حسابها (جدول dbAccount). هر نوع حساب (انبار، بانک، صندوق، ...) نوع و پیش فرضهای خود را
    /// در MakeEmpty می گذارد و فهرست خود را با SelectQuery می سازد.
    /// </summary>
    public class clAccount : NSCDBClass2
    {
        static clAccount()
        {
            NSCDBClass2.Initialize(typeof(clAccount), AccountantSettings.ConnectionString, "dbAccount", "id");
        }

        public int id;
        public string Name;
        public string NickName;
        public string Comment;
        public string Number;
        public string NumberPre;
        public int ParentId;
        public AccAccountTypes accAccountType;
        public DataTypes dataType;
        public AccountBalanceSheetType AccBalanceSheetType;
        public bool isDefault;
        public BalanceTypes BalanceType;
        public BalanceEnforcementTypes BalanceEnforcement;
        public int MembersCodeLen;

        /// <summary>
        /// MakeEmpty در سازنده اجرا می شود تا نوع حساب پیش از Load معلوم باشد.
        /// </summary>
        public clAccount()
        {
            MakeEmpty();
        }

        public clAccount(int id) : this()
        {
            Load(id);
        }

        /// <summary>
        /// حساب موجود (id) یا حساب تازه زیر پدر داده شده (صفر: گروه نوع حساب) با شماره بعدی.
        /// </summary>
        protected clAccount(int id, int parentId) : this()
        {
            if (id != 0)
                Load(id);
            else
            {
                ParentId = parentId == 0 ? DefaultParentId : parentId;
                Number = NextAvailNumber;
            }
        }

        public AccAccountTypes AccAccountType { get { return accAccountType; } }

        /// <summary>
        /// شماره کامل حساب: پیشوند (شماره پدرها) و شماره خود حساب.
        /// </summary>
        public string FullNo { get { return (NumberPre ?? "") + (Number ?? ""); } }

        /// <summary>
        /// حساب گروه (بدون نوع داده) است؛ حسابهای گروه زیرحساب دارند و در سند نمی آیند.
        /// </summary>
        public bool IsGroup { get { return dataType == DataTypes.Group; } }

        /// <summary>
        /// حساب اشخاص (بدهکاران / بستانکاران) که مانده اش به تفکیک اشخاص است.
        /// </summary>
        public bool PersonContainer { get { return accAccountType == AccAccountTypes.PayRec; } }

        public virtual string AccTypeName { get { return clEnumNames.Name(accAccountType); } }

        public clAccount Parent
        {
            get
            {
                clAccount p = new clAccount();
                p.Load(ParentId);
                return p;
            }
        }

        /// <summary>
        /// گروه اصلی این نوع حساب (حساب سیستمی با شناسه کمتر از 100).
        /// </summary>
        public int DefaultParentId
        {
            get
            {
                object o = NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString,
                    "select top 1 id from dbAccount where AccAccountType = @t and id > 0 and id < 100 order by id",
                    new[] { new SqlParameter("@t", (int)accAccountType) });
                return o == null || o is DBNull ? 0 : Convert.ToInt32(o);
            }
        }

        /// <summary>
        /// حساب سیستمی (شناسه کمتر از 100) نوع و طرف ترازنامه داده شده، مثلا حساب اشخاص.
        /// </summary>
        public static int DefaultParentIdForAccount(AccAccountTypes type, AccountBalanceSheetType balanceSheetType)
        {
            object o = NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString,
                "select top 1 id from dbAccount where AccAccountType = @t and id > 0 and id < 100 order by case when AccBalanceSheetType = @b then 0 else 1 end, id",
                new[] { new SqlParameter("@t", (int)type), new SqlParameter("@b", (int)balanceSheetType) });
            return o == null || o is DBNull ? 0 : Convert.ToInt32(o);
        }

        /// <summary>
        /// بزرگترین شماره زیرحسابهای پدر به علاوه یک، با طول کد اعضای پدر.
        /// </summary>
        public string NextAvailNumber
        {
            get
            {
                object o = NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString,
                    "select max(cast(number as int)) from dbAccount where parentid = @p and id <> parentid and isnumeric(number) = 1",
                    new[] { new SqlParameter("@p", ParentId) });
                int next = (o == null || o is DBNull ? 0 : Convert.ToInt32(o)) + 1;
                int len = Parent.MembersCodeLen;
                return next.ToString().PadLeft(len < 1 ? 1 : len, '0');
            }
        }

        /// <summary>
        /// پرس و جوی فهرست حسابهای این نوع با ستونها و ترتیب داده شده.
        /// </summary>
        public virtual string SelectQuery(string[] fields, string order)
        {
            return string.Format("select {0} from dbaccount where AccAccountType = {1} and dataType != 0 order by {2}",
                string.Join(",", fields), (int)accAccountType, order);
        }

        public virtual bool Load(string name)
        {
            return Load(" where name = @Name ", new[] { new SqlParameter("Name", name) }, false);
        }

        public override void MakeEmpty()
        {
            base.MakeEmpty();
            MembersCodeLen = 2;
            BalanceEnforcement = BalanceEnforcementTypes.Warn;
        }

        public override bool Save()
        {
            // پیشوند شماره از پدر گرفته می شود.
            if (ParentId != 0 && ParentId != id)
            {
                clAccount p = Parent;
                NumberPre = p.FullNo;
            }
            return base.Save();
        }

        public override bool IsValid(out string msg, out int errorCode, bool showError)
        {
            msg = "";
            errorCode = 0;
            if (string.IsNullOrWhiteSpace(Name))
            {
                msg = "نام حساب وارد نشده است.";
                errorCode = 1;
            }
            else if (Convert.ToInt32(NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString,
                "select count(*) from dbAccount where name = @n and AccAccountType = @t and id <> @id",
                new[] { new SqlParameter("@n", Name.Trim()), new SqlParameter("@t", (int)accAccountType), new SqlParameter("@id", id) })) > 0)
            {
                msg = "حسابی با این نام وجود دارد.";
                errorCode = 2;
            }
            return errorCode == 0 || GlobalVars.IsValidShowMessage(msg, errorCode, showError);
        }

        public override bool IsDeletable(out string msg, out int errorCode, bool showError)
        {
            msg = "";
            errorCode = 0;
            if (id < 100)
            {
                msg = "حسابهای سیستمی قابل حذف نیستند.";
                errorCode = 3;
            }
            else if (Convert.ToInt32(NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString,
                "select count(*) from dbTransactionItems where AccId = @id", new[] { new SqlParameter("@id", id) })) > 0)
            {
                msg = "برای این حساب سند ثبت شده است و قابل حذف نیست.";
                errorCode = 4;
            }
            return errorCode == 0 || GlobalVars.IsValidShowMessage(msg, errorCode, showError);
        }

        public override string ToString()
        {
            return Name;
        }
    
        /// <summary>جمع مانده حسابها (جمع مبالغ اقلام تراکنشهای آنها)</summary>
        public static decimal Balance(int[] ids)
        {
            decimal sum = 0;
            foreach (int id in ids)
                sum += (decimal)NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString,
                    "select isnull(sum(Amount), 0) from dbTransactionItems where AccId = @id", new[] { new SqlParameter("id", id) });
            return sum;
        }

        /// <summary>مانده حساب در پس زمینه؛ نتیجه clBalanceResult است</summary>
        public static void BalanceAsync(int id, System.ComponentModel.RunWorkerCompletedEventHandler done)
        {
            clBalanceResult.Run(id, i => Balance(new[] { i }), done);
        }
    }
}
