using System.Data.SqlClient;
using System.Text;

namespace NSCommon
{
    /// <summary>
    /// Running database scripts.
    /// </summary>
    public static class NSCDBUpdate
    {
        /// <summary>
        /// Runs a script made of batches separated by GO lines, in order, on one connection (so a
        /// USE in one batch holds for the next). An error stops the script and is thrown.
        /// </summary>
        public static void RunMultipleCommands(string connectionString, string script)
        {
            using (SqlConnection con = NSCCommon.OpenSQLConnection(connectionString))
            {
                StringBuilder batch = new StringBuilder();
                foreach (string line in (script + "\nGO").Replace("\r\n", "\n").Split('\n'))
                {
                    if (line.Trim().ToUpperInvariant() != "GO")
                    {
                        batch.AppendLine(line);
                        continue;
                    }
                    if (batch.ToString().Trim().Length > 0)
                        NSCCommon.RunSqlNonQuery(con, null, batch.ToString());
                    batch.Clear();
                }
            }
        }
    }
}
