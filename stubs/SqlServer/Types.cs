// SQL Server stand-in written for this program: SQL Server data types, how each is kept in SQLite
// (integers as INTEGER, decimals as REAL rounded to their scale, datetimes as 'yyyy-MM-dd HH:mm:ss.fff' text)
// and the conversions CAST/CONVERT make between them.
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.SqlServer.TransactSql.ScriptDom;

/// <summary>
/// Maps SQL Server types onto fewer ones, unlike SQL Server, which keeps them apart: every
/// character type becomes nvarchar, xml and text become nvarchar(max), smalldatetime, datetime2 and
/// datetimeoffset become datetime with millisecond text, money becomes decimal(19,4), and timestamp
/// and rowversion become varbinary(max) instead of binary(8).
/// </summary>
record SqlT(string N, int Len = 0, int P = 0, int S = 0)
{
    public static readonly SqlT Int = new("int"), BigInt = new("bigint"), Bit = new("bit"), Float = new("float"),
        DateTime = new("datetime"), NVarChar = new("nvarchar", 4000), Max = new("nvarchar", -1), Guid = new("uniqueidentifier"), Binary = new("varbinary", -1);
    public bool IsStr => N == "nvarchar";
    public bool IsInt => N is "int" or "bigint" or "smallint" or "tinyint" or "bit";
    public bool IsNum => IsInt || N is "decimal" or "float" or "real";
    public override string ToString() => N switch
    {
        "decimal" => $"decimal({P},{S})",
        "nvarchar" or "varbinary" => $"{N}({(Len < 0 ? "max" : Len.ToString())})",
        _ => N
    };
    static readonly string[] Rank = { "nvarchar", "varbinary", "uniqueidentifier", "bit", "tinyint", "smallint", "int", "bigint", "decimal", "real", "float", "time", "date", "datetime" };
    // the type of an expression mixing a and b, by SQL Server's precedence
    public static SqlT Prec(SqlT a, SqlT b)
    {
        if (a == null) return b; if (b == null) return a;
        if (a.N == b.N) return a.N == "decimal" ? Dec(Math.Max(a.P - a.S, b.P - b.S) + Math.Max(a.S, b.S), Math.Max(a.S, b.S))
            : a.N == "nvarchar" ? new SqlT("nvarchar", a.Len < 0 || b.Len < 0 ? -1 : Math.Max(a.Len, b.Len)) : a;
        if (a.N == "decimal" && b.IsInt) return a; if (b.N == "decimal" && a.IsInt) return b;
        return Array.IndexOf(Rank, a.N) >= Array.IndexOf(Rank, b.N) ? a : b;
    }
    public static SqlT Dec(int p, int s) => new("decimal", 0, Math.Min(38, Math.Max(p, 1)), Math.Min(s, 38));
    public static SqlT Parse(string s)
    {
        var m = Regex.Match(s.Trim().ToLowerInvariant(), @"^([a-z0-9_]+)\s*(?:\(\s*(max|\d+)\s*(?:,\s*(\d+))?\s*\))?$");
        if (!m.Success) throw new SqlError(2715, $"Column, parameter, or variable: Cannot find data type {s}.");
        int a = m.Groups[2].Value == "max" ? -1 : m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : 0;
        return Make(m.Groups[1].Value, a, m.Groups[3].Success ? int.Parse(m.Groups[3].Value) : 0, (m.Groups[2].Success ? 1 : 0) + (m.Groups[3].Success ? 1 : 0));
    }
    public static SqlT From(DataTypeReference d)
    {
        if (d is XmlDataTypeReference) return Max;
        var ps = (d as ParameterizedDataTypeReference)?.Parameters;
        int a = 0, b = 0, np = ps?.Count ?? 0;
        if (np > 0) a = ps[0] is MaxLiteral ? -1 : int.Parse(ps[0].Value);
        if (np > 1) b = int.Parse(ps[1].Value);
        return Make(d.Name.BaseIdentifier.Value.ToLowerInvariant(), a, b, np);
    }
    static SqlT Make(string n, int a, int b, int np) => n switch
    {
        "int" or "bigint" or "smallint" or "tinyint" or "bit" or "float" or "real" or "uniqueidentifier" => new SqlT(n),
        "decimal" or "numeric" => Dec(np > 0 ? a : 18, np > 1 ? b : 0),
        "money" => Dec(19, 4), "smallmoney" => Dec(10, 4),
        "datetime" or "smalldatetime" or "datetime2" or "datetimeoffset" => DateTime,
        "date" => new SqlT("date"), "time" => new SqlT("time"),
        "nvarchar" or "varchar" or "nchar" or "char" => new SqlT("nvarchar", np > 0 ? a : 30),
        "ntext" or "text" or "xml" => Max, "sysname" => new SqlT("nvarchar", 128),
        "varbinary" or "binary" => new SqlT("varbinary", np > 0 ? a : 30),
        "image" or "timestamp" or "rowversion" => Binary,
        _ => throw new SqlError(2715, $"Column, parameter, or variable: Cannot find data type {n}.")
    };
    // SQLite declared type (gives the column its affinity)
    public string Affinity => IsInt ? "INTEGER" : N is "decimal" ? "NUMERIC" : N is "float" or "real" ? "REAL" : N == "varbinary" ? "BLOB" : "TEXT COLLATE NOCASE";
}

class SqlError : Exception
{
    public int Number; public byte Class;
    [ThreadStatic] public static SqlError Last;   // the error raised inside a SQLite callback, reported as itself
    public SqlError(int n, string m, byte cls = 16) : base(m) { Number = n; Class = cls; Last = this; }
    public static SqlError NotSupported(string what) => new(40517, $"The SQL Server stand-in does not support {what}.");
}

static class Conv
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    public const string DateFmt = "yyyy-MM-dd HH:mm:ss.fff";
    static readonly string[] DateIn = { "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy/M/d H:m:s.FFFFFFF", "yyyy-M-d H:m:s", "yyyy/M/d H:m:s", "yyyy-M-d", "yyyy/M/d", "yyyyMMdd", "yyyy-M-dTH:m:s.FFFFFFF", "yyyy-M-d H:m", "yyyy/M/d H:m", "M/d/yyyy H:m:s", "M/d/yyyy", "HH:mm:ss.FFFFFFF" };
    public static string Date(System.DateTime d) => d.ToString(DateFmt, Inv);
    public static System.DateTime ParseDate(string s)
    {
        s = s.Trim();
        if (s == "") return new System.DateTime(1900, 1, 1);
        if (System.DateTime.TryParseExact(s, DateIn, Inv, DateTimeStyles.AllowWhiteSpaces, out var d)) return d;
        throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
    }
    // (System.Decimal's own bounds, kept as doubles, come back as themselves)
    public static decimal Dec(object v) => v switch
    {
        long l => l, double d => Math.Abs(d) >= 7.9228162514264337E+28 ? (d < 0 ? decimal.MinValue : decimal.MaxValue) : decimal.Parse(d.ToString("R", Inv), NumberStyles.Float, Inv), decimal m => m,
        string s => decimal.TryParse(s.Trim(), NumberStyles.Float, Inv, out var r) ? r : throw new SqlError(8114, "Error converting data type nvarchar to numeric."),
        bool b => b ? 1 : 0, _ => Convert.ToDecimal(v, Inv)
    };
    // value as SQLite keeps it for type t (null stays null)
    public static object Store(object v, SqlT t)
    {
        if (v == null || v is DBNull) return null;
        if (t == null) return v is decimal m ? (double)m : v is bool b ? (b ? 1L : 0L) : v is System.DateTime dt ? Date(dt) : v is Guid g ? g.ToString().ToUpperInvariant() : v;
        switch (t.N)
        {
            case "bit": return v is string bs ? (bs.Equals("true", StringComparison.OrdinalIgnoreCase) ? 1L : bs.Equals("false", StringComparison.OrdinalIgnoreCase) ? 0L : Dec(bs) != 0 ? 1L : 0L) : Dec(v) != 0 ? 1L : 0L;
            case "int": case "bigint": case "smallint": case "tinyint":
                if (v is string s0 && s0.Trim() == "") return 0L;
                if (v is string s && !long.TryParse(s.Trim(), out _)) throw new SqlError(245, $"Conversion failed when converting the nvarchar value '{s}' to data type int.");
                // There is no range check for the target size here, so a value beyond the int
                // range is kept whole. SQL Server raises an arithmetic overflow error instead.
                return (long)decimal.Truncate(Dec(v));
            // Kept as a double, so a decimal with more digits than a double holds loses its low
            // digits. SQL Server keeps decimals exact.
            case "decimal": return (double)Math.Round(Dec(v), t.S, MidpointRounding.AwayFromZero);
            case "float": case "real": return (double)Dec(v);
            case "datetime": return v is System.DateTime d ? Date(d) : v is string ds ? Date(ParseDate(ds)) : Date(new System.DateTime(1900, 1, 1).AddDays((double)Dec(v)));
            case "date": return (v is System.DateTime d2 ? d2 : v is string ds2 ? ParseDate(ds2) : new System.DateTime(1900, 1, 1).AddDays((double)Dec(v))).Date.ToString(DateFmt, Inv);
            case "time": return "1900-01-01 " + (v is System.DateTime d3 ? d3 : ParseDate((string)v)).ToString("HH:mm:ss.fff", Inv);
            case "uniqueidentifier": return (v is Guid g2 ? g2 : Guid.Parse(v.ToString())).ToString().ToUpperInvariant();
            // A number becomes its 8 little-endian bytes here. SQL Server gives the big-endian
            // bytes of the value's own type, for example 4 bytes for an int.
            case "varbinary": return v is byte[] ? v : v is string s2 ? System.Text.Encoding.Unicode.GetBytes(s2) : BitConverter.GetBytes(Convert.ToInt64(v));
            default: return Text(v, null, 0);
        }
    }
    // text form SQL Server gives a value of type 'from' (style as CONVERT's third argument)
    public static string Text(object v, SqlT from, int style)
    {
        switch (v)
        {
            case string s when from != null && from.N is "datetime" or "date" or "time":
                var d = ParseDate(s);
                return style switch
                {
                    20 or 120 => d.ToString("yyyy-MM-dd HH:mm:ss", Inv), 21 or 121 => d.ToString(DateFmt, Inv),
                    23 => d.ToString("yyyy-MM-dd", Inv), 111 => d.ToString("yyyy/MM/dd", Inv), 112 => d.ToString("yyyyMMdd", Inv),
                    108 or 8 => d.ToString("HH:mm:ss", Inv), 101 => d.ToString("MM/dd/yyyy", Inv), 103 => d.ToString("dd/MM/yyyy", Inv),
                    _ => from.N == "time" ? d.ToString("HH:mm:ss", Inv) : d.ToString("MMM d yyyy h:mmtt", Inv)
                };
            case string s: return s;
            case byte[] b: return System.Text.Encoding.Unicode.GetString(b);
            case double or long or decimal:
                if (from?.N == "decimal") { var m = Math.Round(Dec(v), from.S, MidpointRounding.AwayFromZero); return style == 1 && from.S == 4 ? m.ToString("#,0.00", Inv) : m.ToString("F" + from.S, Inv); }
                if (from?.N is "float" or "real" || v is double) return Convert.ToDouble(v).ToString("G", Inv);
                return Convert.ToString(v, Inv);
            default: return Convert.ToString(v, Inv);
        }
    }
    public static object Cast(object v, SqlT to, SqlT from, int style)
    {
        if (v == null) return null;
        if (to.IsStr) return from?.N == "decimal" && from.P == 19 && from.S == 4 && style == 0 ? Math.Round(Dec(v), 2, MidpointRounding.AwayFromZero).ToString("F2", Inv) : Text(v, from, style);
        if (to.IsInt && !(to.N == "bit") && v is string s && decimal.TryParse(s.Trim(), NumberStyles.Float, Inv, out _) && !long.TryParse(s.Trim(), out _))
            throw new SqlError(245, $"Conversion failed when converting the nvarchar value '{s}' to data type int.");
        return Store(v, to);
    }
    // value as sent to the client for type t
    public static object Out(object v, SqlT t)
    {
        if (v == null || v is DBNull) return null;
        return t.N switch
        {
            "int" => (object)(int)(long)Store(v, t), "bigint" => (long)Store(v, t), "smallint" => (short)(long)Store(v, t), "tinyint" => (byte)(long)Store(v, t),
            "bit" => (long)Store(v, t) != 0, "decimal" => Math.Round(Dec(v), t.S, MidpointRounding.AwayFromZero),
            "float" or "real" => Convert.ToDouble(Dec(v)), "datetime" or "date" or "time" => ParseDate((string)Store(v, t)),
            "uniqueidentifier" => Guid.Parse(v.ToString()), "varbinary" => Store(v, t), _ => Text(v, null, 0)
        };
    }
    // type of a value whose column type is not known
    public static SqlT Guess(object v) => v switch
    {
        long l => l is >= int.MinValue and <= int.MaxValue ? SqlT.Int : SqlT.BigInt, double => SqlT.Float, byte[] => SqlT.Binary, _ => SqlT.NVarChar
    };
}
