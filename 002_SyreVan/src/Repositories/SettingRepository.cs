/*
 * Stores name/value pairs in the Settings table with SQL text, choosing insert or update after a
 * lookup by name. GetByName matches names without regard to case by lowering both the column and
 * the trimmed input.
 */
using SyreVan.Model;
using NSCommon;
using System.Data;

namespace SyreVan.Repositories
{
    public class SettingRepository
    {
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        public void InsertOrUpdate(string Name, string Value)
        {
            string sqlQuery = "";

            // Trim is called on both Name and Value, so both must be non-null.
            if (GetByName(Name) == null)
                sqlQuery = "INSERT INTO [dbo].[Settings] (Name, Value) Values(N'" + EscapeSql(Name.Trim()) + "',N'" + EscapeSql(Value.Trim()) + "')";
            else
                sqlQuery = "UPDATE [dbo].[Settings] SET Value=N'" + EscapeSql(Value.Trim()) + "' WHERE Name=N'" + EscapeSql(Name) + "'";

            NSCCommon.RunSqlNonQuery(AccountantSettings.ConnectionString, sqlQuery);
        }

        public Setting GetByName(string Name)
        {
            string sqlQuery = "SELECT TOP(1)* FROM [dbo].[Settings] WHERE LOWER(Name)=N'" + EscapeSql(Name.ToLower().Trim()) + "'";
            DataSet dat = NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString, sqlQuery);

            // Only the first match is read. No match returns null, which InsertOrUpdate uses to
            // choose INSERT.
            if (dat != null && dat.Tables[0] != null && dat.Tables[0].Rows.Count > 0)
                return new Setting() { Id = System.Convert.ToInt32(dat.Tables[0].Rows[0]["Id"]), Name = dat.Tables[0].Rows[0]["Name"].ToString(), Value = dat.Tables[0].Rows[0]["Value"].ToString() };

            else
                return null;

        }
    }
}
