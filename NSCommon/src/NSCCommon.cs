using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;

namespace NSCommon
{
    /// <summary>
    /// Static helpers of the library: plain SQL Server calls on a connection string (each opens and
    /// closes its own connection) and starting another program.
    /// </summary>
    public static class NSCCommon
    {
        public enum Languages { English, Persian }

        /// <summary>
        /// Language of the library's own messages (connection errors).
        /// </summary>
        public static Languages Language = Languages.English;

        static SqlCommand NewCommand(SqlConnection connection, SqlTransaction transaction, string sql, SqlParameter[] parameters)
        {
            SqlCommand cmd = new SqlCommand(sql, connection, transaction);
            if (parameters != null)
                cmd.Parameters.AddRange(parameters);
            return cmd;
        }

        /// <summary>
        /// Runs a query and returns every result set it gives, one table each. The parameters are
        /// released after the call, so callers can pass the same array again.
        /// </summary>
        public static DataSet RunSqlQuery(string connectionString, string sql, SqlParameter[] parameters = null)
        {
            using (SqlConnection con = new SqlConnection(connectionString))
            using (SqlCommand cmd = NewCommand(con, null, sql, parameters))
            {
                DataSet ds = new DataSet();
                try { new SqlDataAdapter(cmd).Fill(ds); }
                finally { cmd.Parameters.Clear(); }
                return ds;
            }
        }

        /// <summary>
        /// The first column of the first row (null when there is no row, DBNull for a NULL).
        /// </summary>
        public static object RunSqlScalar(string connectionString, string sql, SqlParameter[] parameters = null)
        {
            using (SqlConnection con = OpenSQLConnection(connectionString))
            using (SqlCommand cmd = NewCommand(con, null, sql, parameters))
            {
                try { return cmd.ExecuteScalar(); }
                finally { cmd.Parameters.Clear(); }
            }
        }

        /// <summary>
        /// Runs a statement and returns the number of rows it changed.
        /// </summary>
        public static int RunSqlNonQuery(string connectionString, string sql, SqlParameter[] parameters = null)
        {
            using (SqlConnection con = OpenSQLConnection(connectionString))
                return RunSqlNonQuery(con, null, sql, parameters);
        }

        /// <summary>
        /// Runs a statement on the caller's open connection, inside its transaction (or none).
        /// </summary>
        public static int RunSqlNonQuery(SqlConnection connection, SqlTransaction transaction, string sql, SqlParameter[] parameters = null)
        {
            using (SqlCommand cmd = NewCommand(connection, transaction, sql, parameters))
            {
                try { return cmd.ExecuteNonQuery(); }
                finally { cmd.Parameters.Clear(); }
            }
        }

        /// <summary>
        /// An open connection; the caller closes it.
        /// </summary>
        public static SqlConnection OpenSQLConnection(string connectionString)
        {
            SqlConnection con = new SqlConnection(connectionString);
            con.Open();
            return con;
        }

        /// <summary>
        /// Tries to open a connection, waiting at most timeout seconds; error tells why it failed.
        /// </summary>
        public static bool CanOpenSQLConnection(string connectionString, int timeout, out string error)
        {
            error = "";
            try
            {
                SqlConnectionStringBuilder b = new SqlConnectionStringBuilder(connectionString);
                b.ConnectTimeout = timeout;
                using (SqlConnection con = new SqlConnection(b.ConnectionString))
                    con.Open();
                return true;
            }
            catch (Exception ex)
            {
                error = (Language == Languages.Persian ? "امکان اتصال به بانک اطلاعاتی وجود ندارد." : "Cannot connect to the database.")
                    + Environment.NewLine + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Starts a program or opens a document. With useShellExecute the shell opens the file
        /// (a document opens in its program) and the call returns at once; otherwise the program
        /// runs hidden from the shell, and the call waits for it and returns what it printed.
        /// False, with the reason in output, when it can't be started.
        /// </summary>
        public static bool RunCMD(string fileName, string arguments, bool useShellExecute, string workingDirectory, ProcessWindowStyle windowStyle, out string output)
        {
            output = "";
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo(fileName, arguments);
                psi.UseShellExecute = useShellExecute;
                psi.WindowStyle = windowStyle;
                if (!string.IsNullOrEmpty(workingDirectory))
                    psi.WorkingDirectory = workingDirectory;
                if (!useShellExecute)
                {
                    psi.RedirectStandardOutput = true;
                    psi.RedirectStandardError = true;
                }
                using (Process p = Process.Start(psi))
                {
                    if (p != null && !useShellExecute)
                    {
                        output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                        p.WaitForExit();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                output = ex.Message;
                return false;
            }
        }
    }
}
