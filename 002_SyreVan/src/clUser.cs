/*
 * Loads, checks and saves a program user keyed by person id, and answers permission queries.
 * Loading by person id and loading by user name both end in AfterLoad, which rebuilds the
 * Permissions dictionary from the semicolon-separated perm text. Save does the reverse, writing
 * the dictionary back into perm before the row is stored. HasPermision reads only the in-memory
 * dictionary, so a change to it counts at once, before any Save.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using CyneVex;
using NSCommon;

namespace SyreVan
{
    /// <summary>
    /// کاربر برنامه (جدول DBUsers، کلید PersonId همان شناسه شخص). مجوزها در ستون perm نگهداری
    /// می شوند؛ perm برابر "*" یعنی همه مجوزها (مدیر).
    /// </summary>
    [FormsAttr(SelectForm = typeof(fUsers), PropForm = typeof(fUserProp), OptionsId = 0)]
    public class clUser : NSCDBClass2
    {
        static clUser()
        {
            NSCDBClass2.Initialize(typeof(clUser), AccountantSettings.ConnectionString, "DBUsers", "PersonId");
        }

        public const string AllPermissions = "*";

        public int PersonId;
        public string UserName;
        public string Password;
        public string perm;
        public bool Active;
        public int StoreId;
        public int DepartmentId;
        public int CashboxId;
        public int BankId;
        public string FirstNamePron;
        public string LastNamePron;
        public string NickNamePron;

        /// <summary>
        /// The initializer runs before any constructor body, so MakeEmpty and AfterLoad can always
        /// call Clear on this dictionary.
        /// </summary>
        public Dictionary<PermissionTypes, clPermissionProp> Permissions { get; private set; } = new Dictionary<PermissionTypes, clPermissionProp>();

        public clUser() { MakeEmpty(); }

        public clUser(int personId) : this() { Load(personId); }

        /// <summary>
        /// An admin keeps perm as the literal "*", and its Permissions dictionary stays empty
        /// because AfterLoad and Save both skip admins.
        /// </summary>
        public bool IsAdmin { get { return perm == AllPermissions; } }

        public override bool Load(int personId)
        {
            return AfterLoad(base.Load(personId));
        }

        public bool Load(string userName)
        {
            // A null user name is searched as an empty string instead of being passed as a null
            // parameter.
            return AfterLoad(Load(" where Username = @u ", new[] { new SqlParameter("@u", userName ?? "") }, false));
        }

        private bool AfterLoad(bool loaded)
        {
            // The dictionary is cleared even when the load fails, so a failed lookup never keeps
            // the previous user's permissions.
            Permissions.Clear();
            if (loaded && !IsAdmin)
                foreach (string p in (perm ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    clPermissionProp pp = clPermissionProp.Parse(p);
                    // Because entries are indexed by type, a permission listed twice in perm keeps
                    // only its last entry.
                    Permissions[pp.PermissionType] = pp;
                }
            return loaded;
        }

        public override void MakeEmpty()
        {
            base.MakeEmpty();
            Active = true;
            Permissions.Clear();
        }

        /// <summary>
        /// آیا کاربر مجوز را (در تاریخ و برای موارد داده شده) دارد؛ در صورت نداشتن و showMsg پیام می دهد.
        /// allRelated یعنی همه موارد (همه بخشها / اشخاص / حسابها) خواسته شده است؛ checkLimits
        /// محدودیت تاریخ را هم می سنجد و preCheck (پیش از ورود اطلاعات) از آن می گذرد.
        /// </summary>
        public bool HasPermision(PermissionTypes permission, DateTime? date = null, bool allRelated = false, bool showMsg = true,
            bool checkLimits = true, bool preCheck = false, long id = 0, params int[] departmentIds)
        {
            // This test comes before the Active test, so an admin passes even when Active is
            // false.
            if (IsAdmin) return true;
            clPermissionProp pp;
            // Date limits are skipped when checkLimits is false, when preCheck is true or when no
            // date is given; the related-items test always runs. Example: with checkLimits true,
            // preCheck false and a date outside pp's allowed range, the result is false.
            bool has = Active && Permissions.TryGetValue(permission, out pp)
                && (!checkLimits || preCheck || !date.HasValue || pp.IsDateAllowed(date.Value))
                && pp.IsRelatedAllowed(allRelated, departmentIds);
            if (!has && showMsg)
                NSMessageBox.Show("عدم وجود مجوزهای لازم: " + clEnumNames.Name(permission), "خطا");
            return has;
        }

        public override bool IsValid(out string msg, out int errorCode, bool showError)
        {
            msg = "";
            errorCode = 0;
            // Only the first failing rule is reported, in this order: person, user name,
            // uniqueness. The count ignores the row with the same PersonId, so a user can be saved
            // again under an unchanged name.
            if (PersonId <= 0) { msg = "شخص کاربر انتخاب نشده است."; errorCode = 1; }
            else if (string.IsNullOrWhiteSpace(UserName)) { msg = "نام کاربری وارد نشده است."; errorCode = 2; }
            else if (Convert.ToInt32(NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString,
                "select count(*) from DBUsers where Username = @u and PersonId <> @p",
                new[] { new SqlParameter("@u", UserName.Trim()), new SqlParameter("@p", PersonId) })) > 0)
            { msg = "این نام کاربری قبلا استفاده شده است."; errorCode = 3; }
            return errorCode == 0 || GlobalVars.IsValidShowMessage(msg, errorCode, showError);
        }

        /// <summary>
        /// کلید جدول شناسه شخص است و خودکار نیست: ردیف کاربر تازه اول درج می شود.
        /// </summary>
        public override bool Save()
        {
            // Each permission's ToString is joined with ';', the separator AfterLoad splits on. An
            // admin's "*" is left as it is.
            if (!IsAdmin)
            {
                List<string> ps = new List<string>();
                foreach (clPermissionProp pp in Permissions.Values) ps.Add(pp.ToString());
                perm = string.Join(";", ps);
            }
            // When no row has this PersonId yet, a bare row holding only the key, name and
            // password is inserted, so the row exists before base.Save runs.
            if (Convert.ToInt32(NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString,
                "select count(*) from DBUsers where PersonId = @p", new[] { new SqlParameter("@p", PersonId) })) == 0)
                NSCCommon.RunSqlNonQuery(AccountantSettings.ConnectionString,
                    "insert into DBUsers (PersonId, Username, Password) values (@p, @u, @w)",
                    new[] { new SqlParameter("@p", PersonId), new SqlParameter("@u", UserName ?? ""), new SqlParameter("@w", Password ?? "") });
            return base.Save();
        }

        public override string ToString()
        {
            return UserName;
        }
    }
}
