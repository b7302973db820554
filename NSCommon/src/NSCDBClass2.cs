using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace NSCommon
{
    /// <summary>
    /// Base of the persisted classes: one object is one row of the table its class registered
    /// with Initialize (or of the one its TableName names). The columns are kept in the public fields, in the properties marked
    /// [NSSerializedField], and in the class's other fields, of the same name (case is ignored);
    /// members that are not columns of the table are left alone. The key column is an identity: a
    /// key of 0 means a new row.
    /// </summary>
    public class NSCDBClass2
    {
        class Mapping
        {
            public string ConnectionString, Table, Key;
        }

        static readonly Dictionary<Type, Mapping> mappings = new Dictionary<Type, Mapping>();
        static readonly Dictionary<Type, Dictionary<string, MemberInfo>> members = new Dictionary<Type, Dictionary<string, MemberInfo>>();
        static readonly Dictionary<string, string[]> columns = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
        static string tmpConnectionString;

        DataTable cursor;

        /// <summary>A new record starts empty, as MakeEmpty leaves it (the records read their strings right after new).</summary>
        public NSCDBClass2()
        {
            MakeEmpty();
        }
        int cursorPos;

        /// <summary>
        /// When set (SetTransaction), loads, saves and deletes run on this open connection inside
        /// this transaction, and errors go to ErrorHandler.
        /// </summary>
        public SqlConnection Connection { get; set; }
        public SqlTransaction Transaction { get; set; }
        public Action<Exception> ErrorHandler { get; set; }

        /// <summary>
        /// Registers the table of a class; called from each persisted class's static constructor.
        /// </summary>
        public static void Initialize(Type type, string connectionString, string tableName, string keyField)
        {
            lock (mappings)
                mappings[type] = new Mapping { ConnectionString = connectionString, Table = tableName, Key = keyField };
        }

        /// <summary>
        /// Sends every class to another database (another fiscal year) until called with null.
        /// </summary>
        public static void SetTmpConnectionString(string connectionString)
        {
            tmpConnectionString = connectionString;
        }

        public static string GetTableName(Type type)
        {
            Mapping m = GetMapping(type);
            return m == null ? null : m.Table;
        }

        /// <summary>
        /// The table of this object's row: its class's table, unless the class keeps some of its
        /// rows in another table of the same columns.
        /// </summary>
        public virtual string TableName
        {
            get { return MappingOf(GetType()).Table; }
        }

        static Mapping GetMapping(Type type)
        {
            // A class registers in its static constructor, so that runs first; a class that did
            // not register uses its base's table.
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                RuntimeHelpers.RunClassConstructor(t.TypeHandle);
                lock (mappings)
                    if (mappings.TryGetValue(t, out Mapping m)) return m;
            }
            return null;
        }

        static Mapping MappingOf(Type type)
        {
            Mapping m = GetMapping(type);
            if (m == null) throw new InvalidOperationException(type.Name + " has no table: NSCDBClass2.Initialize was not called for it.");
            return m;
        }

        static string ConnectionStringOf(Mapping m)
        {
            return tmpConnectionString ?? m.ConnectionString;
        }

        static Dictionary<string, MemberInfo> MembersOf(Type type)
        {
            lock (members)
            {
                if (members.TryGetValue(type, out Dictionary<string, MemberInfo> d)) return d;
                d = new Dictionary<string, MemberInfo>(StringComparer.OrdinalIgnoreCase);
                foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
                    if (!f.IsInitOnly && !f.IsLiteral && !d.ContainsKey(f.Name)) d[f.Name] = f;
                foreach (PropertyInfo p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                    if (p.IsDefined(typeof(NSSerializedFieldAttribute), true) && p.GetSetMethod(true) != null
                        && p.GetIndexParameters().Length == 0 && !d.ContainsKey(p.Name))
                        d[p.Name] = p;
                foreach (FieldInfo f in type.GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
                    if (!f.IsInitOnly && !d.ContainsKey(f.Name)) d[f.Name] = f;
                members[type] = d;
                return d;
            }
        }

        static Type MemberType(MemberInfo m)
        {
            return m is FieldInfo f ? f.FieldType : ((PropertyInfo)m).PropertyType;
        }

        object GetMember(MemberInfo m)
        {
            return m is FieldInfo f ? f.GetValue(this) : ((PropertyInfo)m).GetValue(this, null);
        }

        void SetMember(MemberInfo m, object value)
        {
            if (m is FieldInfo f) f.SetValue(this, value);
            else ((PropertyInfo)m).GetSetMethod(true).Invoke(this, new[] { value });
        }

        static object ToMemberType(object value, Type type)
        {
            // A NULL column reads as the empty value MakeEmpty gives: "" for text.
            if (value == null || value is DBNull)
                return type == typeof(string) ? "" : type.IsValueType ? Activator.CreateInstance(type) : null;
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (t.IsInstanceOfType(value)) return value;
            if (t.IsEnum) return Enum.ToObject(t, Convert.ChangeType(value, Enum.GetUnderlyingType(t), CultureInfo.InvariantCulture));
            return Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
        }

        static object ToColumnValue(object value)
        {
            if (value == null) return DBNull.Value;
            if (value is Enum) return Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()), CultureInfo.InvariantCulture);
            return value;
        }

        /// <summary>
        /// Runs a command on the transaction's connection, or on a connection of its own.
        /// </summary>
        T Run<T>(Mapping m, string sql, SqlParameter[] parameters, Func<SqlCommand, T> action)
        {
            SqlConnection con = Connection ?? new SqlConnection(ConnectionStringOf(m));
            try
            {
                if (Connection == null) con.Open();
                using (SqlCommand cmd = new SqlCommand(sql, con, Connection == null ? null : Transaction))
                {
                    if (parameters != null) cmd.Parameters.AddRange(parameters);
                    try { return action(cmd); }
                    finally { cmd.Parameters.Clear(); }
                }
            }
            finally
            {
                if (Connection == null) con.Dispose();
            }
        }

        bool Fail(Exception ex)
        {
            if (ErrorHandler != null) ErrorHandler(ex);
            else Trace.TraceError(GetType().Name + ": " + ex.Message);
            return false;
        }

        /// <summary>
        /// The table's column names, read once per database.
        /// </summary>
        string[] ColumnsOf(Mapping m, string table)
        {
            string cacheKey = ConnectionStringOf(m) + "|" + table;
            lock (columns)
                if (columns.TryGetValue(cacheKey, out string[] c)) return c;
            string[] names = Run(m, "SELECT TOP 0 * FROM [" + table + "]", null, cmd =>
            {
                using (SqlDataReader r = cmd.ExecuteReader())
                {
                    string[] n = new string[r.FieldCount];
                    for (int i = 0; i < n.Length; i++) n[i] = r.GetName(i);
                    return n;
                }
            });
            lock (columns) columns[cacheKey] = names;
            return names;
        }

        void Fill(DataRow row)
        {
            Dictionary<string, MemberInfo> d = MembersOf(GetType());
            foreach (DataColumn c in row.Table.Columns)
                if (d.TryGetValue(c.ColumnName, out MemberInfo m))
                    SetMember(m, ToMemberType(row[c], MemberType(m)));
        }

        public virtual bool Load(int id)
        {
            Mapping m = MappingOf(GetType());
            return Load("WHERE [" + m.Key + "] = @NSKey", new[] { new SqlParameter("@NSKey", id) }, false);
        }

        /// <summary>
        /// Loads the first row of the table that the tail of the query (a "where ..." and/or
        /// "order by ...") gives. With keepCursor the other rows are kept for LoadNext.
        /// </summary>
        public virtual bool Load(string where, SqlParameter[] parameters, bool keepCursor = false)
        {
            cursor = null;
            Mapping m = MappingOf(GetType());
            try
            {
                string sql = "SELECT " + (keepCursor ? "" : "TOP 1 ") + "* FROM [" + TableName + "] " + where;
                DataTable t = Run(m, sql, parameters, cmd =>
                {
                    DataTable dt = new DataTable();
                    new SqlDataAdapter(cmd).Fill(dt);
                    return dt;
                });
                if (t.Rows.Count == 0) return false;
                Fill(t.Rows[0]);
                if (keepCursor)
                {
                    cursor = t;
                    cursorPos = 0;
                }
                return true;
            }
            catch (Exception ex)
            {
                return Fail(ex);
            }
        }

        /// <summary>
        /// Moves to the next row of the last Load(..., true); false after the last one.
        /// </summary>
        public bool LoadNext()
        {
            if (cursor == null || cursorPos + 1 >= cursor.Rows.Count)
            {
                cursor = null;
                return false;
            }
            Fill(cursor.Rows[++cursorPos]);
            return true;
        }

        /// <summary>
        /// Inserts the row when its key is 0 (and reads the new key back), else updates it.
        /// </summary>
        public virtual bool Save()
        {
            Mapping m = MappingOf(GetType());
            try
            {
                Dictionary<string, MemberInfo> d = MembersOf(GetType());
                MemberInfo key = d[m.Key];
                List<string> cols = new List<string>();
                List<SqlParameter> ps = new List<SqlParameter>();
                string table = TableName;
                foreach (string c in ColumnsOf(m, table))
                    if (!string.Equals(c, m.Key, StringComparison.OrdinalIgnoreCase) && d.TryGetValue(c, out MemberInfo mi))
                    {
                        cols.Add(c);
                        ps.Add(new SqlParameter("@p" + ps.Count, ToColumnValue(GetMember(mi))));
                    }
                long id = Convert.ToInt64(GetMember(key), CultureInfo.InvariantCulture);
                if (id == 0)
                {
                    string sql = "INSERT INTO [" + table + "] ([" + string.Join("], [", cols) + "]) VALUES ("
                        + string.Join(", ", ps.ConvertAll(p => p.ParameterName)) + "); SELECT CAST(SCOPE_IDENTITY() AS int)";
                    if (cols.Count == 0) sql = "INSERT INTO [" + table + "] DEFAULT VALUES; SELECT CAST(SCOPE_IDENTITY() AS int)";
                    object newId = Run(m, sql, ps.ToArray(), cmd => cmd.ExecuteScalar());
                    SetMember(key, ToMemberType(newId, MemberType(key)));
                    return true;
                }
                List<string> sets = new List<string>();
                for (int i = 0; i < cols.Count; i++) sets.Add("[" + cols[i] + "] = " + ps[i].ParameterName);
                ps.Add(new SqlParameter("@NSKey", ToColumnValue(GetMember(key))));
                string update = "UPDATE [" + table + "] SET " + string.Join(", ", sets) + " WHERE [" + m.Key + "] = @NSKey";
                return Run(m, update, ps.ToArray(), cmd => cmd.ExecuteNonQuery()) > 0;
            }
            catch (Exception ex)
            {
                return Fail(ex);
            }
        }

        /// <summary>
        /// Deletes this object's row; false when there was none or it could not be deleted.
        /// </summary>
        public virtual bool Delete()
        {
            return DeleteRow();
        }

        /// <summary>
        /// Deletes this object's row inside the given transaction.
        /// </summary>
        public virtual bool Delete(SqlConnection connection, SqlTransaction transaction)
        {
            SetTransaction(connection, transaction, ErrorHandler);
            return DeleteRow();
        }

        bool DeleteRow()
        {
            Mapping m = MappingOf(GetType());
            try
            {
                object id = ToColumnValue(GetMember(MembersOf(GetType())[m.Key]));
                return Run(m, "DELETE FROM [" + TableName + "] WHERE [" + m.Key + "] = @NSKey",
                    new[] { new SqlParameter("@NSKey", id) }, cmd => cmd.ExecuteNonQuery()) > 0;
            }
            catch (Exception ex)
            {
                return Fail(ex);
            }
        }

        /// <summary>
        /// Deletes the rows of the type's table that the "where ..." clause selects; true when the
        /// statement ran (also when no row matched).
        /// </summary>
        public static bool Delete(string where, Type type)
        {
            NSCDBClass2 o = new NSCDBClass2();
            Mapping m = MappingOf(type);
            try
            {
                o.Run(m, "DELETE FROM [" + m.Table + "] " + where, null, cmd => cmd.ExecuteNonQuery());
                return true;
            }
            catch (Exception ex)
            {
                return o.Fail(ex);
            }
        }

        public void SetTransaction(SqlConnection connection, SqlTransaction transaction, Action<Exception> errorHandler)
        {
            Connection = connection;
            Transaction = transaction;
            ErrorHandler = errorHandler;
        }

        /// <summary>
        /// Resets the public fields and marked properties: the key to 0, texts to "", the rest to
        /// their type's default. A class's other fields are its own to reset.
        /// </summary>
        public virtual void MakeEmpty()
        {
            foreach (MemberInfo m in MembersOf(GetType()).Values)
            {
                if (m is FieldInfo fi && !fi.IsPublic) continue;
                Type t = MemberType(m);
                SetMember(m, t == typeof(string) ? "" : (t.IsValueType ? Activator.CreateInstance(t) : null));
            }
        }

        public virtual bool IsValid(out string msg, out int errorCode, bool showError)
        {
            msg = "";
            errorCode = 0;
            return true;
        }

        public bool IsValid(bool showError)
        {
            return IsValid(out string msg, out int errorCode, showError);
        }

        public bool IsValid()
        {
            return IsValid(true);
        }

        public virtual bool IsDeletable(out string msg, out int errorCode, bool showError)
        {
            msg = "";
            errorCode = 0;
            return true;
        }

        public bool IsDeletable(bool showError)
        {
            return IsDeletable(out string msg, out int errorCode, showError);
        }
    }
}
