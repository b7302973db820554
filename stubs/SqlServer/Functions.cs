// SQL Server stand-in written for this program: T-SQL built-in functions SQLite lacks (CONVERT/CAST, LIKE with
// character classes, STUFF, ISNUMERIC, date functions...) and the database's own scalar functions, registered on each SQLite connection.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

static class Functions
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static string S(object o) => o == null ? null : Conv.Text(o, null, 0);
    public static void Register(Engine en)
    {
        var c = en.Conn;
        c.CreateFunction("tsql_cast", (object v, string to, string from, long style) => Conv.Cast(v, SqlT.Parse(to), from == "" ? null : SqlT.Parse(from), (int)style), true);
        c.CreateFunction("tsql_like", (object v, object p) => Like(v, p, null), true);
        c.CreateFunction("tsql_like", (object v, object p, object e) => Like(v, p, S(e)), true);
        c.CreateFunction("tsql_xmlesc", (object v) => S(v)?.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;"), true);
        // A negative length gives an empty string in this stub, while SQL Server's RIGHT raises an
        // invalid-length error.
        c.CreateFunction("tsql_right", (object v, object n) => v == null || n == null ? null : S(v) is var s && Convert.ToInt32(n) < s.Length ? s.Substring(s.Length - Math.Max(0, Convert.ToInt32(n))) : S(v), true);
        c.CreateFunction("tsql_stuff", (object v, long start, long len, object ins) =>
        {
            // SQL Server's STUFF returns NULL for a negative length, which this stub does not
            // check.
            var s = S(v); if (s == null || start < 1 || start > s.Length) return null;
            return s.Substring(0, (int)start - 1) + (S(ins) ?? "") + (start - 1 + len < s.Length ? s.Substring((int)(start - 1 + len)) : "");
        }, true);
        // An empty search string gives the start position here, while SQL Server's CHARINDEX
        // returns 0 for it.
        c.CreateFunction("tsql_charindex", (object a, object b, long start) => a == null || b == null ? (long?)null : S(b).IndexOf(S(a), Math.Max(0, (int)start - 1), StringComparison.OrdinalIgnoreCase) + 1L, true);
        c.CreateFunction("tsql_isnumeric", (object v) => v is long or double ? 1L : v is string s && s.Trim() != "" && double.TryParse(s.Trim(), NumberStyles.Float | NumberStyles.AllowThousands | NumberStyles.AllowCurrencySymbol, Inv, out _) ? 1L : 0L, true);
        c.CreateFunction("tsql_replicate", (object v, long n) => v == null ? null : string.Concat(Enumerable.Repeat(S(v), (int)Math.Max(0, n))), true);
        c.CreateFunction("tsql_space", (long n) => new string(' ', (int)Math.Max(0, n)), true);
        c.CreateFunction("tsql_reverse", (object v) => v == null ? null : new string(S(v).Reverse().ToArray()), true);
        // Numbers wider than ten characters are never turned into asterisks here, as SQL Server's
        // STR does.
        c.CreateFunction("tsql_str", (object v) => v == null ? null : Conv.Dec(v).ToString("0", Inv).PadLeft(10), true);
        c.CreateFunction("tsql_floor", (object v) => v is long ? v : v == null ? null : Math.Floor(Convert.ToDouble(v)), true);
        c.CreateFunction("tsql_ceiling", (object v) => v is long ? v : v == null ? null : Math.Ceiling(Convert.ToDouble(v)), true);
        // log of zero or less, or sqrt of a negative, gives NaN or infinity here instead of SQL
        // Server's invalid floating point operation error.
        c.CreateFunction("tsql_math", (string f, object a) => a == null ? (double?)null : f switch
        {
            "sqrt" => Math.Sqrt(Convert.ToDouble(a)), "exp" => Math.Exp(Convert.ToDouble(a)), "log" => Math.Log(Convert.ToDouble(a)), "log10" => Math.Log10(Convert.ToDouble(a)), _ => null
        }, true);
        c.CreateFunction("tsql_math", (string f, object a, object b) => a == null || b == null ? (double?)null : Math.Pow(Convert.ToDouble(a), Convert.ToDouble(b)), true);
        c.CreateFunction("tsql_var", (string n) => en.CurFrame.Get(n).v);
        c.CreateFunction("tsql_setvar", (string n, object v) => { en.CurFrame.Set(n, v); return 0L; });
        c.CreateFunction("tsql_getdate", () => Conv.Date(DateTime.Now));
        c.CreateFunction("tsql_newid", () => Guid.NewGuid().ToString().ToUpperInvariant());
        c.CreateFunction("tsql_datepart", (string part, object d) =>
        {
            if (d == null) return (long?)null;
            var t = Conv.ParseDate(S(Conv.Store(d, SqlT.DateTime)));
            // weekday always counts Sunday as 1, whatever SET DATEFIRST says, and the week part
            // that SQL Server accepts throws here.
            return part switch
            {
                "year" or "yy" or "yyyy" => t.Year, "month" or "mm" or "m" => t.Month, "day" or "dd" or "d" => t.Day, "hour" or "hh" => t.Hour,
                "minute" or "mi" or "n" => t.Minute, "second" or "ss" or "s" => t.Second, "millisecond" or "ms" => t.Millisecond,
                "dayofyear" or "dy" or "y" => t.DayOfYear, "weekday" or "dw" => (int)t.DayOfWeek + 1, "quarter" or "qq" or "q" => (t.Month + 2) / 3,
                _ => throw SqlError.NotSupported("DATEPART " + part)
            };
        }, true);
        c.CreateFunction("tsql_dateadd", (string part, object n, object d) =>
        {
            if (d == null || n == null) return null;
            // k keeps its fraction for the day parts, while SQL Server's DATEADD truncates the
            // number first.
            var t = Conv.ParseDate(S(Conv.Store(d, SqlT.DateTime))); double k = Convert.ToDouble(n);
            return Conv.Date(part switch
            {
                "year" or "yy" or "yyyy" => t.AddYears((int)k), "month" or "mm" or "m" => t.AddMonths((int)k), "day" or "dd" or "d" or "dayofyear" or "dy" or "y" or "weekday" or "dw" => t.AddDays(k),
                "week" or "wk" or "ww" => t.AddDays(7 * (int)k), "hour" or "hh" => t.AddHours((int)k), "minute" or "mi" or "n" => t.AddMinutes((int)k),
                "second" or "ss" or "s" => t.AddSeconds((int)k), "millisecond" or "ms" => t.AddMilliseconds((int)k), _ => throw SqlError.NotSupported("DATEADD " + part)
            });
        }, true);
        c.CreateFunction("tsql_datediff", (string part, object a, object b) =>
        {
            if (a == null || b == null) return (long?)null;
            var x = Conv.ParseDate(S(Conv.Store(a, SqlT.DateTime))); var y = Conv.ParseDate(S(Conv.Store(b, SqlT.DateTime)));
            // Hours, minutes, seconds and milliseconds count whole elapsed units, not boundaries
            // crossed as SQL Server does: 10:59 to 11:01 is 0 hours here and 1 in SQL Server.
            return part switch
            {
                "year" or "yy" or "yyyy" => y.Year - x.Year, "month" or "mm" or "m" => (y.Year - x.Year) * 12 + y.Month - x.Month,
                "day" or "dd" or "d" => (long)(y.Date - x.Date).TotalDays, "hour" or "hh" => (long)(y - x).TotalHours, "minute" or "mi" or "n" => (long)(y - x).TotalMinutes,
                "second" or "ss" or "s" => (long)(y - x).TotalSeconds, "millisecond" or "ms" => (long)(y - x).TotalMilliseconds, _ => throw SqlError.NotSupported("DATEDIFF " + part)
            };
        }, true);
    }
    public static void RegisterUdf(Engine en, string name) =>
        en.Conn.CreateFunction("tsql_udf_" + name.ToLowerInvariant(), (object[] args) => en.CallFunction(name, args), false);

    static readonly Dictionary<string, Regex> likes = new();
    static long? Like(object v, object p, string esc)
    {
        if (v == null || p == null) return null;
        string pat = S(p);
        Regex re;
        lock (likes)
            if (!likes.TryGetValue(pat + "\0" + esc, out re))
            {
                var sb = new StringBuilder("^");
                for (int i = 0; i < pat.Length; i++)
                {
                    char ch = pat[i];
                    if (esc != null && esc.Length == 1 && ch == esc[0] && i + 1 < pat.Length) { sb.Append(Regex.Escape(pat[++i].ToString())); continue; }
                    if (ch == '%') sb.Append(".*");
                    else if (ch == '_') sb.Append('.');
                    else if (ch == '[' && pat.IndexOf(']', i + 1) is int j && j > i)
                    {
                        string cls = pat.Substring(i + 1, j - i - 1); i = j;
                        sb.Append('[').Append(cls.StartsWith("^") ? "^" + Regex.Escape(cls[1..]).Replace("\\-", "-") : Regex.Escape(cls).Replace("\\-", "-")).Append(']');
                    }
                    else sb.Append(Regex.Escape(ch.ToString()));
                }
                likes[pat + "\0" + esc] = re = new Regex(sb.Append('$').ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
            }
        return re.IsMatch(S(v).TrimEnd(' ')) || re.IsMatch(S(v)) ? 1 : 0;
    }
}
