/*
 * Holds one product group row, with validation that keeps group names unique and blocks deleting a
 * group while any product membership row still points at it. The static constructor registers the
 * table and key with the base class before any instance is used, and loading, saving and deleting
 * come from that base. When a rule fails, the message and code go through
 * GlobalVars.IsValidShowMessage, which decides the returned result.
 */
using System.Data.SqlClient;
using NSCommon;

namespace SyreVan
{
    /// <summary>
    /// گروه کالا (جدول DBPrdGroup)؛ کالاها با clProductGroup (جدول DBProductGroup) عضو گروهها می شوند.
    /// </summary>
    [FormsAttr(SelectForm = typeof(fPrdGroups), PropForm = typeof(fPrdGroupProp), OptionsId = 0)]
    public class clPrdGroup : NSCDBClass2
    {
        /// <summary>
        /// Runs once before first use, so every instance reads and writes DBPrdGroup keyed on Id.
        /// </summary>
        static clPrdGroup()
        {
            NSCDBClass2.Initialize(typeof(clPrdGroup), AccountantSettings.ConnectionString, "DBPrdGroup", "Id");
        }

        public int Id;
        public string Name;
        public string Comment;
        public int ParentId;

        public clPrdGroup() { }
        public clPrdGroup(int id) { Load(id); }

        public override void MakeEmpty()
        {
            base.MakeEmpty();
            Name = ""; Comment = "";
        }

        public override bool IsValid(out string msg, out int errorCode, bool showError)
        {
            msg = null; errorCode = 0;
            // The uniqueness query excludes the row's own Id, so re-saving an unchanged group
            // passes, while a new group with Id 0 is compared against every row.
            if (string.IsNullOrWhiteSpace(Name)) msg = "نام گروه را وارد کنید.";
            else if ((int)NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString, "select count(*) from DBPrdGroup where name = @n and Id <> @id",
                new[] { new SqlParameter("n", Name), new SqlParameter("id", Id) }) > 0) msg = "گروهی با این نام هست.";
            if (msg == null) return true;
            errorCode = 1;
            return GlobalVars.IsValidShowMessage(msg, errorCode, showError);
        }

        public override bool IsDeletable(out string msg, out int errorCode, bool showError)
        {
            msg = null; errorCode = 0;
            // Any membership row in DBProductGroup with this GroupID blocks deletion with error
            // code 1.
            if ((int)NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString, "select count(*) from DBProductGroup where GroupID = @id", new[] { new SqlParameter("id", Id) }) > 0)
            {
                msg = "این گروه کالا دارد و حذف نمی شود.";
                errorCode = 1;
                return GlobalVars.IsValidShowMessage(msg, errorCode, showError);
            }
            return true;
        }

        public override string ToString() { return Name; }
    }
}
