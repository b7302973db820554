// SQL Server stand-in written for this program: translates T-SQL syntax trees (ScriptDom) into SQLite SQL,
// working out the SQL Server type of every result column as it goes. What it can't translate fails with an error naming it.
using Microsoft.SqlServer.TransactSql.ScriptDom;

record Col(string Name, SqlT T);
class Src { public string Alias; public List<Col> Cols; }
class Scope
{
    public List<Src> Srcs = new(); public Scope Up; public List<Col> Out;
}

class Translator
{
    readonly Engine en; readonly Frame fr;
    public readonly Dictionary<string, object> Params;            // SQLite parameter name -> value
    public bool NeedSys;
    readonly Dictionary<string, List<Col>> ctes = new(StringComparer.OrdinalIgnoreCase);
    public Dictionary<string, (string, SqlT)> Subst;                 // inline function parameters -> SQL
    public bool Bare; public readonly Scope Own = new();              // column references without table names (computed columns)
    public Translator(Engine e, Frame f, Dictionary<string, object> ps = null) { en = e; fr = f; Params = ps ?? new(); }

    public static string Q(string n) => "\"" + n.Replace("\"", "\"\"") + "\"";
    public static string Lit(string s) => "'" + s.Replace("'", "''") + "'";
    static bool Eq(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

    string Param(object v)
    {
        string n = "@p" + Params.Count; Params[n] = v; return n;
    }

    // ---------- queries ----------
    public string Select(SelectStatement s, out List<Col> cols, Scope up = null)
    {
        string with = With(s.WithCtesAndXmlNamespaces, up);
        return with + Query(s.QueryExpression, up, out cols, true);
    }
    string With(WithCtesAndXmlNamespaces w, Scope up)
    {
        if (w == null) return "";
        var parts = new List<string>();
        foreach (var c in w.CommonTableExpressions)
        {
            if (c.QueryExpression is BinaryQueryExpression rec)
            {
                // a recursive CTE sees itself with its anchor's columns
                QueryExpression anchor = rec; while (anchor is BinaryQueryExpression b) anchor = b.FirstQueryExpression;
                Query(anchor, up, out var ac, false);
                ctes[c.ExpressionName.Value] = c.Columns.Count > 0 ? ac.Select((x, i) => new Col(c.Columns[i].Value, x.T)).ToList() : ac;
            }
            string sql = Query(c.QueryExpression, up, out var cc, false);
            if (c.Columns.Count > 0) cc = cc.Select((x, i) => new Col(c.Columns[i].Value, x.T)).ToList();
            ctes[c.ExpressionName.Value] = cc;
            parts.Add(Q(c.ExpressionName.Value) + (c.Columns.Count > 0 ? "(" + string.Join(",", c.Columns.Select(x => Q(x.Value))) + ")" : "") + " AS (" + sql + ")");
        }
        return "WITH " + string.Join(", ", parts) + " ";
    }

    public string Query(QueryExpression q, Scope up, out List<Col> cols, bool top)
    {
        switch (q)
        {
            case QuerySpecification qs: return Spec(qs, up, out cols);
            case QueryParenthesisExpression p:
                {
                    string inner = Query(p.QueryExpression, up, out cols, false);
                    return "SELECT * FROM (" + inner + ")" + Order(p.OrderByClause, null, cols) + Offset(p.OffsetClause);
                }
            case BinaryQueryExpression b:
                {
                    string l = Member(b.FirstQueryExpression, up, out cols), r = Member(b.SecondQueryExpression, up, out var c2);
                    var c1 = cols; cols = cols.Select((c, i) => new Col(c.Name, i < c2.Count ? SqlT.Prec(c.T, c2[i].T) : c.T)).ToList();
                    l = Conform(l, c1, cols); r = Conform(r, c2, cols);
                    string op = b.BinaryQueryExpressionType switch
                    {
                        BinaryQueryExpressionType.Union => b.All ? " UNION ALL " : " UNION ",
                        BinaryQueryExpressionType.Except => " EXCEPT ", _ => " INTERSECT "
                    };
                    return l + op + r + Order(b.OrderByClause, null, cols) + Offset(b.OffsetClause);
                }
        }
        throw SqlError.NotSupported(q.GetType().Name);
    }
    string Member(QueryExpression q, Scope up, out List<Col> cols)
    {
        string s = Query(q, up, out cols, false);
        bool wrap = q is QuerySpecification qs && (qs.TopRowFilter != null || qs.OrderByClause != null) || q is QueryParenthesisExpression;
        return wrap ? "SELECT * FROM (" + s + ")" : s;
    }
    // a member's values converted to the set operation's column types where its own differ (as SQL Server converts them)
    static string Conform(string sql, List<Col> have, List<Col> want)
    {
        bool Differs(int i) => have[i].T != null && i < want.Count && want[i].T.N != have[i].T.N;
        if (!Enumerable.Range(0, have.Count).Any(Differs)) return sql;
        return "SELECT " + string.Join(", ", have.Select((c, i) => Q(c.Name == "" ? "c" + i : c.Name) is var n && Differs(i)
            ? "tsql_cast(" + n + ", " + Lit(want[i].T.ToString()) + ", " + Lit(c.T.ToString()) + ", 0) AS " + n : n)) + " FROM (" + sql + ")";
    }
    /// <summary>
    /// OFFSET ... FETCH always raises a not-supported error in this stub, unlike SQL Server, which
    /// pages the ordered rows.
    /// </summary>
    string Offset(OffsetClause o) => o == null ? "" : throw SqlError.NotSupported("OFFSET/FETCH");

    string Spec(QuerySpecification q, Scope up, out List<Col> cols)
    {
        var sc = new Scope { Up = up };
        bool wasLive = live; live = q.SelectElements.Any(x => x is SelectSetVariable);
        try { return Spec2(q, sc, out cols); } finally { live = wasLive; }
    }
    bool live;   // in SELECT @v = ...: variables are read and written row by row
    string Spec2(QuerySpecification q, Scope sc, out List<Col> cols)
    {
        string from = q.FromClause == null ? "" : " FROM " + string.Join(", ", q.FromClause.TableReferences.Select(t => Table(t, sc)));
        var items = new List<string>(); cols = new List<Col>();
        foreach (var el in q.SelectElements)
        {
            switch (el)
            {
                case SelectStarExpression st:
                    {
                        string qual = st.Qualifier?.Identifiers.Last().Value;
                        foreach (var s in sc.Srcs.Where(s => qual == null || Eq(s.Alias, qual)))
                            foreach (var c in s.Cols) { items.Add(Q(s.Alias) + "." + Q(c.Name)); cols.Add(c); }
                        break;
                    }
                case SelectScalarExpression se:
                    {
                        var (e, t) = E(se.Expression, sc);
                        string name = se.ColumnName?.Value ?? (se.Expression is ColumnReferenceExpression cr && cr.ColumnType == ColumnType.Regular ? cr.MultiPartIdentifier.Identifiers.Last().Value : "");
                        if (se.Expression is ColumnReferenceExpression cr2 && cr2.ColumnType == ColumnType.Regular && se.ColumnName == null)
                            name = Resolved ?? name;
                        items.Add(e + " AS " + Q(name == "" ? "c" + cols.Count : name)); cols.Add(new Col(name, t));
                        break;
                    }
                case SelectSetVariable sv:
                    {
                        var (e, t) = E(sv.Expression, sc);
                        if (sv.AssignmentKind != AssignmentKind.Equals) e = Compound(sv.AssignmentKind, E(sv.Variable, sc), (e, t)).s;
                        items.Add("tsql_setvar(" + Lit(sv.Variable.Name) + ", " + e + ")"); cols.Add(new Col(sv.Variable.Name, t)); Assigns ??= new(); Assigns.Add(sv.Variable.Name);
                        break;
                    }
                default: throw SqlError.NotSupported(el.GetType().Name);
            }
        }
        sc.Out = cols;
        string sql = "SELECT " + (q.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "") + string.Join(", ", items) + from;
        if (q.WhereClause != null) sql += " WHERE " + B(q.WhereClause.SearchCondition, sc);
        // Only plain expressions are accepted in GROUP BY. ROLLUP, CUBE and GROUPING SETS raise
        // errors here, though SQL Server accepts them.
        if (q.GroupByClause != null)
            sql += " GROUP BY " + string.Join(", ", q.GroupByClause.GroupingSpecifications.Select(g => g is ExpressionGroupingSpecification eg ? E(eg.Expression, sc).s : throw SqlError.NotSupported(g.GetType().Name)));
        if (q.HavingClause != null) sql += " HAVING " + B(q.HavingClause.SearchCondition, sc);
        sql += Order(q.OrderByClause, sc, cols);
        if (q.TopRowFilter != null)
        {
            // TOP ... PERCENT and TOP ... WITH TIES raise errors in this stub, while SQL Server
            // supports both.
            if (q.TopRowFilter.Percent || q.TopRowFilter.WithTies) throw SqlError.NotSupported("TOP PERCENT/WITH TIES");
            sql += " LIMIT " + E(q.TopRowFilter.Expression, sc).s;
        }
        sql += Offset(q.OffsetClause);
        if (q.ForClause != null)
        {
            // The only FOR XML form handled is PATH('') over one unnamed column. SQL Server also
            // supports RAW, AUTO, EXPLICIT and named elements.
            if (q.ForClause is not XmlForClause x || x.Options.Count != 1 || x.Options[0].OptionKind != XmlForClauseOptions.Path || cols.Count != 1)
                throw SqlError.NotSupported("FOR XML other than FOR XML PATH with one unnamed column");
            string tag = x.Options[0].Value?.Value ?? "row", name = cols[0].Name;
            string v = tag == "" && name == "" ? "c0" : throw SqlError.NotSupported("FOR XML PATH with element names");
            sql = "SELECT group_concat(tsql_xmlesc(" + Q(v) + "), '') AS \"c0\" FROM (" + sql + ")";
            cols = new List<Col> { new("XML_F52E2B61-18A1-11d1-B105-00805F49916B", SqlT.Max) };
        }
        return sql;
    }
    public List<string> Assigns;
    string Resolved;

    string Order(OrderByClause o, Scope sc, List<Col> cols)
    {
        if (o == null) return "";
        return " ORDER BY " + string.Join(", ", o.OrderByElements.Select(x =>
        {
            string e;
            if (x.Expression is ColumnReferenceExpression c && (sc == null || c.MultiPartIdentifier.Count == 1 && cols.Any(k => Eq(k.Name, c.MultiPartIdentifier[0].Value))))
                e = Q(c.MultiPartIdentifier.Identifiers.Last().Value);
            else if (sc == null) e = x.Expression is IntegerLiteral il ? il.Value : throw SqlError.NotSupported("ORDER BY an expression of a UNION");
            else e = E(x.Expression, sc).s;
            return e + (x.SortOrder == SortOrder.Descending ? " DESC" : "");
        }));
    }

    // ---------- FROM ----------
    string Table(TableReference t, Scope sc)
    {
        switch (t)
        {
            case NamedTableReference n:
                {
                    var so = n.SchemaObject; string name = so.BaseIdentifier.Value, alias = n.Alias?.Value ?? name;
                    string qn; List<Col> cols;
                    if (Eq(so.SchemaIdentifier?.Value, "sys") || Eq(so.SchemaIdentifier?.Value, "INFORMATION_SCHEMA"))
                    {
                        (qn, cols) = Engine.SysTable(name); NeedSys = true;
                    }
                    else if (so.SchemaIdentifier == null && so.DatabaseIdentifier == null && ctes.TryGetValue(name, out cols)) qn = Q(name);
                    else
                    {
                        string db = en.AttachFor(so.DatabaseIdentifier?.Value);
                        cols = en.Columns(db, name) ?? throw new SqlError(208, $"Invalid object name '{name}'.");
                        qn = (db == null ? "" : Q(db) + ".") + Q(name);
                    }
                    sc.Srcs.Add(new Src { Alias = alias, Cols = cols });
                    return qn + " AS " + Q(alias);
                }
            case QualifiedJoin j:
                {
                    string l = Table(j.FirstTableReference, sc), r = Table(j.SecondTableReference, sc);
                    string k = j.QualifiedJoinType switch
                    {
                        QualifiedJoinType.Inner => " INNER JOIN ", QualifiedJoinType.LeftOuter => " LEFT JOIN ",
                        QualifiedJoinType.RightOuter => " RIGHT JOIN ", _ => " FULL JOIN "
                    };
                    return l + k + r + " ON " + B(j.SearchCondition, sc);
                }
            // CROSS JOIN is the only unqualified join handled. CROSS APPLY and OUTER APPLY reach
            // the not-supported error, though SQL Server runs them.
            case UnqualifiedJoin u when u.UnqualifiedJoinType == UnqualifiedJoinType.CrossJoin:
                return Table(u.FirstTableReference, sc) + " CROSS JOIN " + Table(u.SecondTableReference, sc);
            case JoinParenthesisTableReference p: return "(" + Table(p.Join, sc) + ")";
            case QueryDerivedTable d:
                {
                    string sql = Query(d.QueryExpression, sc.Up, out var cols, false);
                    if (d.Columns.Count > 0) cols = cols.Select((x, i) => new Col(d.Columns[i].Value, x.T)).ToList();
                    sc.Srcs.Add(new Src { Alias = d.Alias.Value, Cols = cols });
                    return "(" + sql + ") AS " + Q(d.Alias.Value);
                }
            case SchemaObjectFunctionTableReference f:
                {
                    var (def, body) = en.InlineFunction(f.SchemaObject.BaseIdentifier.Value);
                    var tr = new Translator(en, fr, Params) { Subst = new(StringComparer.OrdinalIgnoreCase) };
                    for (int i = 0; i < def.Parameters.Count; i++)
                    {
                        var pt = SqlT.From(def.Parameters[i].DataType);
                        tr.Subst[def.Parameters[i].VariableName.Value] = (i < f.Parameters.Count ? "(" + Fix(f.Parameters[i], E(f.Parameters[i], sc), pt) + ")" : "NULL", pt);
                    }
                    string sql = tr.Select(body, out var cols, null);
                    string alias = f.Alias?.Value ?? f.SchemaObject.BaseIdentifier.Value;
                    sc.Srcs.Add(new Src { Alias = alias, Cols = cols });
                    return "(" + sql + ") AS " + Q(alias);
                }
        }
        throw SqlError.NotSupported("the table source " + t.GetType().Name);
    }

    // ---------- predicates ----------
    public string B(BooleanExpression b, Scope sc)
    {
        switch (b)
        {
            case BooleanComparisonExpression c:
                {
                    var (l, r) = Pair(c.FirstExpression, c.SecondExpression, sc);
                    string op = c.ComparisonType switch
                    {
                        BooleanComparisonType.Equals => "=", BooleanComparisonType.GreaterThan => ">", BooleanComparisonType.LessThan => "<",
                        BooleanComparisonType.GreaterThanOrEqualTo or BooleanComparisonType.NotLessThan => ">=",
                        BooleanComparisonType.LessThanOrEqualTo or BooleanComparisonType.NotGreaterThan => "<=", _ => "<>"
                    };
                    return l + " " + op + " " + r;
                }
            case BooleanBinaryExpression bb: return B(bb.FirstExpression, sc) + (bb.BinaryExpressionType == BooleanBinaryExpressionType.And ? " AND " : " OR ") + B(bb.SecondExpression, sc);
            case BooleanNotExpression n: return "NOT (" + B(n.Expression, sc) + ")";
            case BooleanParenthesisExpression p: return "(" + B(p.Expression, sc) + ")";
            case BooleanIsNullExpression i: return E(i.Expression, sc).s + (i.IsNot ? " IS NOT NULL" : " IS NULL");
            case InPredicate i:
                {
                    var x = E(i.Expression, sc);
                    string list = i.Subquery != null ? Query(i.Subquery.QueryExpression, sc, out _, false)
                        : string.Join(", ", i.Values.Select(v => Fix(v, E(v, sc), x.t)));
                    return x.s + (i.NotDefined ? " NOT IN (" : " IN (") + list + ")";
                }
            case LikePredicate l:
                return (l.NotDefined ? "NOT " : "") + "tsql_like(" + E(l.FirstExpression, sc).s + ", " + E(l.SecondExpression, sc).s + (l.EscapeExpression != null ? ", " + E(l.EscapeExpression, sc).s : "") + ")";
            case BooleanTernaryExpression t:
                {
                    var x = E(t.FirstExpression, sc);
                    return x.s + (t.TernaryExpressionType == BooleanTernaryExpressionType.NotBetween ? " NOT BETWEEN " : " BETWEEN ")
                        + Fix(t.SecondExpression, E(t.SecondExpression, sc), x.t) + " AND " + Fix(t.ThirdExpression, E(t.ThirdExpression, sc), x.t);
                }
            case ExistsPredicate e: return "EXISTS (" + Query(e.Subquery.QueryExpression, sc, out _, false) + ")";
        }
        throw SqlError.NotSupported("the condition " + b.GetType().Name);
    }
    (string, string) Pair(ScalarExpression a, ScalarExpression b, Scope sc)
    {
        var x = E(a, sc); var y = E(b, sc);
        return (Fix(a, x, y.t), Fix(b, y, x.t));
    }
    // a string literal met by a date/number typed expression is converted the way SQL Server converts it
    public string Fix(ScalarExpression e, (string s, SqlT t) v, SqlT other)
    {
        if (other?.N is "datetime" or "date" && v.t?.IsStr == true && e is not StringLiteral) return "tsql_cast(" + v.s + ", 'datetime', 'nvarchar(4000)', 0)";
        if (other == null || e is not StringLiteral sl) return v.s;
        if (other.N is "datetime" or "date" or "time") return Lit((string)Conv.Store(sl.Value, other));
        if (other.N == "bit") return Conv.Store(sl.Value, other).ToString();
        return v.s;
    }

    // ---------- expressions ----------
    public (string s, SqlT t) E(ScalarExpression e, Scope sc)
    {
        switch (e)
        {
            // An integer literal above int's range is typed bigint here, whereas SQL Server types
            // it as decimal with scale 0.
            case IntegerLiteral i: return (i.Value, long.Parse(i.Value) > int.MaxValue ? SqlT.BigInt : SqlT.Int);
            case NumericLiteral n: { int dot = n.Value.IndexOf('.'); int s = dot < 0 ? 0 : n.Value.Length - dot - 1; return (n.Value, SqlT.Dec(n.Value.Count(char.IsDigit), s)); }
            case RealLiteral r: return (r.Value, SqlT.Float);
            // Money literals are typed decimal(19,4) here, while SQL Server gives them the money
            // type.
            case MoneyLiteral m: return (m.Value.TrimStart('$'), SqlT.Dec(19, 4));
            // Every string literal is typed nvarchar here, with or without an N prefix. SQL Server
            // types an unprefixed literal as varchar.
            case StringLiteral s: return (Lit(s.Value), new SqlT("nvarchar", Math.Max(1, s.Value.Length)));
            case NullLiteral: return ("NULL", null);
            case BinaryLiteral b: return ("X'" + (b.Value.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? b.Value[2..] : b.Value) + "'", SqlT.Binary);
            case VariableReference v:
                {
                    if (Subst != null && Subst.TryGetValue(v.Name, out var sub)) return sub;
                    var (t, val) = fr.Get(v.Name);
                    if (live) return ("tsql_var(" + Lit(v.Name) + ")", t);
                    return (Param(val), t);
                }
            case GlobalVariableExpression g:
                {
                    var (t, val) = fr.Global(g.Name);
                    return (Param(val), t);
                }
            case ColumnReferenceExpression c: return Column(c, sc);
            case ParenthesisExpression p: { var x = E(p.Expression, sc); return ("(" + x.s + ")", x.t); }
            case UnaryExpression u:
                {
                    var x = E(u.Expression, sc);
                    return (u.UnaryExpressionType switch { UnaryExpressionType.Negative => "-", UnaryExpressionType.BitwiseNot => "~", _ => "" } + x.s, x.t);
                }
            case BinaryExpression b:
                {
                    var x = E(b.FirstExpression, sc); var y = E(b.SecondExpression, sc);
                    return Arith(b.BinaryExpressionType, x, y);
                }
            case FunctionCall f: return Func(f, sc);
            case LeftFunctionCall l: { var a = E(l.Parameters[0], sc); return ("substr(" + a.s + ", 1, " + E(l.Parameters[1], sc).s + ")", a.t ?? SqlT.NVarChar); }
            case RightFunctionCall r: { var a = E(r.Parameters[0], sc); return ("tsql_right(" + a.s + ", " + E(r.Parameters[1], sc).s + ")", a.t ?? SqlT.NVarChar); }
            case CastCall c: return Cast(c.Parameter, c.DataType, null, sc);
            case ConvertCall c: return Cast(c.Parameter, c.DataType, c.Style, sc);
            // TRY_CAST takes the same path as CAST. Nothing here turns a failed conversion into
            // NULL the way SQL Server's TRY_CAST does.
            case TryCastCall c: return Cast(c.Parameter, c.DataType, null, sc);
            case SearchedCaseExpression c:
                {
                    SqlT t = null; var parts = new List<string>();
                    foreach (var w in c.WhenClauses) { var th = E(w.ThenExpression, sc); t = SqlT.Prec(t, th.t); parts.Add(" WHEN " + B(w.WhenExpression, sc) + " THEN " + th.s); }
                    string el = ""; if (c.ElseExpression != null) { var x = E(c.ElseExpression, sc); t = SqlT.Prec(t, x.t); el = " ELSE " + x.s; }
                    return ("CASE" + string.Concat(parts) + el + " END", t);
                }
            case SimpleCaseExpression c:
                {
                    var inp = E(c.InputExpression, sc); SqlT t = null; var parts = new List<string>();
                    foreach (var w in c.WhenClauses) { var th = E(w.ThenExpression, sc); t = SqlT.Prec(t, th.t); parts.Add(" WHEN " + Fix(w.WhenExpression, E(w.WhenExpression, sc), inp.t) + " THEN " + th.s); }
                    string el = ""; if (c.ElseExpression != null) { var x = E(c.ElseExpression, sc); t = SqlT.Prec(t, x.t); el = " ELSE " + x.s; }
                    return ("CASE " + inp.s + string.Concat(parts) + el + " END", t);
                }
            case IIfCall i:
                {
                    var a = E(i.ThenExpression, sc); var b = E(i.ElseExpression, sc);
                    return ("CASE WHEN " + B(i.Predicate, sc) + " THEN " + a.s + " ELSE " + b.s + " END", SqlT.Prec(a.t, b.t));
                }
            case CoalesceExpression c:
                {
                    var xs = c.Expressions.Select(x => E(x, sc)).ToList();
                    return ("coalesce(" + string.Join(", ", xs.Select(x => x.s)) + ")", xs.Select(x => x.t).Aggregate(SqlT.Prec));
                }
            case NullIfExpression n: { var (a, b) = Pair(n.FirstExpression, n.SecondExpression, sc); return ("nullif(" + a + ", " + b + ")", E(n.FirstExpression, sc).t); }
            case ScalarSubquery q: { string s = Query(q.QueryExpression, sc, out var cols, false); return ("(" + s + ")", cols.Count > 0 ? cols[0].T : null); }
            case DefaultLiteral: throw SqlError.NotSupported("DEFAULT here");
        }
        throw SqlError.NotSupported("the expression " + e.GetType().Name);
    }

    public static (string s, SqlT t) Arith(BinaryExpressionType k, (string s, SqlT t) x, (string s, SqlT t) y)
    {
        if (k == BinaryExpressionType.Add && (x.t?.IsStr == true || y.t?.IsStr == true) && x.t?.IsNum != true && y.t?.IsNum != true)
            return (x.s + " || " + y.s, new SqlT("nvarchar", x.t?.Len < 0 || y.t?.Len < 0 ? -1 : Math.Min(4000, (x.t?.Len ?? 0) + (y.t?.Len ?? 0))));
        SqlT t = SqlT.Prec(x.t, y.t);
        if (t?.N == "bit") t = SqlT.Int;
        if (t?.N is "datetime" && k is BinaryExpressionType.Add or BinaryExpressionType.Subtract)
            return ("tsql_dateadd('day', " + (k == BinaryExpressionType.Add ? "" : "-") + "(" + (x.t?.N == "datetime" ? y.s : x.s) + "), " + (x.t?.N == "datetime" ? x.s : y.s) + ")", t);
        string op = k switch
        {
            BinaryExpressionType.Add => "+", BinaryExpressionType.Subtract => "-", BinaryExpressionType.Multiply => "*", BinaryExpressionType.Divide => "/",
            BinaryExpressionType.Modulo => "%", BinaryExpressionType.BitwiseAnd => "&", BinaryExpressionType.BitwiseOr => "|", _ => throw SqlError.NotSupported("the operator ^")
        };
        if (t?.N == "decimal")
        {
            int s1 = x.t?.N == "decimal" ? x.t.S : 0, s2 = y.t?.N == "decimal" ? y.t.S : 0;
            // Decimal results always get precision 38 here, and division runs on a REAL with scale
            // max(6, s1+6). SQL Server derives precision and scale from both operands, using
            // s1+p2+1 for division.
            int s = k == BinaryExpressionType.Multiply ? Math.Min(s1 + s2, 18) : k == BinaryExpressionType.Divide ? Math.Max(6, s1 + 6) : Math.Max(s1, s2);
            t = SqlT.Dec(38, s);
            string xs = k == BinaryExpressionType.Divide ? "CAST(" + x.s + " AS REAL)" : x.s;
            return ("round(" + xs + " " + op + " " + y.s + ", " + s + ")", t);
        }
        return (x.s + " " + op + " " + y.s, t);
    }

    (string s, SqlT t) Column(ColumnReferenceExpression c, Scope sc)
    {
        Resolved = null;
        if (c.ColumnType == ColumnType.Wildcard) return ("*", null);
        if (c.ColumnType != ColumnType.Regular) throw SqlError.NotSupported(c.ColumnType.ToString());
        var ids = c.MultiPartIdentifier.Identifiers;
        string name = ids.Last().Value, qual = ids.Count >= 2 ? ids[^2].Value : null;
        for (var s = sc; s != null; s = s.Up)
            foreach (var src in s.Srcs)
            {
                if (qual != null && !Eq(src.Alias, qual)) continue;
                var col = src.Cols.FirstOrDefault(k => Eq(k.Name, name));
                if (col != null) { Resolved = col.Name; return ((Bare ? "" : Q(src.Alias) + ".") + Q(col.Name), col.T); }
            }
        if (ids.Count == 1 && sc?.Out != null)
        {
            var o = sc.Out.FirstOrDefault(k => Eq(k.Name, name));
            if (o != null) return (Q(o.Name), o.T);
        }
        throw new SqlError(207, $"Invalid column name '{name}'.");
    }

    (string s, SqlT t) Cast(ScalarExpression p, DataTypeReference dt, ScalarExpression style, Scope sc)
    {
        var to = SqlT.From(dt); var x = E(p, sc);
        // A length-less nvarchar target keeps a string source's own type here. SQL Server applies
        // its default length of 30, and so can truncate.
        if (to.N == "nvarchar" && dt is ParameterizedDataTypeReference pd && pd.Parameters.Count == 0 && to.Len == 30 && x.t?.IsStr == true) to = x.t;
        int st = style == null ? 0 : int.Parse(((Literal)style).Value);
        if (p is StringLiteral sl && style == null && !to.IsStr)
        {
            var v = Conv.Cast(sl.Value, to, SqlT.NVarChar, 0);
            return (v is string vs ? Lit(vs) : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture), to);
        }
        return ("tsql_cast(" + x.s + ", " + Lit(to.ToString()) + ", " + Lit(x.t?.ToString() ?? "") + ", " + st + ")", to);
    }

    (string s, SqlT t) Func(FunctionCall f, Scope sc)
    {
        string n = f.FunctionName.Value.ToLowerInvariant();
        var ps = f.Parameters;
        (string s, SqlT t) A(int i) => E(ps[i], sc);
        string Args() => string.Join(", ", ps.Select(p => E(p, sc).s));
        // Any function with an OVER clause raises an error here, while SQL Server evaluates window
        // functions.
        if (f.OverClause != null) throw SqlError.NotSupported("window functions (OVER)");
        if (f.CallTarget != null || en.ScalarFunction(n) != null)
        {
            var rt = en.ScalarFunction(n) ?? throw new SqlError(4121, $"Cannot find either column \"dbo\" or the user-defined function or aggregate \"dbo.{f.FunctionName.Value}\", or the name is ambiguous.");
            return ("tsql_udf_" + n + "(" + Args() + ")", rt);
        }
        string distinct = f.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "";
        switch (n)
        {
            case "count": return ("count(" + distinct + (ps[0] is ColumnReferenceExpression c && c.ColumnType == ColumnType.Wildcard ? "*" : A(0).s) + ")", SqlT.Int);
            case "count_big": return ("count(" + distinct + (ps[0] is ColumnReferenceExpression c2 && c2.ColumnType == ColumnType.Wildcard ? "*" : A(0).s) + ")", SqlT.BigInt);
            case "sum":
                {
                    var a = A(0); var t = a.t == null ? null : a.t.N == "decimal" ? SqlT.Dec(38, a.t.S) : a.t.IsInt ? (a.t.N == "bigint" ? SqlT.BigInt : SqlT.Int) : a.t;
                    return t?.N == "decimal" ? ("round(sum(" + distinct + a.s + "), " + t.S + ")", t) : ("sum(" + distinct + a.s + ")", t);
                }
            case "avg":
                {
                    var a = A(0);
                    if (a.t?.IsInt == true) return ("CAST(avg(" + distinct + a.s + ") AS INTEGER)", a.t.N == "bigint" ? SqlT.BigInt : SqlT.Int);
                    if (a.t?.N == "decimal") { var t = SqlT.Dec(38, Math.Max(6, a.t.S)); return ("round(avg(" + distinct + a.s + "), " + t.S + ")", t); }
                    return ("avg(" + distinct + a.s + ")", a.t);
                }
            case "min": case "max": { var a = A(0); return (n + "(" + distinct + a.s + ")", a.t); }
            case "isnull": { var a = A(0); var b = A(1); return ("ifnull(" + a.s + ", " + Fix(ps[1], b, a.t) + ")", a.t ?? b.t); }
            case "abs": case "sign": { var a = A(0); return (n + "(" + a.s + ")", a.t); }
            case "round": { var a = A(0); return ("round(" + a.s + ", " + A(1).s + ")", a.t); }
            case "floor": case "ceiling": { var a = A(0); return ("tsql_" + n + "(" + a.s + ")", a.t); }
            case "power": case "sqrt": case "exp": case "log": case "log10": return ("tsql_math('" + n + "', " + Args() + ")", SqlT.Float);
            case "ltrim": case "rtrim": case "lower": case "upper": { var a = A(0); return (n + "(" + a.s + ")", a.t ?? SqlT.NVarChar); }
            case "trim": return ("trim(" + A(0).s + ")", A(0).t);
            case "replace": { var a = A(0); return ("replace(" + a.s + ", " + A(1).s + ", " + A(2).s + ")", a.t?.IsStr == true ? a.t : SqlT.NVarChar); }
            case "len": return ("length(rtrim(" + A(0).s + "))", SqlT.Int);
            case "datalength": return ("length(CAST(" + A(0).s + " AS BLOB))", SqlT.Int);
            case "substring": return ("substr(" + Args() + ")", A(0).t ?? SqlT.NVarChar);
            case "charindex": return ps.Count == 2 ? ("instr(" + A(1).s + ", " + A(0).s + ")", SqlT.Int) : ("tsql_charindex(" + Args() + ")", SqlT.Int);
            case "left": return ("substr(" + A(0).s + ", 1, " + A(1).s + ")", A(0).t ?? SqlT.NVarChar);
            case "right": return ("tsql_right(" + Args() + ")", A(0).t ?? SqlT.NVarChar);
            case "stuff": return ("tsql_stuff(" + Args() + ")", SqlT.NVarChar);
            case "replicate": case "space": case "reverse": case "str": return ("tsql_" + n + "(" + Args() + ")", SqlT.NVarChar);
            case "concat": return ("(" + string.Join(" || ", ps.Select(p => "ifnull(" + E(p, sc).s + ", '')")) + ")", SqlT.NVarChar);
            case "isnumeric": return ("tsql_isnumeric(" + A(0).s + ")", SqlT.Int);
            case "getdate": case "sysdatetime": case "current_timestamp": return ("tsql_getdate()", SqlT.DateTime);
            case "newid": return ("tsql_newid()", SqlT.Guid);
            case "year": case "month": case "day": return ("tsql_datepart('" + n + "', " + A(0).s + ")", SqlT.Int);
            case "dateadd": return ("tsql_dateadd('" + Part(ps[0]) + "', " + A(1).s + ", " + A(2).s + ")", A(2).t?.N == "date" ? A(2).t : SqlT.DateTime);
            case "datepart": return ("tsql_datepart('" + Part(ps[0]) + "', " + A(1).s + ")", SqlT.Int);
            case "datediff": return ("tsql_datediff('" + Part(ps[0]) + "', " + A(1).s + ", " + A(2).s + ")", SqlT.Int);
            // SCOPE_IDENTITY returns the @@IDENTITY value here. SQL Server limits SCOPE_IDENTITY
            // to the current scope, which can make it differ from @@IDENTITY.
            case "scope_identity": return (Param(fr.Global("@@IDENTITY").v), SqlT.Dec(38, 0));
            case "ident_current": return (Param(en.IdentCurrent(((StringLiteral)ps[0]).Value)), SqlT.Dec(38, 0));
            case "db_id": return (Param(en.DbId(ps.Count == 0 ? en.Db : (string)Conv.Store(fr.En.Eval(ps[0], fr).v, SqlT.NVarChar))), SqlT.Int);
            // DB_NAME ignores any argument and always returns the current database's name. SQL
            // Server returns the name for the database ID it is given.
            case "db_name": return (Lit(en.Db), SqlT.NVarChar);
            // OBJECT_ID takes only a string literal here and ignores an object-type argument,
            // which SQL Server uses to filter the lookup.
            case "object_id": return (Param(en.ObjectId(((StringLiteral)ps[0]).Value)), SqlT.Int);
            // SERVERPROPERTY and FULLTEXTSERVICEPROPERTY always return NULL typed int here. SQL
            // Server returns the property's value as sql_variant.
            case "fulltextserviceproperty": case "serverproperty": return ("NULL", SqlT.Int);
            // CHAR and NCHAR both map to SQLite char(), so CHAR accepts any code point. SQL
            // Server's CHAR returns char(1) and gives NULL for codes above 255.
            case "nchar": case "char": return ("char(" + A(0).s + ")", SqlT.NVarChar);
            case "unicode": case "ascii": return ("unicode(" + A(0).s + ")", SqlT.Int);
        }
        throw SqlError.NotSupported("the function " + f.FunctionName.Value.ToUpperInvariant());
    }
    static string Part(ScalarExpression e) => (e is StringLiteral s ? s.Value : string.Concat(e.ScriptTokenStream.Skip(e.FirstTokenIndex).Take(e.LastTokenIndex - e.FirstTokenIndex + 1).Select(t => t.Text))).Trim('[', ']', ' ').ToLowerInvariant();

    public (string s, SqlT t) Compound(AssignmentKind k, (string s, SqlT t) target, (string s, SqlT t) v) => Arith(k switch
    {
        AssignmentKind.AddEquals => BinaryExpressionType.Add, AssignmentKind.SubtractEquals => BinaryExpressionType.Subtract,
        AssignmentKind.MultiplyEquals => BinaryExpressionType.Multiply, AssignmentKind.DivideEquals => BinaryExpressionType.Divide,
        _ => throw SqlError.NotSupported("this compound assignment")
    }, target, v);

    // ---------- data changes ----------
    public string Insert(InsertSpecification i, out string table)
    {
        // OUTPUT clauses raise errors here, while SQL Server returns or stores the affected rows.
        if (i.OutputClause != null || i.OutputIntoClause != null) throw SqlError.NotSupported("OUTPUT");
        var sc = new Scope(); Table(i.Target, sc); var tcols = sc.Srcs[0].Cols;
        var so = ((NamedTableReference)i.Target).SchemaObject; string tn = table = so.BaseIdentifier.Value;
        string db = en.AttachFor(so.DatabaseIdentifier?.Value);
        var cols = i.Columns.Count > 0 ? i.Columns.Select(c => tcols.FirstOrDefault(k => Eq(k.Name, c.MultiPartIdentifier.Identifiers.Last().Value)) ?? throw new SqlError(207, $"Invalid column name '{c.MultiPartIdentifier.Identifiers.Last().Value}'.")).ToList()
            : tcols.Where(c => !en.IsIdentity(db, tn, c.Name)).ToList();
        string head = "INSERT INTO " + (db == null ? "" : Q(db) + ".") + Q(table);
        var defs = en.Defaults(db, tn).Where(kv => !cols.Any(c => Eq(c.Name, kv.Key))).ToList();
        string extraCols = string.Concat(defs.Select(kv => ", " + Q(kv.Key))), extraVals = string.Concat(defs.Select(kv => ", " + kv.Value));
        if (defs.Count > 0 && i.InsertSource is SelectInsertSource) throw SqlError.NotSupported("INSERT ... SELECT into a table with added defaults");
        switch (i.InsertSource)
        {
            case ValuesInsertSource v when v.IsDefaultValues: return defs.Count > 0 ? head + " (" + extraCols[2..] + ") VALUES (" + extraVals[2..] + ")" : head + " DEFAULT VALUES";
            case ValuesInsertSource v:
                return head + " (" + string.Join(", ", cols.Select(c => Q(c.Name))) + extraCols + ") VALUES " + string.Join(", ", v.RowValues.Select(r =>
                    "(" + string.Join(", ", r.ColumnValues.Select((x, k) => x is DefaultLiteral ? "NULL" : Store(x, E(x, null), k < cols.Count ? cols[k].T : null))) + extraVals + ")"));
            case SelectInsertSource s:
                return head + " (" + string.Join(", ", cols.Select(c => Q(c.Name))) + ") " + Query(s.Select, null, out _, true);
        }
        // INSERT ... EXEC raises an error in this stub, though SQL Server inserts the procedure's
        // result rows.
        throw SqlError.NotSupported("INSERT ... EXEC");
    }
    // a value written into a column of type t
    string Store((string s, SqlT t) v, SqlT t) => t == null || v.t == null || v.s == "NULL" || v.t.N == t.N && (t.N != "decimal" || v.t.S <= t.S) || t.IsStr || t.N == "varbinary" ? v.s
        : "tsql_cast(" + v.s + ", " + Lit(t.ToString()) + ", " + Lit(v.t.ToString()) + ", 0)";
    string Store(ScalarExpression e, (string s, SqlT t) v, SqlT t) => e is StringLiteral ? Fix(e, v, t) is var f && f != v.s ? f : Store(v, t) : Store(v, t);

    public string Update(UpdateSpecification u, out string table)
    {
        // UPDATE (and, below, DELETE) with TOP or OUTPUT raises errors here, while SQL Server
        // supports both clauses.
        if (u.OutputClause != null || u.OutputIntoClause != null || u.TopRowFilter != null) throw SqlError.NotSupported("UPDATE with OUTPUT or TOP");
        var sc = new Scope(); var (tref, rest) = Target(u.Target, u.FromClause, sc, out table, out var where);
        var sets = u.SetClauses.Select(s =>
        {
            // A SET clause that assigns a variable raises an error here, though SQL Server allows
            // SET @v = column in UPDATE.
            if (s is not AssignmentSetClause a || a.Column == null) throw SqlError.NotSupported("SET of a variable in UPDATE");
            string cn = a.Column.MultiPartIdentifier.Identifiers.Last().Value;
            var col = target.Cols.FirstOrDefault(k => Eq(k.Name, cn)) ?? throw new SqlError(207, $"Invalid column name '{cn}'.");
            var v = E(a.NewValue, sc);
            if (a.AssignmentKind != AssignmentKind.Equals) v = Compound(a.AssignmentKind, E(a.Column, sc), v);
            return Q(col.Name) + " = " + Store(a.NewValue, v, col.T);
        });
        string sql = "UPDATE " + tref + " SET " + string.Join(", ", sets) + rest;
        var conds = new List<string>(where); if (u.WhereClause != null) conds.Add("(" + B(u.WhereClause.SearchCondition, sc) + ")");
        return sql + (conds.Count > 0 ? " WHERE " + string.Join(" AND ", conds) : "");
    }
    public string Delete(DeleteSpecification d, out string table)
    {
        if (d.OutputClause != null || d.OutputIntoClause != null || d.TopRowFilter != null) throw SqlError.NotSupported("DELETE with OUTPUT or TOP");
        var sc = new Scope(); var (tref, rest) = Target(d.Target, d.FromClause, sc, out table, out var where);
        var conds = new List<string>(where); if (d.WhereClause != null) conds.Add("(" + B(d.WhereClause.SearchCondition, sc) + ")");
        string w = conds.Count > 0 ? " WHERE " + string.Join(" AND ", conds) : "";
        if (rest == "") return "DELETE FROM " + tref + w;
        return "DELETE FROM " + tref.Replace(" AS \"__t\"", "") + " WHERE rowid IN (SELECT " + Q(target.Alias) + ".rowid" + rest + " WHERE " + string.Join(" AND ", conds.Skip(1).DefaultIfEmpty("1")) + ")";
    }
    // target of UPDATE/DELETE. With a FROM clause the whole FROM is kept and the target row is matched by rowid:
    // UPDATE t AS __t SET ... FROM <from> WHERE __t.rowid = alias.rowid
    Src target;
    (string, string) Target(TableReference tref, FromClause from, Scope sc, out string table, out List<string> where)
    {
        where = new();
        var n = tref as NamedTableReference ?? throw SqlError.NotSupported("this UPDATE/DELETE target");
        string tname = n.SchemaObject.BaseIdentifier.Value;
        if (from == null) { string t0 = Table(n, sc); table = tname; target = sc.Srcs[0]; return (t0, ""); }
        NamedTableReference found = null;
        void Find(TableReference t)
        {
            switch (t)
            {
                case QualifiedJoin j: Find(j.FirstTableReference); Find(j.SecondTableReference); break;
                case UnqualifiedJoin u: Find(u.FirstTableReference); Find(u.SecondTableReference); break;
                case JoinParenthesisTableReference p: Find(p.Join); break;
                case NamedTableReference x when found == null && (n.SchemaObject.SchemaIdentifier == null && Eq(x.Alias?.Value, tname) || x.Alias == null && Eq(x.SchemaObject.BaseIdentifier.Value, tname)): found = x; break;
            }
        }
        foreach (var t in from.TableReferences) Find(t);
        if (found == null) throw SqlError.NotSupported("UPDATE/DELETE whose target is not in its FROM clause");
        string fromSql = string.Join(", ", from.TableReferences.Select(t => Table(t, sc)));
        string alias = found.Alias?.Value ?? tname;
        target = sc.Srcs.First(x => Eq(x.Alias, alias));
        table = found.SchemaObject.BaseIdentifier.Value;
        string db = en.AttachFor(found.SchemaObject.DatabaseIdentifier?.Value);
        where.Add("\"__t\".rowid = " + Q(alias) + ".rowid");
        return ((db == null ? "" : Q(db) + ".") + Q(table) + " AS \"__t\"", " FROM " + fromSql);
    }
}
