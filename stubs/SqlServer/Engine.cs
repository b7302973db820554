// SQL Server stand-in written for this program: one client session. Runs T-SQL batches statement by statement
// on the session's SQLite database (variables, IF/WHILE, procedures and functions interpreted here), keeps the catalog
// of declared SQL Server types (table __columns) and routines (table __routines) in each database file, and answers
// the server-level statements (CREATE DATABASE, FOR ATTACH, BACKUP/RESTORE as file copies, sys.databases).
using System.Globalization;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

/// <summary>
/// Interprets parsed T-SQL for one client session on top of SQLite. Each statement is either
/// translated to SQLite SQL or run directly by this code. Each database file keeps catalog tables
/// with the declared SQL Server column types and the text of its routines. A version counter per
/// database, shared by all sessions, makes a session reload that catalog after another session
/// changes it. Compared with SQL Server, many statements are accepted and do nothing, and several
/// system values are fixed.
/// </summary>
interface ISink
{
    void Rows(List<Col> cols, List<object[]> rows);
    void Done(long count, bool select);
}

class Frame
{
    public readonly Dictionary<string, (SqlT t, object v)> Vars = new(StringComparer.OrdinalIgnoreCase);
    public Engine En;
    public (SqlT t, object v) Get(string n) => Vars.TryGetValue(n, out var x) ? x : throw new SqlError(137, $"Must declare the scalar variable \"{n}\".");
    public void Set(string n, object v) { var x = Get(n); Vars[n] = (x.t, Conv.Store(v, x.t)); }
    public (SqlT t, object v) Global(string n) => n.ToUpperInvariant() switch
    {
        "@@ROWCOUNT" => (SqlT.Int, En.RowCount), "@@IDENTITY" => (SqlT.Dec(38, 0), En.Identity), "@@TRANCOUNT" => (SqlT.Int, (long)En.TranCount),
        "@@SPID" => (SqlT.Int, 51L), "@@VERSION" => (SqlT.NVarChar, "Microsoft SQL Server 2008 R2 (stand-in on SQLite)"),
        "@@SERVERNAME" => (SqlT.NVarChar, "127.0.0.1"), "@@ERROR" => (SqlT.Int, 0L),
        _ => throw SqlError.NotSupported(n)
    };
}

class ReturnEx : Exception { public object V; public ReturnEx(object v) { V = v; } }

class Engine
{
    public static string Dir;
    static readonly object DbLock = new();
    static readonly Dictionary<string, int> Versions = new(StringComparer.OrdinalIgnoreCase);
    public string Db = "master"; public SqliteConnection Conn; public long RowCount; public object Identity; public int TranCount;
    int seenVersion = -1;
    readonly Dictionary<string, List<Col>> colCache = new(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<string, (string kind, string text)> routines = new(StringComparer.OrdinalIgnoreCase);
    readonly HashSet<string> attached = new(StringComparer.OrdinalIgnoreCase);
    public ISink Sink; public Frame CurFrame; public bool InProc; public byte LastEnd = 9;

    // ---------- databases ----------
    static string Registry => Path.Combine(Dir, "attached.tsv");
    public static Dictionary<string, string> Databases()
    {
        // the data folder's <name>.mdf files, and the files attached under a name of their own (attached.tsv)
        var d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        var reg = File.Exists(Registry) ? File.ReadAllLines(Registry).Select(l => l.Split('\t')).Where(p => p.Length == 2 && File.Exists(p[1])).ToList() : new();
        foreach (var f in Directory.GetFiles(Dir, "*.mdf")) if (!reg.Any(p => p[1] == f)) d[Path.GetFileNameWithoutExtension(f)] = f;
        foreach (var p in reg) d[p[0]] = p[1];
        return d;
    }
    static string PathOf(string db) => Databases().TryGetValue(db, out var p) ? p : null;
    static SqliteConnection OpenFile(string path)
    {
        var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false, DefaultTimeout = 60 }.ToString());
        c.Open();
        return Init(c);
    }
    static SqliteConnection Init(SqliteConnection c)
    {
        using var cmd = c.CreateCommand();
        cmd.CommandText = "CREATE TABLE IF NOT EXISTS __columns(tbl TEXT COLLATE NOCASE, col TEXT COLLATE NOCASE, type TEXT, ident INTEGER, ord INTEGER, def TEXT, PRIMARY KEY(tbl, col));" +
            "CREATE TABLE IF NOT EXISTS __routines(name TEXT COLLATE NOCASE PRIMARY KEY, kind TEXT, body TEXT);";
        cmd.ExecuteNonQuery();
        cmd.CommandText = "SELECT COUNT(*) FROM pragma_table_info('__columns') WHERE name = 'def'";
        if ((long)cmd.ExecuteScalar() == 0) { cmd.CommandText = "ALTER TABLE __columns ADD COLUMN def TEXT"; cmd.ExecuteNonQuery(); }
        return c;
    }
    public void Use(string db)
    {
        string path = Eq(db, "master") ? ":memory:" : PathOf(db) ?? throw new SqlError(4060, $"Cannot open database \"{db}\" requested by the login. The login failed.", 11);
        Conn?.Dispose();
        Conn = OpenFile(path);
        Run("PRAGMA foreign_keys = ON");
        Db = Eq(db, "master") ? "master" : Databases().Keys.First(k => Eq(k, db));
        attached.Clear(); seenVersion = -1; Functions.Register(this);
        Refresh();
    }
    static bool Eq(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
    static int Version(string db) { lock (DbLock) return Versions.TryGetValue(db, out var v) ? v : 0; }
    void Changed() { lock (DbLock) Versions[Db] = Version(Db) + 1; }
    void Refresh()
    {
        int v = Version(Db);
        if (v == seenVersion) return;
        seenVersion = v; colCache.Clear(); routines.Clear();
        if (Db == "master") return;
        using var cmd = Conn.CreateCommand(); cmd.CommandText = "SELECT name, kind, body FROM main.__routines";
        using var r = cmd.ExecuteReader();
        while (r.Read()) routines[r.GetString(0)] = (r.GetString(1), r.GetString(2));
        foreach (var kv in routines.Where(k => k.Value.kind == "FN")) Functions.RegisterUdf(this, kv.Key);
    }

    // SQLite schema name for a database prefix (attaching the other database when needed)
    public string AttachFor(string db)
    {
        if (db == null || Eq(db, Db)) return null;
        if (Eq(db, "master") || Eq(db, "tempdb")) return "main";
        if (attached.Add(db)) Run("ATTACH DATABASE " + Translator.Lit(PathOf(db) ?? throw new SqlError(911, $"Database '{db}' does not exist.")) + " AS " + Translator.Q(db));
        return db;
    }
    public List<Col> Columns(string schema, string table)
    {
        string key = (schema ?? "main") + "." + table;
        if (colCache.TryGetValue(key, out var c)) return c;
        string s = Translator.Q(schema ?? "main");
        var rows = Query($"SELECT col, type FROM {s}.__columns WHERE tbl = @p0 ORDER BY ord", table);
        if (rows.Count == 0) return null;
        return colCache[key] = rows.Select(r => new Col((string)r[0], SqlT.Parse((string)r[1]))).ToList();
    }
    public bool IsIdentity(string schema, string table, string col) =>
        Query($"SELECT ident FROM {Translator.Q(schema ?? "main")}.__columns WHERE tbl = @p0 AND col = @p1", table, col).FirstOrDefault()?[0] is long l && l != 0;
    string IdentityCol(string schema, string table) =>
        Query($"SELECT col FROM {Translator.Q(schema ?? "main")}.__columns WHERE tbl = @p0 AND ident = 1", table).FirstOrDefault()?[0] as string;
    // defaults added by ALTER TABLE ... ADD DEFAULT ... FOR col (SQLite can't add them to an existing column)
    public Dictionary<string, string> Defaults(string schema, string table) =>
        Query($"SELECT col, def FROM {Translator.Q(schema ?? "main")}.__columns WHERE tbl = @p0 AND def IS NOT NULL", table).ToDictionary(r => (string)r[0], r => (string)r[1], StringComparer.OrdinalIgnoreCase);
    public object IdentCurrent(string table) => Query("SELECT seq FROM sqlite_sequence WHERE name = @p0", Strip(table)).FirstOrDefault()?[0];
    public object DbId(string name) => Eq(name, "master") ? 1L : Databases().Keys.OrderBy(k => k, StringComparer.OrdinalIgnoreCase).Select((k, i) => (k, i)).Where(x => Eq(x.k, name)).Select(x => (object)(5L + x.i)).FirstOrDefault();
    public object ObjectId(string name)
    {
        name = Strip(name);
        var r = Query("SELECT rowid FROM sqlite_master WHERE name = @p0 COLLATE NOCASE UNION ALL SELECT 100000 + rowid FROM __routines WHERE name = @p0", name);
        return r.Count > 0 ? r[0][0] : null;
    }
    static string Strip(string n) => n.Split('.').Last().Trim('[', ']');
    public SqlT ScalarFunction(string name) =>
        routines.TryGetValue(name, out var r) && r.kind == "FN" ? SqlT.From(((ScalarFunctionReturnType)Def(name).ReturnType).DataType) : null;
    static readonly Dictionary<string, TSqlFragment> parsed = new();
    public static TSqlScript Parse(string sql)
    {
        lock (parsed) if (parsed.TryGetValue(sql, out var f)) return (TSqlScript)f;
        var p = new TSql160Parser(true);
        var frag = p.Parse(new StringReader(sql), out var errs);
        if (errs.Count > 0) throw new SqlError(102, $"Incorrect syntax near line {errs[0].Line}: {errs[0].Message}", 15);
        lock (parsed) { if (parsed.Count > 2000) parsed.Clear(); if (sql.Length < 20000) parsed[sql] = frag; }
        return (TSqlScript)frag;
    }
    public FunctionStatementBody Def(string name) => (FunctionStatementBody)Parse(routines[name].text).Batches[0].Statements[0];
    public (FunctionStatementBody, SelectStatement) InlineFunction(string name)
    {
        if (!routines.ContainsKey(name)) throw new SqlError(208, $"Invalid object name '{name}'.");
        var d = Def(name);
        return d.ReturnType is SelectFunctionReturnType s ? (d, s.SelectStatement) : throw SqlError.NotSupported("multi-statement table-valued functions");
    }

    // ---------- plain SQLite access ----------
    public List<object[]> Query(string sql, params object[] ps) => Query(sql, ps.Select((p, i) => ("@p" + i, p)).ToDictionary(x => x.Item1, x => x.p));
    public List<object[]> Query(string sql, Dictionary<string, object> ps)
    {
        using var cmd = Cmd(sql, ps); using var r = cmd.ExecuteReader();
        var rows = new List<object[]>();
        while (r.Read()) { var a = new object[r.FieldCount]; r.GetValues(a); for (int i = 0; i < a.Length; i++) if (a[i] is DBNull) a[i] = null; rows.Add(a); }
        return rows;
    }
    public int Run(string sql, Dictionary<string, object> ps = null) { using var cmd = Cmd(sql, ps); return cmd.ExecuteNonQuery(); }
    SqliteCommand Cmd(string sql, Dictionary<string, object> ps)
    {
        var cmd = Conn.CreateCommand(); cmd.CommandText = sql;
        if (ps != null) foreach (var kv in ps) if (sql.Contains(kv.Key)) cmd.Parameters.AddWithValue(kv.Key, kv.Value ?? DBNull.Value);
        return cmd;
    }

    // ---------- running T-SQL ----------
    static readonly bool Trace = Environment.GetEnvironmentVariable("SQLSTANDIN_TRACE") == "1";
    public void Batch(string sql, Frame f)
    {
        if (Trace) Console.WriteLine($"[{Db}] {sql}\n  with {string.Join(", ", f.Vars.Select(v => v.Key + "=" + v.Value.v))}");
        foreach (var b in Parse(sql).Batches) Statements(b.Statements, f);
    }
    public void Statements(IEnumerable<TSqlStatement> sts, Frame f) { foreach (var s in sts) Stmt(s, f); }
    public Frame NewFrame() => new Frame { En = this };

    void Stmt(TSqlStatement st, Frame f)
    {
        Refresh();
        switch (st)
        {
            case SelectStatement s:
                {
                    if (s.Into != null) throw SqlError.NotSupported("SELECT INTO");
                    var tr = new Translator(this, f); string sql = tr.Select(s, out var cols);
                    if (tr.NeedSys) FillSys();
                    var keep = CurFrame; CurFrame = f; List<object[]> rows;
                    try { rows = Query(sql, tr.Params); } finally { CurFrame = keep; }
                    if (tr.Assigns != null) { RowCount = rows.Count; return; }
                    RowCount = rows.Count;
                    Sink.Rows(cols, rows); Sink.Done(rows.Count, true);
                    return;
                }
            case InsertStatement i:
                {
                    var tr = new Translator(this, f); string sql = tr.Insert(i.InsertSpecification, out var table);
                    string db = AttachFor((i.InsertSpecification.Target as NamedTableReference)?.SchemaObject.DatabaseIdentifier?.Value);
                    int n = Run(sql, tr.Params); Count(n);
                    if (n > 0 && IdentityCol(db, table) != null) Identity = Query("SELECT last_insert_rowid()")[0][0];
                    return;
                }
            case UpdateStatement u: { var tr = new Translator(this, f); string sql = tr.Update(u.UpdateSpecification, out _); Count(Run(sql, tr.Params)); return; }
            case DeleteStatement d: { var tr = new Translator(this, f); string sql = tr.Delete(d.DeleteSpecification, out _); Count(Run(sql, tr.Params)); return; }
            case DeclareVariableStatement d:
                foreach (var v in d.Declarations)
                {
                    if (v.DataType == null) throw SqlError.NotSupported("table variables");
                    var t = SqlT.From(v.DataType); f.Vars[v.VariableName.Value] = (t, null);
                    if (v.Value != null) f.Set(v.VariableName.Value, Eval(v.Value, f).v);
                }
                return;
            case SetVariableStatement sv:
                {
                    if (sv.Expression == null) throw SqlError.NotSupported("this SET");
                    var val = Eval(sv.Expression, f);
                    if (sv.AssignmentKind != AssignmentKind.Equals)
                    {
                        var tr = new Translator(this, f); var x = tr.Compound(sv.AssignmentKind, tr.E(sv.Variable, null), tr.E(sv.Expression, null));
                        val = (x.t, Query("SELECT " + x.s, tr.Params)[0][0]);
                    }
                    f.Set(sv.Variable.Name, val.v); return;
                }
            case IfStatement i:
                if (Test(i.Predicate, f)) Stmt(i.ThenStatement, f); else if (i.ElseStatement != null) Stmt(i.ElseStatement, f);
                return;
            case WhileStatement w:
                for (int guard = 0; Test(w.Predicate, f); guard++)
                {
                    // A WHILE that runs past a million rounds stops with an error here, while SQL
                    // Server sets no such limit.
                    if (guard > 1000000) throw SqlError.NotSupported("endless WHILE");
                    try { Stmt(w.Statement, f); } catch (BreakEx) { break; } catch (ContinueEx) { }
                }
                return;
            case BreakStatement: throw new BreakEx();
            case ContinueStatement: throw new ContinueEx();
            case BeginEndBlockStatement b: Statements(b.StatementList.Statements, f); return;
            case ReturnStatement r: throw new ReturnEx(r.Expression == null ? null : Eval(r.Expression, f).v);
            // PRINT is dropped here, whereas SQL Server sends its text to the client as an
            // informational message.
            case PrintStatement: return;
            // These SET statements are accepted and ignored. For example, SET NOCOUNT ON still
            // leaves row counts going to the sink, and SET ROWCOUNT does not cap the rows
            // returned, as both do in SQL Server.
            case PredicateSetStatement or SetOnOffStatement or SetRowCountStatement or SetTransactionIsolationLevelStatement or SetIdentityInsertStatement
                or SetCommandStatement: return;
            case BeginTransactionStatement: Begin(); return;
            case CommitTransactionStatement: Commit(); return;
            case RollbackTransactionStatement: Rollback(); return;
            // SAVE TRANSACTION sets no savepoint here, so a later ROLLBACK cannot return to it as
            // SQL Server would.
            case SaveTransactionStatement: return;
            case UseStatement u: Use(u.DatabaseName.Value); return;
            case ExecuteStatement e: Execute(e.ExecuteSpecification, f); return;
            case CreateTableStatement c: CreateTable(c, f); return;
            case AlterTableAddTableElementStatement a: AlterAdd(a, f); return;
            case AlterTableAlterColumnStatement a:
                // Only the declared type in the catalog changes here. The SQLite column and its
                // stored values are left as they are, whereas SQL Server converts the existing
                // data to the new type.
                Run("UPDATE __columns SET type = @p0 WHERE tbl = @p1 AND col = @p2", new() { ["@p0"] = SqlT.From(a.DataType).ToString(), ["@p1"] = a.SchemaObjectName.BaseIdentifier.Value, ["@p2"] = a.ColumnIdentifier.Value });
                Changed(); return;
            case AlterTableDropTableElementStatement a:
                foreach (var el in a.AlterTableDropTableElements.Where(x => x.TableElementType == TableElementType.Column))
                {
                    Run($"ALTER TABLE {Translator.Q(a.SchemaObjectName.BaseIdentifier.Value)} DROP COLUMN {Translator.Q(el.Name.Value)}");
                    Run("DELETE FROM __columns WHERE tbl = @p0 AND col = @p1", new() { ["@p0"] = a.SchemaObjectName.BaseIdentifier.Value, ["@p1"] = el.Name.Value });
                }
                Changed(); return;
            case AlterTableConstraintModificationStatement or AlterAuthorizationStatement or CreateQueueStatement or CreateServiceStatement
                or AlterDatabaseStatement or CreateStatisticsStatement or UpdateStatisticsStatement or CreateFullTextCatalogStatement or CreateFullTextIndexStatement:
                return;
            case DropTableStatement d: Drop(d.Objects, "TABLE", d.IsIfExists); return;
            case DropViewStatement d: Drop(d.Objects, "VIEW", d.IsIfExists); return;
            case DropProcedureStatement d: Drop(d.Objects, "P", d.IsIfExists); return;
            case DropFunctionStatement d: Drop(d.Objects, "FN", d.IsIfExists); return;
            case TruncateTableStatement t:
                // Deleting the sequence row makes the next identity value 1, even for a table
                // declared with another seed, whereas SQL Server's TRUNCATE TABLE restarts at the
                // declared seed.
                Run($"DELETE FROM {Translator.Q(t.TableName.BaseIdentifier.Value)}"); Run("DELETE FROM sqlite_sequence WHERE name = @p0", new() { ["@p0"] = t.TableName.BaseIdentifier.Value });
                return;
            case CreateIndexStatement ci:
                // IF NOT EXISTS makes a repeated CREATE INDEX silently succeed, while SQL Server
                // rejects a duplicate index name on the same table.
                Run($"CREATE {(ci.Unique ? "UNIQUE " : "")}INDEX IF NOT EXISTS {Translator.Q(ci.OnName.BaseIdentifier.Value + "_" + ci.Name.Value)} ON {Translator.Q(ci.OnName.BaseIdentifier.Value)} ("
                    + string.Join(", ", ci.Columns.Select(c => Translator.Q(c.Column.MultiPartIdentifier.Identifiers.Last().Value))) + ")");
                return;
            case ViewStatementBody v: CreateView(v, f); return;
            case ProcedureStatementBody or FunctionStatementBody: CreateRoutine(st); return;
            case CreateDatabaseStatement c: CreateDatabase(c); return;
            case BackupDatabaseStatement b: Backup(b.DatabaseName.Value, Device(b.Devices), true); return;
            case RestoreStatement r when r.Kind == RestoreStatementKind.Database: Backup(r.DatabaseName.Value, Device(r.Devices), false); return;
            case DbccStatement d when d.Command == DbccCommand.ShrinkDatabase:
                {
                    string db = d.Literals.Count > 0 ? Convert.ToString(Eval(d.Literals[0].Value, f).v) : Db;
                    if (Eq(db, "master") || Eq(db, "0")) return;
                    string path = PathOf(db) ?? throw new SqlError(911, $"Database '{db}' does not exist.");
                    if (Eq(db, Db)) Run("VACUUM"); else using (var c = OpenFile(path)) { using var cmd = c.CreateCommand(); cmd.CommandText = "VACUUM"; cmd.ExecuteNonQuery(); }
                    Sink.Rows(new() { new("DbId", new SqlT("smallint")), new("FileId", SqlT.Int), new("CurrentSize", SqlT.Int) }, new() { new object[] { DbId(db), 1L, new FileInfo(path).Length / 8192 } }); Sink.Done(1, true);
                    return;
                }
            // Every DBCC command other than SHRINKDATABASE is accepted and does nothing here.
            case DbccStatement: return;
        }
        throw SqlError.NotSupported("the statement " + st.GetType().Name);
    }
    class BreakEx : Exception { }
    class ContinueEx : Exception { }
    void Count(int n) { RowCount = n; Sink.Done(n, false); }
    bool Test(BooleanExpression b, Frame f)
    {
        var tr = new Translator(this, f); string sql = "SELECT CASE WHEN " + tr.B(b, null) + " THEN 1 ELSE 0 END";
        if (tr.NeedSys) FillSys();
        return (long)Query(sql, tr.Params)[0][0] == 1;
    }
    public (SqlT t, object v) Eval(ScalarExpression e, Frame f)
    {
        var tr = new Translator(this, f); var x = tr.E(e, null);
        return (x.t, Query("SELECT " + x.s, tr.Params)[0][0]);
    }

    // ---------- transactions ----------
    public void Begin() { if (TranCount++ == 0) Run("BEGIN IMMEDIATE"); }
    /// <summary>
    /// A COMMIT with no open transaction is ignored here, while SQL Server raises error 3902.
    /// </summary>
    public void Commit() { LastEnd = 9; if (TranCount > 0 && --TranCount == 0) Run("COMMIT"); }
    /// <summary>
    /// ROLLBACK always undoes the whole transaction here, even when a savepoint name is given. With
    /// no open transaction it does nothing, while SQL Server raises error 3903.
    /// </summary>
    public void Rollback() { LastEnd = 10; if (TranCount > 0) { TranCount = 0; Run("ROLLBACK"); } }

    // ---------- routines ----------
    // runs a stored procedure with named/positional arguments; returns its status; output values are written back into args
    public int Exec(string name, List<(string name, SqlT t, object v, bool output)> args)
    {
        name = Strip(name);
        if (Eq(name, "sp_executesql"))
        {
            var f = NewFrame();
            foreach (var a in args.Skip(2)) f.Vars[a.name] = (a.t, a.v);
            Batch((string)args[0].v, f);
            for (int i = 2; i < args.Count; i++) if (args[i].output) args[i] = (args[i].name, args[i].t, f.Vars[args[i].name].v, true);
            return 0;
        }
        // These system procedures return 0 without doing anything.
        if (Eq(name, "sp_fulltext_database") || Eq(name, "sp_changedbowner") || Eq(name, "sp_dboption")) return 0;
        if (!routines.TryGetValue(name, out var r) || r.kind != "P") throw new SqlError(2812, $"Could not find stored procedure '{name}'.");
        var p = (ProcedureStatementBody)Parse(r.text).Batches[0].Statements[0];
        var fr = NewFrame();
        for (int i = 0; i < p.Parameters.Count; i++)
        {
            var pp = p.Parameters[i]; var t = SqlT.From(pp.DataType);
            int k = args.FindIndex(a => Eq(a.name, pp.VariableName.Value));
            if (k < 0 && i < args.Count && string.IsNullOrEmpty(args[i].name)) k = i;
            fr.Vars[pp.VariableName.Value] = (t, Conv.Store(k >= 0 ? args[k].v : pp.Value != null ? Eval(pp.Value, fr).v : null, t));
        }
        int status = 0;
        try { Statements(p.StatementList.Statements, fr); } catch (ReturnEx e) { status = e.V == null ? 0 : (int)Convert.ToInt64(e.V); }
        for (int k = 0; k < args.Count; k++)
        {
            var pp = p.Parameters.FirstOrDefault(x => Eq(x.VariableName.Value, args[k].name)) ?? (k < p.Parameters.Count && string.IsNullOrEmpty(args[k].name) ? p.Parameters[k] : null);
            if (args[k].output && pp != null) args[k] = (args[k].name, args[k].t, fr.Vars[pp.VariableName.Value].v, true);
        }
        return status;
    }
    void Execute(ExecuteSpecification es, Frame f)
    {
        if (es.ExecutableEntity is ExecutableStringList sl)
        {
            var sb = string.Concat(sl.Strings.Select(s => (string)Conv.Store(Eval(s, f).v, SqlT.Max)));
            Batch(sb, NewFrame()); return;
        }
        var pr = (ExecutableProcedureReference)es.ExecutableEntity;
        var name = pr.ProcedureReference.ProcedureReference.Name.BaseIdentifier.Value;
        var args = pr.Parameters.Select(p => (p.Variable?.Name, (SqlT)null, p.ParameterValue is ColumnReferenceExpression c ? c.MultiPartIdentifier.Identifiers.Last().Value : p.ParameterValue is DefaultLiteral ? null : Eval(p.ParameterValue, f).v, p.IsOutput)).ToList();
        int status = Exec(name, args);
        for (int i = 0; i < args.Count; i++) if (args[i].IsOutput && pr.Parameters[i].ParameterValue is VariableReference vr) f.Set(vr.Name, args[i].Item3);
        if (es.Variable != null) f.Set(es.Variable.Name, (long)status);
    }
    // a user scalar function called from SQLite
    public object CallFunction(string name, object[] args)
    {
        var d = Def(name); var fr = NewFrame();
        for (int i = 0; i < d.Parameters.Count; i++)
        {
            var t = SqlT.From(d.Parameters[i].DataType);
            fr.Vars[d.Parameters[i].VariableName.Value] = (t, Conv.Store(i < args.Length ? args[i] : null, t));
        }
        var rt = SqlT.From(((ScalarFunctionReturnType)d.ReturnType).DataType);
        try { Statements(d.StatementList.Statements, fr); } catch (ReturnEx e) { return Conv.Store(e.V, rt); }
        return null;
    }
    void CreateRoutine(TSqlStatement st)
    {
        if (Db == "master") throw SqlError.NotSupported("routines in master");
        string text = st.ScriptTokenStream == null ? null : string.Concat(st.ScriptTokenStream.Skip(st.FirstTokenIndex).Take(st.LastTokenIndex - st.FirstTokenIndex + 1).Select(t => t.Text));
        var (name, kind) = st switch
        {
            ProcedureStatementBody p => (p.ProcedureReference.Name.BaseIdentifier.Value, "P"),
            FunctionStatementBody fn => (fn.Name.BaseIdentifier.Value, fn.ReturnType is ScalarFunctionReturnType ? "FN" : "TF"),
            _ => throw SqlError.NotSupported(st.GetType().Name)
        };
        bool alter = st is AlterProcedureStatement or AlterFunctionStatement or CreateOrAlterProcedureStatement or CreateOrAlterFunctionStatement;
        // keep it as a CREATE statement
        int at = text.IndexOf(st is ProcedureStatementBody ? "PROC" : "FUNCTION", StringComparison.OrdinalIgnoreCase);
        text = "CREATE " + text.Substring(at);
        if (!alter && routines.ContainsKey(name)) throw new SqlError(2714, $"There is already an object named '{name}' in the database.");
        Run("INSERT OR REPLACE INTO __routines(name, kind, body) VALUES (@p0, @p1, @p2)", new() { ["@p0"] = name, ["@p1"] = kind, ["@p2"] = text });
        Changed(); Refresh();
    }

    // ---------- tables and views ----------
    void CreateTable(CreateTableStatement c, Frame f)
    {
        if (Db == "master") throw SqlError.NotSupported("tables in master");
        string name = c.SchemaObjectName.BaseIdentifier.Value;
        if (name.StartsWith("#")) throw SqlError.NotSupported("temporary tables");
        if (Columns(null, name) != null) throw new SqlError(2714, $"There is already an object named '{name}' in the database.");
        var defs = new List<string>(); var meta = new List<(string, SqlT, bool)>();
        var pk = c.Definition.TableConstraints.OfType<UniqueConstraintDefinition>().FirstOrDefault(u => u.IsPrimaryKey)?.Columns.Select(x => x.Column.MultiPartIdentifier.Identifiers.Last().Value).ToList();
        var tr = new Translator(this, f) { Bare = true };
        tr.Own.Srcs.Add(new Src { Alias = name, Cols = c.Definition.ColumnDefinitions.Where(x => x.DataType != null).Select(x => new Col(x.ColumnIdentifier.Value, SqlT.From(x.DataType))).ToList() });
        foreach (var cd in c.Definition.ColumnDefinitions) { var (d, t, id) = ColumnDef(cd, tr, pk); defs.Add(d); meta.Add((cd.ColumnIdentifier.Value, t, id)); }
        // Only foreign keys with ON DELETE CASCADE become SQLite constraints. Other foreign keys
        // are not enforced, unlike in SQL Server.
        foreach (var fk in c.Definition.TableConstraints.OfType<ForeignKeyConstraintDefinition>().Where(k => k.DeleteAction == DeleteUpdateAction.Cascade))
            defs.Add("FOREIGN KEY (" + string.Join(", ", fk.Columns.Select(x => Translator.Q(x.Value))) + ") REFERENCES " + Translator.Q(fk.ReferenceTableName.BaseIdentifier.Value)
                + " (" + string.Join(", ", fk.ReferencedTableColumns.Select(x => Translator.Q(x.Value))) + ") ON DELETE CASCADE");
        bool idPk = meta.Any(m => m.Item3);
        foreach (var u in c.Definition.TableConstraints.OfType<UniqueConstraintDefinition>())
        {
            var cols = u.Columns.Select(x => Translator.Q(x.Column.MultiPartIdentifier.Identifiers.Last().Value));
            if (u.IsPrimaryKey && idPk && u.Columns.Count == 1 && meta.Any(m => m.Item3 && Eq(m.Item1, u.Columns[0].Column.MultiPartIdentifier.Identifiers.Last().Value))) continue;
            defs.Add((u.IsPrimaryKey && !idPk ? "PRIMARY KEY (" : "UNIQUE (") + string.Join(", ", cols) + ")");
        }
        Run($"CREATE TABLE {Translator.Q(name)} ({string.Join(", ", defs)})");
        var seed = c.Definition.ColumnDefinitions.FirstOrDefault(x => x.IdentityOptions?.IdentitySeed != null)?.IdentityOptions.IdentitySeed;
        // Only the identity seed is used, so values always grow by 1 whatever increment the column
        // declares.
        if (seed != null) Run("INSERT INTO sqlite_sequence(name, seq) VALUES (@p0, @p1)", new() { ["@p0"] = name, ["@p1"] = Convert.ToInt64(Eval(seed, f).v) - 1 });
        SaveColumns(name, meta, 0);
    }
    (string, SqlT, bool) ColumnDef(ColumnDefinition cd, Translator tr, List<string> pk)
    {
        string n = cd.ColumnIdentifier.Value;
        if (cd.ComputedColumnExpression != null)
        {
            var x = tr.E(cd.ComputedColumnExpression, tr.Own);
            return ($"{Translator.Q(n)} GENERATED ALWAYS AS ({x.s}) VIRTUAL", x.t ?? SqlT.NVarChar, false);
        }
        var t = SqlT.From(cd.DataType);
        bool ident = cd.IdentityOptions != null;
        if (ident) return ($"{Translator.Q(n)} INTEGER PRIMARY KEY AUTOINCREMENT", t, true);
        string s = Translator.Q(n) + " " + t.Affinity;
        foreach (var k in cd.Constraints)
        {
            if (k is NullableConstraintDefinition nc && !nc.Nullable) s += " NOT NULL";
            if (k is UniqueConstraintDefinition u) s += u.IsPrimaryKey ? " PRIMARY KEY" : " UNIQUE";
        }
        var def = cd.DefaultConstraint?.Expression;
        if (def != null) s += " DEFAULT " + DefaultSql(def, t);
        // A timestamp or rowversion column only gets random bytes when a row is inserted, whereas
        // SQL Server gives it a new value on every update of the row.
        if (t.N == "varbinary" && cd.DataType.Name.BaseIdentifier.Value.ToLowerInvariant() is "timestamp" or "rowversion") s += " DEFAULT (randomblob(8))";
        return (s, t, false);
    }
    string DefaultSql(ScalarExpression def, SqlT t)
    {
        while (def is ParenthesisExpression p) def = p.Expression;
        if (def is FunctionCall fc && fc.FunctionName.Value.ToLowerInvariant() is "getdate" or "sysdatetime") return "(strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'))";
        if (def is FunctionCall fc2 && fc2.FunctionName.Value.ToLowerInvariant() == "newid") return "(upper(hex(randomblob(16))))";
        var v = Eval(def, NewFrame());
        var sv = Conv.Store(v.v, t);
        return sv == null ? "NULL" : sv is string str ? Translator.Lit(str) : sv is byte[] bs ? "X'" + Convert.ToHexString(bs) + "'" : "(" + Convert.ToString(sv, CultureInfo.InvariantCulture) + ")";
    }
    void AlterAdd(AlterTableAddTableElementStatement a, Frame f)
    {
        string name = a.SchemaObjectName.BaseIdentifier.Value;
        var cols = Columns(null, name) ?? throw new SqlError(4902, $"Cannot find the object \"{name}\" because it does not exist or you do not have permissions.");
        var tr = new Translator(this, f); var meta = new List<(string, SqlT, bool)>();
        foreach (var cd in a.Definition.ColumnDefinitions)
        {
            var (d, t, id) = ColumnDef(cd, tr, null);
            if (id) throw SqlError.NotSupported("adding an identity column");
            Run($"ALTER TABLE {Translator.Q(name)} ADD COLUMN {d}"); meta.Add((cd.ColumnIdentifier.Value, t, false));
        }
        if (meta.Count > 0) SaveColumns(name, meta, cols.Count);
        foreach (var dc in a.Definition.TableConstraints.OfType<DefaultConstraintDefinition>())
        {
            var col = cols.FirstOrDefault(k => Eq(k.Name, dc.Column.Value)) ?? throw new SqlError(1752, $"Column '{dc.Column.Value}' in table '{name}' is invalid for creating a default constraint.");
            Run("UPDATE __columns SET def = @p0 WHERE tbl = @p1 AND col = @p2", new() { ["@p0"] = DefaultSql(dc.Expression, col.T), ["@p1"] = name, ["@p2"] = col.Name });
            Changed();
        }
    }
    void SaveColumns(string table, List<(string n, SqlT t, bool id)> meta, int ord)
    {
        foreach (var m in meta)
            Run("INSERT OR REPLACE INTO __columns(tbl, col, type, ident, ord) VALUES (@p0, @p1, @p2, @p3, @p4)",
                new() { ["@p0"] = table, ["@p1"] = m.n, ["@p2"] = m.t.ToString(), ["@p3"] = m.id ? 1 : 0, ["@p4"] = ord++ });
        Changed(); Refresh();
    }
    void CreateView(ViewStatementBody v, Frame f)
    {
        string name = v.SchemaObjectName.BaseIdentifier.Value;
        var tr = new Translator(this, f); string sql = tr.Select(v.SelectStatement, out var cols);
        if (tr.Params.Count > 0) throw SqlError.NotSupported("variables in views");
        if (v.Columns.Count > 0) cols = cols.Select((c, i) => new Col(v.Columns[i].Value, c.T)).ToList();
        if (v is AlterViewStatement or CreateOrAlterViewStatement) Drop1(name, "VIEW");
        else if (Columns(null, name) != null) throw new SqlError(2714, $"There is already an object named '{name}' in the database.");
        Run($"CREATE VIEW {Translator.Q(name)}{(v.Columns.Count > 0 ? "(" + string.Join(", ", v.Columns.Select(c => Translator.Q(c.Value))) + ")" : "")} AS {sql}");
        SaveColumns(name, cols.Select((c, i) => (c.Name == "" ? "c" + i : c.Name, c.T ?? SqlT.NVarChar, false)).ToList(), 0);
    }
    void Drop(IEnumerable<SchemaObjectName> names, string kind, bool ifExists)
    {
        foreach (var n in names)
        {
            string name = n.BaseIdentifier.Value;
            bool exists = kind is "TABLE" or "VIEW" ? Columns(null, name) != null : routines.ContainsKey(name);
            if (!exists) { if (ifExists) continue; throw new SqlError(3701, $"Cannot drop the {(kind == "P" ? "procedure" : kind == "FN" ? "function" : kind.ToLowerInvariant())} '{name}', because it does not exist or you do not have permission."); }
            Drop1(name, kind);
        }
    }
    void Drop1(string name, string kind)
    {
        if (kind is "TABLE" or "VIEW") { Run($"DROP {kind} IF EXISTS {Translator.Q(name)}"); Run("DELETE FROM __columns WHERE tbl = @p0", new() { ["@p0"] = name }); }
        else Run("DELETE FROM __routines WHERE name = @p0", new() { ["@p0"] = name });
        Changed(); Refresh();
    }

    // ---------- server level ----------
    public static (string, List<Col>) SysTable(string name) => name.ToLowerInvariant() switch
    {
        "databases" => ("temp.sys_databases", new() { new("name", new SqlT("nvarchar", 128)), new("database_id", SqlT.Int), new("create_date", SqlT.DateTime), new("state", new SqlT("tinyint")), new("state_desc", new SqlT("nvarchar", 60)) }),
        "master_files" => ("temp.sys_master_files", new() { new("database_id", SqlT.Int), new("file_id", SqlT.Int), new("type", new SqlT("tinyint")), new("name", new SqlT("nvarchar", 128)), new("physical_name", new SqlT("nvarchar", 260)) }),
        _ => throw SqlError.NotSupported("the catalog view sys." + name)
    };
    void FillSys()
    {
        Run("CREATE TEMP TABLE IF NOT EXISTS sys_databases(name TEXT COLLATE NOCASE, database_id INTEGER, create_date TEXT, state INTEGER, state_desc TEXT);" +
            "CREATE TEMP TABLE IF NOT EXISTS sys_master_files(database_id INTEGER, file_id INTEGER, type INTEGER, name TEXT COLLATE NOCASE, physical_name TEXT);" +
            "DELETE FROM temp.sys_databases; DELETE FROM temp.sys_master_files;");
        // Only master and the files of the data folder and registry are listed. Database ids are
        // numbered from 5 by sorted name, so they can shift when a database is added.
        Run("INSERT INTO temp.sys_databases VALUES ('master', 1, '2003-04-08 09:13:36.390', 0, 'ONLINE')");
        int id = 5;
        foreach (var kv in Databases().OrderBy(k => k.Key, StringComparer.OrdinalIgnoreCase))
        {
            var ps = new Dictionary<string, object> { ["@p0"] = kv.Key, ["@p1"] = (long)id, ["@p2"] = Conv.Date(File.GetCreationTime(kv.Value)), ["@p3"] = kv.Value };
            Run("INSERT INTO temp.sys_databases VALUES (@p0, @p1, @p2, 0, 'ONLINE'); INSERT INTO temp.sys_master_files VALUES (@p1, 1, 0, @p0, @p3)", ps);
            id++;
        }
    }
    void CreateDatabase(CreateDatabaseStatement c)
    {
        string name = c.DatabaseName.Value;
        if (Eq(name, "master") || PathOf(name) != null) throw new SqlError(1801, $"Database '{name}' already exists. Choose a different database name.");
        if (c.AttachMode == AttachMode.Attach || c.AttachMode == AttachMode.AttachRebuildLog)
        {
            var file = c.FileGroups.SelectMany(g => g.FileDeclarations).SelectMany(d => d.Options).OfType<FileNameFileDeclarationOption>().Select(o => o.OSFileName.Value).FirstOrDefault()
                ?? throw new SqlError(1813, "FOR ATTACH needs a FILENAME.");
            if (!File.Exists(file)) throw new SqlError(5120, $"Unable to open the physical file \"{file}\". Operating system error 2: \"2(The system cannot find the file specified.)\".");
            OpenFile(file).Dispose();
            lock (DbLock) File.AppendAllText(Registry, name + "\t" + Path.GetFullPath(file) + "\n");
            return;
        }
        // a FILENAME whose folder exists is honoured (and registered); otherwise the file goes into the data folder
        var want = c.FileGroups.SelectMany(g => g.FileDeclarations).SelectMany(d => d.Options).OfType<FileNameFileDeclarationOption>().Select(o => o.OSFileName.Value).FirstOrDefault();
        if (want != null && Path.IsPathRooted(want) && Directory.Exists(Path.GetDirectoryName(want)) && !File.Exists(want))
        {
            OpenFile(want).Dispose();
            lock (DbLock) File.AppendAllText(Registry, name + "\t" + Path.GetFullPath(want) + "\n");
            return;
        }
        OpenFile(Path.Combine(Dir, name + ".mdf")).Dispose();
    }
    static string Device(IList<DeviceInfo> d) => d.Count == 1 && d[0].PhysicalDevice is StringLiteral s ? s.Value : throw SqlError.NotSupported("this backup device");
    void Backup(string db, string file, bool backup)
    {
        string path = PathOf(db);
        if (backup)
        {
            if (path == null) throw new SqlError(911, $"Database '{db}' does not exist.");
            using var src = OpenFile(path); using var dst = new SqliteConnection("Data Source=" + file + ";Pooling=False"); dst.Open(); src.BackupDatabase(dst);
        }
        else
        {
            if (!File.Exists(file)) throw new SqlError(3201, $"Cannot open backup device '{file}'. Operating system error 2.");
            using var src = new SqliteConnection("Data Source=" + file + ";Pooling=False"); src.Open();
            using var dst = new SqliteConnection("Data Source=" + (path ?? Path.Combine(Dir, db + ".mdf")) + ";Pooling=False"); dst.Open(); src.BackupDatabase(dst);
            Changed();
        }
    }
}
