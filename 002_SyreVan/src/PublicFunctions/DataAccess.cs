/*
 * Runs queries against one Jet/OLE DB Access file in the TTMS folder under the startup path, using
 * a single connection per instance. Callers first build a command with Createcommand, add its
 * parameters with AddParametr, and then run it through one of the Cmd* methods or
 * ExecuteDataTable. Each run opens the connection only if it is closed. Each Createcommand
 * replaces the shared command, so parameters always belong to the latest query. The class also has
 * a Persian text normalizer and two checks of the database's table structure.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace SyreVan.PublicFunctions
{
    public class DataAccess
    {
        public static readonly string DEFAULT_PATH = Application.StartupPath + @"\TTMS\";
        /// <summary>
        /// The constructor reads this mutable static, so changing it affects only instances created
        /// afterwards.
        /// </summary>
        public static string AddressDataBase = Application.StartupPath + @"\TTMS\TTMS.mdb";
        private DataTable _dt;
        private OleDbCommand _sqlCmd;
        private OleDbConnection _sqlCon;
        private OleDbDataAdapter _sqlDba;
        /// <summary>
        /// Holds only the most recently added parameter; the command's Parameters collection keeps
        /// them all.
        /// </summary>
        private OleDbParameter _sqlParametr;

        public DataAccess()
        {
            // Builds the connection object without opening it; the execute methods open it later.
            CreateConectionString();
        }

        /// <summary>
        /// Requires a prior Createcommand. The OLE DB provider binds parameters by position, not by
        /// name, so add them in the order their placeholders appear in the query.
        /// </summary>
        public void AddParametr(string strFieldName, object obgValue)
        {
            if (_sqlCmd == null)
            {
                throw new ApplicationException("sqlCmd object is null");
            }
            if (string.IsNullOrEmpty(strFieldName))
            {
                throw new ApplicationException("NameField string is empty");
            }
            _sqlParametr = new OleDbParameter(strFieldName, obgValue);
            _sqlCmd.Parameters.Add(_sqlParametr);
        }

        public bool CheckAllAccessStructure()
        {
            OleDbConnection conn = _sqlCon;
            // Cleared first so text from an earlier run is not counted again.
            FullMethod.ContentFileDataStructure = "";
            // Results for eleven tables are concatenated into this static field, which keeps the
            // combined text for callers after the method returns.
            FullMethod.ContentFileDataStructure = FullMethod.ContentFileDataStructure + FullMethod.CheckStructureTableOffline("moshakhasat", conn);
            FullMethod.ContentFileDataStructure = FullMethod.ContentFileDataStructure + FullMethod.CheckStructureTableOffline("edarekol", conn);
            FullMethod.ContentFileDataStructure = FullMethod.ContentFileDataStructure + FullMethod.CheckStructureTableOffline("zone", conn);
            FullMethod.ContentFileDataStructure = FullMethod.ContentFileDataStructure + FullMethod.CheckStructureTableOffline("emtenae", conn);
            FullMethod.ContentFileDataStructure = FullMethod.ContentFileDataStructure + FullMethod.CheckStructureTableOffline("emtenae_detail", conn);
            FullMethod.ContentFileDataStructure = FullMethod.ContentFileDataStructure + FullMethod.CheckStructureTableOffline("gharardad", conn);
            FullMethod.ContentFileDataStructure = FullMethod.ContentFileDataStructure + FullMethod.CheckStructureTableOffline("gharardad_detail", conn);
            FullMethod.ContentFileDataStructure = FullMethod.ContentFileDataStructure + FullMethod.CheckStructureTableOffline("kharid", conn);
            FullMethod.ContentFileDataStructure = FullMethod.ContentFileDataStructure + FullMethod.CheckStructureTableOffline("kharid_detail", conn);
            FullMethod.ContentFileDataStructure = FullMethod.ContentFileDataStructure + FullMethod.CheckStructureTableOffline("foroush", conn);
            FullMethod.ContentFileDataStructure = FullMethod.ContentFileDataStructure + FullMethod.CheckStructureTableOffline("foroush_detail", conn);
            // Whitespace-only text counts as no problems. For example, "  " trims to length 0 and
            // the method returns true.
            if (FullMethod.ContentFileDataStructure.Trim().Length > 0)
            {
                return false;
            }
            else return true;
        }

        public int CmdExeNonQuery()
        {
            if (_sqlCmd == null)
            {
                throw new ApplicationException("sqlCmd object is null");
            }
            if (_sqlCon == null)
            {
                throw new ApplicationException("sqlCon object is null");
            }
            // The connection is closed again after a successful execution, so each command runs on
            // its own open/close cycle.
            ConOpen();
            int intNonQuerry = _sqlCmd.ExecuteNonQuery();
            ConClose();
            return intNonQuerry;
        }

        public int CmdExeScalar()
        {
            if (_sqlCmd == null)
            {
                throw new ApplicationException("sqlCmd object is null");
            }
            if (_sqlCon == null)
            {
                throw new ApplicationException("sqlCon object is null");
            }
            ConOpen();
            // Convert.ToInt32 turns a null scalar (no rows) into 0, but throws on DBNull. For
            // example, a COUNT query returning 5 yields 5.
            int c = Convert.ToInt32(_sqlCmd.ExecuteScalar());
            ConClose();
            return c;
        }

        public string CmdExeScalar_str()
        {
            if (_sqlCmd == null)
            {
                throw new ApplicationException("sqlCmd object is null");
            }
            if (_sqlCon == null)
            {
                throw new ApplicationException("sqlCon object is null");
            }
            ConOpen();
            // Here a null scalar, meaning no rows, and DBNull both become an empty string.
            string c = Convert.ToString(_sqlCmd.ExecuteScalar());
            ConClose();
            return c;
        }

        private void ConClose()
        {
            if (_sqlCon.State == ConnectionState.Open)
            {
                _sqlCon.Close();
            }
        }

        private void ConOpen()
        {
            // Opens only from Closed; any other state is left as it is.
            if (_sqlCon.State == ConnectionState.Closed)
            {
                _sqlCon.Open();
            }
        }

        public void Createcommand(string strQuery)
        {
            if (string.IsNullOrEmpty(strQuery))
            {
                throw new ApplicationException("Query string is empty");
            }
            if (_sqlCon == null)
            {
                throw new ApplicationException("Call CreateConnection method before using the connection.");
            }
            // Replaces any earlier command, so parameters added to it are discarded.
            _sqlCmd = new OleDbCommand(strQuery, _sqlCon);
        }

        private void CreateConectionString()
        {
            // Jet 4.0 provider string built from AddressDataBase, for example ending in
            // "\TTMS\TTMS.mdb".
            var strConString = string.Format("Provider=Microsoft.JET.OLEDB.4.0;Data Source={0};", AddressDataBase);
            CreateConectionString(strConString);
        }

        private void CreateConectionString(string strConString)
        {
            if (string.IsNullOrEmpty(strConString))
            {
                throw new ApplicationException(strConString + "Connection is not defined");
            }
            _sqlCon = new OleDbConnection(strConString);
        }

        public void Delete(string TableName, int Radif)
        {
            // Brackets are stripped, then the name is wrapped in one pair, so "a]b" becomes "[ab]"
            // and null becomes "[]". Only the row number goes in as a parameter.
            string safeTableName = "[" + (TableName ?? "").Replace("[", "").Replace("]", "") + "]";
            string Str = "Delete from " + safeTableName + " where Radif = @Radif";
            // Follows the usual order: Createcommand, then AddParametr, then CmdExeNonQuery.
            Createcommand(Str);
            AddParametr("@Radif", Radif);
            CmdExeNonQuery();
        }

        public DataTable ExecuteDataTable()
        {
            try
            {
                if (_sqlCmd == null)
                {
                    throw new ApplicationException("sqlCmd object is null");
                }
                if (_sqlCon == null)
                {
                    throw new ApplicationException("sqlCon object is null");
                }
                // The data adapter opens and closes the connection itself when it is closed. The
                // filled table is stored in _dt and replaced on every call.
                _sqlDba = new OleDbDataAdapter(_sqlCmd);
                _dt = new DataTable();
                _sqlDba.Fill(_dt);
                return _dt;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Maps Arabic yeh and kaf, and the Arabic-Indic digits, to their Persian forms. A null
        /// string throws.
        /// </summary>
        public static string PersianTextCorrection(string str)
        {
            return str.Replace('ي', 'ی').Replace('ك', 'ک').
                Replace('٠', '۰').Replace('١', '۱').Replace('٢', '۲').Replace('٣', '۳').Replace('٤', '۴').
                Replace('٥', '۵').Replace('٦', '۶').Replace('٧', '۷').Replace('٨', '۸').Replace('٩', '۹');
        }

        public bool Schema()
        {
            try
            {
                // The connection is closed and reopened so the schema is read over a fresh
                // connection.
                if (_sqlCon.State == ConnectionState.Open)
                {
                    _sqlCon.Close();
                }
                _sqlCon.Open();
                // Only dtCol is examined below.
                var dtCol = _sqlCon.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, "Foroush_Detail", null });
                var dtCol_k = _sqlCon.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, "Kharid_Detail", null });
                var dtCol_g = _sqlCon.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, "Gharardad_Detail", null });
                var dtCol_e = _sqlCon.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, "Emtenae_Detail", null });
                _sqlCon.Close();
                // Counts schema rows for Foroush_Detail; only the 19th row's DATA_TYPE decides the
                // result.
                int i = 0;
                foreach (DataRow row in dtCol.Rows)
                {
                    i++;
                    string strType = row["DATA_TYPE"].ToString();
                    if (i == 19)
                    {
                        // Returns true only when that row's code is 130. Fewer than 19 rows, any
                        // other code, or any exception gives false.
                        if(strType =="130")
                        {
                            return true;
                        }
                    }
                }
                _sqlCon.Close();
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
