/*
 * Reads and writes DBPrdGroup rows by building SQL text that NSCCommon runs against
 * AccountantSettings.ConnectionString, and maps each row into a DBPrdGroupModel. Groups form a
 * tree through ParentId. GetWithFullName walks up that tree, running one Get query per ancestor,
 * to build a path-style name. Text values are quote-doubled into N'' literals, while integers are
 * appended as digits.
 */
using SyreVan.Model;
using NSCommon;
using System.Collections.Generic;
using System.Data;

namespace SyreVan.Repositories
{
    public static class DBPrdGroupRepository
    {
        /// <summary>
        /// Doubles each single quote so the text stays inside its N'...' literal. A null input
        /// returns null, and string concatenation then renders it as an empty literal N''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        public static List<DBPrdGroupModel> GetAll()
        {
            List<DBPrdGroupModel> DBPrdGroup = new List<DBPrdGroupModel>();
            string sqlQuery = "SELECT * FROM DBPrdGroup";
            DataSet dat = NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString, sqlQuery);
            // An empty result gives an empty list here, while Get and GetChildren return null.
            if (dat == null || dat.Tables[0] == null || dat.Tables[0].Rows.Count <= 0)
            {
                return DBPrdGroup;
            }

            foreach (DataRow row in dat.Tables[0].Rows)
            {
                // Convert.ToString turns a DBNull into an empty string, but Convert.ToInt32 throws
                // on a DBNull, so every row needs an Id and a ParentId value.
                DBPrdGroup.Add(new DBPrdGroupModel()
                {
                    Comment = System.Convert.ToString(row["Comment"]),
                    Id = System.Convert.ToInt32(row["Id"]),
                    name = System.Convert.ToString(row["name"]),
                    ParentId = System.Convert.ToInt32(row["ParentId"]),
                });
            }
            return DBPrdGroup;
        }

        public static DBPrdGroupModel Get(int Id)
        {
            string sqlQuery = "SELECT TOP(1)* FROM DBPrdGroup WHERE Id=" + Id.ToString();
            DataSet dat = NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString, sqlQuery);
            
            if (dat == null || dat.Tables[0] == null || dat.Tables[0].Rows.Count <= 0)
            {
                return null;
            }

            return new DBPrdGroupModel()
            {
                Id = System.Convert.ToInt32(dat.Tables[0].Rows[0]["Id"]),
                ParentId = System.Convert.ToInt32(dat.Tables[0].Rows[0]["ParentId"]),
                Comment = System.Convert.ToString(dat.Tables[0].Rows[0]["Comment"]),
                name = System.Convert.ToString(dat.Tables[0].Rows[0]["name"]),
            };
        }

        private static List<DBPrdGroupModel> GetChildren(int parentId)
        {
            List<DBPrdGroupModel> DBPrdGroup = new List<DBPrdGroupModel>();
            string sqlQuery = "SELECT * FROM DBPrdGroup WHERE ParentId=" + parentId.ToString();
            DataSet dat = NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString, sqlQuery);

            if (dat == null || dat.Tables[0] == null || dat.Tables[0].Rows.Count <= 0)
            {
                // When no child matches, this returns null rather than an empty list, so callers
                // must check for null.
                return null;
            }

            foreach (DataRow row in dat.Tables[0].Rows)
            {
                DBPrdGroup.Add(new DBPrdGroupModel()
                {
                    Comment = System.Convert.ToString(row["Comment"]),
                    Id = System.Convert.ToInt32(row["Id"]),
                    name = System.Convert.ToString(row["name"]),
                    ParentId = System.Convert.ToInt32(row["ParentId"]),
                });
            }
            return DBPrdGroup;
        }

        /// <summary>
        /// Recurses on the parent first and then appends this group's name, stopping when Get finds
        /// no row for ParentId. Example: group 'Pens' with parent 'Stationery', whose ParentId
        /// matches no row, gives 'Stationery &gt;&gt; Pens'.
        /// </summary>
        private static string GenerateNameOfGroup(DBPrdGroupModel currentGroup)
        {
            if (currentGroup == null) return "";
            
            DBPrdGroupModel model = Get(currentGroup.ParentId);
            
            if (model == null) return currentGroup.name;
            else return GenerateNameOfGroup(model) + " >> " + currentGroup.name;
            
        }

        public static DBPrdGroupModel GetWithFullName(int Id)
        {
            string sqlQuery = "SELECT TOP(1)* FROM DBPrdGroup WHERE Id=" + Id.ToString();
            DataSet dat = NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString, sqlQuery);

            if (dat == null || dat.Tables[0] == null || dat.Tables[0].Rows.Count <= 0)
            {
                return null;
            }

            DBPrdGroupModel model = new DBPrdGroupModel()
            {
                Id = System.Convert.ToInt32(dat.Tables[0].Rows[0]["Id"]),
                ParentId = System.Convert.ToInt32(dat.Tables[0].Rows[0]["ParentId"]),
                Comment = System.Convert.ToString(dat.Tables[0].Rows[0]["Comment"]),
                name = System.Convert.ToString(dat.Tables[0].Rows[0]["name"]),
            };

            // Only name is replaced by the full path; Id, ParentId and Comment keep the row's
            // values.
            model.name = GenerateNameOfGroup(model);

            return model;
        }

        public static int InsertOrUpdate(DBPrdGroupModel DBPrdGroup)
        {
            string sqlQuery = "";

            // An Id of zero or less, or an Id with no row, takes the INSERT branch, where the
            // table assigns the Id and the passed Id is ignored.
            if (DBPrdGroup.Id > 0 && Get(DBPrdGroup.Id) != null)
            {
                sqlQuery = "UPDATE DBPrdGroup SET ParentId=" + DBPrdGroup.ParentId.ToString() + ",Comment=N'" + EscapeSql(DBPrdGroup.Comment) + "',name=N'" + EscapeSql(DBPrdGroup.name) + "' WHERE Id=" + DBPrdGroup.Id.ToString();
                NSCCommon.RunSqlNonQuery(AccountantSettings.ConnectionString, sqlQuery);
                return DBPrdGroup.Id;
            }
            else
            {
                sqlQuery = "INSERT INTO DBPrdGroup (ParentId, Comment, name) VALUES("
                    + DBPrdGroup.ParentId.ToString() + ",N'" + EscapeSql(DBPrdGroup.Comment) + "',N'" + EscapeSql(DBPrdGroup.name) + "');SELECT SCOPE_IDENTITY();";
                
                // SCOPE_IDENTITY() returns the identity generated by this batch's insert as a
                // numeric value, which is read from the first cell and converted to int.
                return System.Convert.ToInt32(NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString, sqlQuery).Tables[0].Rows[0][0]);
            }
        }
    }
}
