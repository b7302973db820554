/*
 * Maps a row of dbDepartment and adds the rules around it: name and nickname must be unique,
 * editing and deleting need permission, and a department in use can't be deleted. IsValid and
 * IsDeletable override the base class checks and call CanEdit and CanDelete, which ask the active
 * user for DepartmentModify scoped to this department's id. AccSelectQuery builds the pick list
 * query, narrowed by the user's own department and by a licensed feature.
 */
using System;
using System.Data.SqlClient;
using NSCommon;
using CyneVex;

namespace SyreVan
{
    [FormsAttr(SelectForm = typeof(fDepartments), PropForm = typeof(fDepartmentProp), OptionsId = 0)]
    public class clDepartment : NSCDBClass2, IPermission
    {
        //'================== data table columns
        public int id;
        public string Name = "";
        public string NickName = "";
        public string Comment;

        static clDepartment()
        {
            // Registers the type once with the connection string, the dbDepartment table and the
            // id key column.
            Initialize(typeof(clDepartment), AccountantSettings.ConnectionString, "dbDepartment", "id");
        }
        public clDepartment(int id) { Load(id); }
        public clDepartment() { }

        public static string AccSelectQuery()
        {
            // A user bound to a department (DepartmentId > 0) only sees that department. Zero or
            // less means no filter.
            string where = GlobalVars.ActiveUser.DepartmentId > 0 ? "Where id = " + GlobalVars.ActiveUser.DepartmentId.ToString() : string.Empty;

            // Without the UnlimitedDepartment feature only one row is listed. For example, with
            // DepartmentId 3 and no feature the query reads "select  top 1 id, NickName, name from
            // dbdepartment Where id = 3 order by name".
            string s = "select " + (clFeatureManagerFactory.Instance.HasFeature(Features.UnlimitedDepartment, false) ? "" : " top 1");
            string q = s + " id, NickName, name from dbdepartment " + where + " order by name ";
            return q;
        }

        public override void MakeEmpty()
        {
            id = 0;
            Name = "";
            NickName = "";
            Comment = "";
        }

        /// <summary>
        /// Loads the specified Department with its name.
        /// </summary>
        public bool Load(string Name)
        {
            return this.Load(" where name = @Name ", new SqlParameter[] { new SqlParameter("Name", Name) }, false);
        }

        public static bool IsNameUnique(string name, int currentDepartmentId)
        {
            clDepartment d = new clDepartment();
            // Unique when no other department has this name. The id <> clause skips the record
            // being edited, so saving an unchanged name passes.
            return !d.Load(" where name = @Name and id <> " + currentDepartmentId.ToString(), new SqlParameter[] { new SqlParameter("Name", name) }, false);

        }

        public static bool IsNickNameUnique(string nickname, int currentDepartmentId)
        {
            clDepartment d = new clDepartment();
            return !d.Load(" where nickname = @Name and id <> " + currentDepartmentId.ToString(), new SqlParameter[] { new SqlParameter("Name", nickname) }, false);

        }

        public bool IsInUse
        {
            get
            {
                // Counts references in transaction items, sales and pre-sales in turn. It stops at
                // the first nonzero count, and a null or DBNull result counts as unused.
                object o = NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString, @"  SELECT count(*) FROM [dbTransactionItems] where [DepartmentId] = " + id);
                if (o != null && !(o is DBNull) && (int)o != 0)
                    return true;

                o = NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString, @"  SELECT count(*) FROM [dbSaleProp] where [DepartmentId] = " + id);
                if (o != null && !(o is DBNull) && (int)o != 0)
                    return true;

                o = NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString, @"  SELECT count(*) FROM [dbPreSaleProp] where [DepartmentId] = " + id);
                if (o != null && !(o is DBNull) && (int)o != 0)
                    return true;

                return false;
            }
        }

        public override bool IsDeletable(out string msg, out int errorCode, bool showError)
        {
            msg = "";
            errorCode = 0;

            // An in-use department is refused, with a fixed message and error code passed to
            // GlobalVars.IsValidShowMessage. Otherwise the result is the permission check alone.
            if (IsInUse)
            {
                msg = "این بخش در سال مالی جاری استفاده شده است و قابل حذف نیست.";
                errorCode = 613111257;
                return GlobalVars.IsValidShowMessage(msg, errorCode, showError);
            }
            return CanDelete();
        }

        public override bool IsValid(out string msg, out int errorCode, bool showError)
        {
            msg = "";
            errorCode = 0;
            // The permission check comes first and returns false without setting msg; with showMsg
            // true, the permission helper handles the message.
            if (!this.CanEdit(false, true))
            {
                return false;
            }

            // A blank nickname is replaced with the name before the uniqueness checks, so it is
            // tested and saved as the name.
            if (NickName.Trim() == string.Empty) NickName = Name;
            // Checks run in order: empty name (code 1), duplicate name (code 2), duplicate
            // nickname (code 3). Only the first failure is reported.
            if (Name.Trim() == "")
            {
                msg = "نام را وارد کنید!";
                errorCode = 1;
            }
            else if (!IsNameUnique(Name, id))
            {
                msg = "نام تکراری است!";
                errorCode = 2;
            }
            else if (!IsNickNameUnique(NickName, id))
            {
                msg = "نام اختصاری تکراری است.";
                errorCode = 3;
            }
            else
                return true;

            if (showError)
                NSMessageBox.Show(msg, "خطا");
            return false;
        }

        public static int DefaultId()
        {
            clDepartment d = new clDepartment();
            // Loads with rows ordered by id and returns the loaded id, or -1 when no department
            // loads.
            if (d.Load("order by id ", null, false))
                return d.id;
            else
                return -1;
        }

        public bool CanEdit(bool preCheck, bool showMsg)
        {
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.DepartmentModify, null, false, showMsg, true, preCheck, this.id);
        }
        public bool CanDelete()
        {
            // Same permission as CanEdit, but it always shows a message and never runs as a
            // pre-check.
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.DepartmentModify, null, false, true, true, false, this.id);
        }
        public bool CanView()
        {
            return true;
        }

    }
}
