// SQL Server stand-in written for this program: the TDS protocol side of one client connection, as
// System.Data.SqlClient speaks it (PRELOGIN without encryption, LOGIN7, SQL batches, RPC, transaction-manager
// requests, attention). Replies carry SQL Server 2008 R2's version and the SQL Server types of the results.
using System.Net.Sockets;
using System.Numerics;
using System.Text;

class TdsSession : ISink
{
    readonly Stream net; int packetSize = 4096;
    readonly MemoryStream o = new(); BinaryWriter w;
    readonly Engine en = new();
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    public TdsSession(TcpClient c) { net = c.GetStream(); w = new BinaryWriter(o); en.Sink = this; }

    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, d) = Read();
                if (d == null) break;
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: Login(d); break;
                    case 0x01: Request(() => en.Batch(Encoding.Unicode.GetString(d, Headers(d), d.Length - Headers(d)), en.NewFrame()), false); break;
                    case 0x03: Request(() => Rpc(d), true); break;
                    case 0x0E: Request(() => TransMgr(d), false); break;
                    // An attention only gets a DONE with the attention flag set, because requests
                    // run to completion before this packet is read, so nothing is cancelled as SQL
                    // Server would do.
                    case 0x06: Done(0xFD, 0x20, 0, 0); Send(); break;
                    default: Error(new SqlError(4002, "The incoming tabular data stream (TDS) protocol stream is incorrect.", 20)); Done(0xFD, 2, 0, 0); Send(); break;
                }
            }
        }
        catch (IOException) { }
        catch (Exception e) { Console.Error.WriteLine("session ended: " + e); }
        finally { en.Conn?.Dispose(); net.Dispose(); }
    }

    bool reset; string loginDb;
    (byte, byte[]) Read()
    {
        var ms = new MemoryStream(); byte type = 0;
        while (true)
        {
            var h = ReadN(8); if (h == null) return (0, null);
            type = h[0]; int len = h[2] << 8 | h[3];
            if ((h[1] & 0x08) != 0) reset = true;
            var body = ReadN(len - 8); if (body == null) return (0, null);
            ms.Write(body);
            if ((h[1] & 1) != 0) return (type, ms.ToArray());
        }
    }
    byte[] ReadN(int n)
    {
        var b = new byte[n]; int r = 0;
        while (r < n) { int k = net.Read(b, r, n - r); if (k <= 0) return null; r += k; }
        return b;
    }
    void Send()
    {
        w.Flush(); var d = o.ToArray(); o.SetLength(0);
        int max = packetSize - 8, off = 0; byte id = 1;
        do
        {
            int n = Math.Min(max, d.Length - off); bool last = off + n >= d.Length;
            // Every packet header carries a fixed SPID of 51 for every session.
            net.Write(new byte[] { 4, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 51, id++, 0 });
            net.Write(d, off, n); off += n;
        } while (off < d.Length);
        net.Flush();
    }
    static int Headers(byte[] d) => d.Length >= 4 && BitConverter.ToInt32(d, 0) is int n && n >= 4 && n <= d.Length ? n : 0;

    void PreLogin()
    {
        // VERSION, ENCRYPTION (2 = not supported), INSTOPT, THREADID, MARS
        byte[][] data = { new byte[] { 10, 50, 0x06, 0x40, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0, 0, 0, 51 }, new byte[] { 0 } };
        int off = data.Length * 5 + 1;
        for (int i = 0; i < data.Length; i++) { w.Write((byte)i); w.Write((byte)(off >> 8)); w.Write((byte)off); w.Write((byte)0); w.Write((byte)data[i].Length); off += data[i].Length; }
        w.Write((byte)0xFF); foreach (var x in data) w.Write(x);
        Send();
    }

    void Login(byte[] d)
    {
        string Str(int at) { int off = BitConverter.ToUInt16(d, at), len = BitConverter.ToUInt16(d, at + 2); return Encoding.Unicode.GetString(d, off, len * 2); }
        int ps = BitConverter.ToInt32(d, 8);
        string user = Str(40), db = Str(68);
        try
        {
            // The password is never checked, and integrated Windows logins, which send no user
            // name, are refused, unlike SQL Server.
            if (user == "") throw new SqlError(18456, "Login failed for user ''. Only SQL Server logins are served here.", 14);
            en.Use(db == "" ? "master" : db);
        }
        catch (SqlError e) { Error(e); Done(0xFD, 2, 0, 0); Send(); return; }
        // Only database, collation and packet size changes and the LOGINACK are sent, with no
        // language change or informational messages such as SQL Server sends.
        loginDb = en.Db; Env(1, en.Db, "master");
        w.Write((byte)0xE3); w.Write((ushort)(1 + 1 + Collation.Length + 1)); w.Write((byte)7); w.Write((byte)Collation.Length); w.Write(Collation); w.Write((byte)0);
        if (ps >= 512 && ps <= 32767) { Env(4, ps.ToString(), packetSize.ToString()); }
        var prog = "Microsoft SQL Server";
        w.Write((byte)0xAD); w.Write((ushort)(1 + 4 + 1 + prog.Length * 2 + 4)); w.Write((byte)1);
        w.Write(new byte[] { 0x73, 0x0B, 0x00, 0x03 }); BVar(prog); w.Write(new byte[] { 10, 50, 0x06, 0x40 });
        Done(0xFD, 0, 0, 0); Send();
        if (ps >= 512 && ps <= 32767) packetSize = ps;
        Console.WriteLine($"login {user} -> {en.Db}");
    }
    void Env(byte type, string nv, string ov)
    {
        w.Write((byte)0xE3); w.Write((ushort)(1 + 1 + nv.Length * 2 + 1 + ov.Length * 2)); w.Write(type); BVar(nv); BVar(ov);
    }
    void BVar(string s) { w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }
    void USVar(string s) { w.Write((ushort)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

    void Request(Action a, bool rpc)
    {
        if (reset)
        {
            // a pooled connection being reused: back to the login's database, no open transaction
            reset = false; en.Rollback(); en.TranCount = 0;
            // Only the open transaction and the database are reset here, while SQL Server's
            // connection reset also restores session options and drops temporary objects.
            if (en.Db != loginDb) { string old = en.Db; en.Use(loginDb); Env(1, en.Db, old); }
        }
        int tran = en.TranCount; string db = en.Db;
        try { a(); if (en.Db != db) Env(1, en.Db, db); TranEnv(tran); Done(rpc ? (byte)0xFE : (byte)0xFD, 0, 0, 0); }
        catch (Exception ex)
        {
            var e = ex as SqlError ?? (ex.InnerException as SqlError) ?? FromSqlite(ex);
            if (e.Number == 40517 || e.Number == 102) Console.Error.WriteLine("not translated: " + e.Message);
            Error(e); TranEnv(tran); Done(rpc ? (byte)0xFE : (byte)0xFD, 2, 0, 0);
        }
        Send();
    }
    static SqlError FromSqlite(Exception ex)
    {
        string m = ex.Message;
        if (SqlError.Last != null && m.Contains(SqlError.Last.Message)) return SqlError.Last;
        if (m.Contains("UNIQUE constraint")) return new SqlError(2627, "Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key. (" + m + ")", 14);
        if (m.Contains("FOREIGN KEY constraint")) return new SqlError(547, "The statement conflicted with a FOREIGN KEY constraint. (" + m + ")");
        if (m.Contains("NOT NULL constraint")) return new SqlError(515, "Cannot insert the value NULL into column; column does not allow nulls. (" + m + ")");
        if (m.Contains("no such column")) return new SqlError(207, "Invalid column name. (" + m + ")");
        if (m.Contains("no such table")) return new SqlError(208, "Invalid object name. (" + m + ")");
        return new SqlError(50000, m);
    }
    void Error(SqlError e)
    {
        var srv = "SQLSTANDIN"; var msg = e.Message.Length > 4000 ? e.Message[..4000] : e.Message;
        w.Write((byte)0xAA); w.Write((ushort)(4 + 1 + 1 + 2 + msg.Length * 2 + 1 + srv.Length * 2 + 1 + 4));
        // The state is always 1, the procedure name is empty, the line number is 1 and the server
        // name never varies.
        w.Write(e.Number); w.Write((byte)1); w.Write(e.Class); USVar(msg); BVar(srv); BVar(""); w.Write(1);
    }
    void Done(byte token, ushort status, ushort cmd, long count) { w.Write(token); w.Write(status); w.Write(cmd); w.Write(count); }
    public void Done(long count, bool select) => Done(en.InProc ? (byte)0xFF : (byte)0xFD, 0x11, (ushort)(select ? 0xC1 : 0), count);

    // transaction begin/commit/rollback shows to the client as ENVCHANGE 8/9/10
    void TranEnv(int before)
    {
        // The transaction descriptor is always 1, where SQL Server gives each transaction its own.
        if (before == 0 && en.TranCount > 0) { w.Write((byte)0xE3); w.Write((ushort)11); w.Write((byte)8); w.Write((byte)8); w.Write(1L); w.Write((byte)0); }
        else if (before > 0 && en.TranCount == 0) { w.Write((byte)0xE3); w.Write((ushort)11); w.Write(en.LastEnd); w.Write((byte)0); w.Write((byte)8); w.Write(1L); }
    }
    void TransMgr(byte[] d)
    {
        int p = Headers(d); int type = BitConverter.ToUInt16(d, p);
        switch (type)
        {
            // The isolation level and the transaction name carried by a begin request are not
            // read.
            case 5: en.Begin(); break;
            case 7: en.Commit(); break;
            case 8: en.Rollback(); break;
            // A save-transaction request is accepted without creating a savepoint.
            case 9: break;
            default: throw SqlError.NotSupported("transaction-manager request " + type);
        }
    }

    // ---------- RPC ----------
    void Rpc(byte[] d)
    {
        int p = Headers(d);
        var r = new BinaryReader(new MemoryStream(d, p, d.Length - p));
        int nlen = r.ReadUInt16(); string proc;
        // sp_executesql is the only numbered procedure served, so others such as sp_prepare or
        // sp_execute throw.
        if (nlen == 0xFFFF) { int id = r.ReadUInt16(); proc = id == 10 ? "sp_executesql" : throw SqlError.NotSupported("RPC procedure id " + id); }
        else proc = Encoding.Unicode.GetString(r.ReadBytes(nlen * 2));
        r.ReadUInt16();
        var args = new List<(string name, SqlT t, object v, bool output)>();
        while (r.BaseStream.Position < r.BaseStream.Length)
        {
            // Several RPCs batched in one request are refused, though SQL Server runs them in
            // turn.
            int b = r.ReadByte(); if (b == 0x80 || b == 0xFF) throw SqlError.NotSupported("batched RPC");
            string name = Encoding.Unicode.GetString(r.ReadBytes(b * 2)); byte status = r.ReadByte();
            var (t, v) = ReadValue(r);
            args.Add((name, t, v, (status & 1) != 0));
        }
        en.InProc = true;
        int ret;
        try { ret = en.Exec(proc, args); } finally { en.InProc = false; }
        w.Write((byte)0x79); w.Write(ret);
        for (int i = 0; i < args.Count; i++)
            if (args[i].output)
            {
                var t = args[i].t ?? SqlT.NVarChar;
                w.Write((byte)0xAC); w.Write((ushort)i); BVar(args[i].name); w.Write((byte)1); w.Write(0); w.Write((ushort)1);
                TypeInfo(t); Value(t, Conv.Out(args[i].v, t));
            }
    }
    static (SqlT, object) ReadValue(BinaryReader r)
    {
        byte type = r.ReadByte();
        byte[] Var1() { int n = r.ReadByte(); return n == 0 ? null : r.ReadBytes(n); }
        switch (type)
        {
            case 0x26: { r.ReadByte(); var b = Var1(); return b == null ? (SqlT.Int, null) : b.Length switch { 1 => (new SqlT("tinyint"), (long)b[0]), 2 => (new SqlT("smallint"), BitConverter.ToInt16(b)), 4 => (SqlT.Int, (long)BitConverter.ToInt32(b)), _ => (SqlT.BigInt, BitConverter.ToInt64(b)) }; }
            case 0x30: return (new SqlT("tinyint"), (long)r.ReadByte());
            case 0x34: return (new SqlT("smallint"), (long)r.ReadInt16());
            case 0x38: return (SqlT.Int, (long)r.ReadInt32());
            case 0x7F: return (SqlT.BigInt, r.ReadInt64());
            case 0x32: return (SqlT.Bit, (long)r.ReadByte());
            case 0x68: { r.ReadByte(); var b = Var1(); return (SqlT.Bit, b == null ? null : (long)b[0]); }
            case 0x6D: { r.ReadByte(); var b = Var1(); return (SqlT.Float, b == null ? null : b.Length == 4 ? BitConverter.ToSingle(b) : BitConverter.ToDouble(b)); }
            case 0x3E: return (SqlT.Float, r.ReadDouble());
            case 0x6E: { r.ReadByte(); var b = Var1(); return (SqlT.Dec(19, 4), b == null ? null : (object)(double)(b.Length == 4 ? BitConverter.ToInt32(b) / 10000m : ((long)BitConverter.ToInt32(b, 0) << 32 | BitConverter.ToUInt32(b, 4)) / 10000m)); }
            case 0x6A: case 0x6C:
                {
                    r.ReadByte(); int prec = r.ReadByte(), scale = r.ReadByte(); var b = Var1(); var t = SqlT.Dec(prec, scale);
                    if (b == null) return (t, null);
                    var mag = new BigInteger(b.AsSpan(1), true, false);
                    var m = (decimal)mag / (decimal)BigInteger.Pow(10, scale);
                    return (t, (double)(b[0] == 0 ? -m : m));
                }
            case 0x6F: { r.ReadByte(); var b = Var1(); return (SqlT.DateTime, b == null ? null : Conv.Date(DateTimeFrom(b))); }
            case 0x3D: return (SqlT.DateTime, Conv.Date(DateTimeFrom(r.ReadBytes(8))));
            case 0x28: { var b = Var1(); return (new SqlT("date"), b == null ? null : Conv.Date(new DateTime(1, 1, 1).AddDays(b[0] | b[1] << 8 | b[2] << 16))); }
            case 0x29: case 0x2A: case 0x2B:
                {
                    int scale = r.ReadByte(); var b = Var1(); var t = type == 0x29 ? new SqlT("time") : SqlT.DateTime;
                    if (b == null) return (t, null);
                    int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5; long ticks = 0;
                    for (int i = tl - 1; i >= 0; i--) ticks = ticks << 8 | b[i];
                    for (int i = scale; i < 7; i++) ticks *= 10;
                    var day = type == 0x29 ? new DateTime(1900, 1, 1) : new DateTime(1, 1, 1).AddDays(b[tl] | b[tl + 1] << 8 | b[tl + 2] << 16);
                    var dt = day.AddTicks(ticks);
                    if (type == 0x2B) dt = dt.AddMinutes(BitConverter.ToInt16(b, tl + 3));
                    return (t, Conv.Date(dt));
                }
            case 0x24: { r.ReadByte(); var b = Var1(); return (SqlT.Guid, b == null ? null : new Guid(b).ToString().ToUpperInvariant()); }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF:
                {
                    int max = r.ReadUInt16(); r.ReadBytes(5); bool uni = type is 0xE7 or 0xEF;
                    var b = max == 0xFFFF ? Plp(r) : Short(r);
                    var t = new SqlT("nvarchar", max == 0xFFFF ? -1 : uni ? max / 2 : max);
                    return (t, b == null ? null : uni ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b));
                }
            case 0xA5: case 0xAD:
                {
                    int max = r.ReadUInt16(); var b = max == 0xFFFF ? Plp(r) : Short(r);
                    return (new SqlT("varbinary", max == 0xFFFF ? -1 : max), b);
                }
            case 0x63: case 0x23: case 0x22:
                {
                    r.ReadInt32(); if (type != 0x22) r.ReadBytes(5);
                    int n = r.ReadInt32(); var b = n < 0 ? null : r.ReadBytes(n);
                    return type == 0x22 ? (SqlT.Binary, b) : (SqlT.Max, b == null ? null : type == 0x63 ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b));
                }
            case 0xF1: { if (r.ReadByte() != 0) throw SqlError.NotSupported("typed xml"); var b = Plp(r); return (SqlT.Max, b == null ? null : Encoding.Unicode.GetString(b)); }
        }
        throw SqlError.NotSupported($"parameters of TDS type 0x{type:X2}");
    }
    static byte[] Short(BinaryReader r) { int n = r.ReadUInt16(); return n == 0xFFFF ? null : r.ReadBytes(n); }
    static byte[] Plp(BinaryReader r)
    {
        ulong total = r.ReadUInt64(); if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        for (uint n; (n = r.ReadUInt32()) != 0;) ms.Write(r.ReadBytes((int)n));
        return ms.ToArray();
    }
    static DateTime DateTimeFrom(byte[] b)
    {
        int days = BitConverter.ToInt32(b, 0); uint ticks = BitConverter.ToUInt32(b, 4);
        return new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks * 10 / 3.0));
    }

    // ---------- results ----------
    public void Rows(List<Col> cols, List<object[]> rows)
    {
        var types = cols.Select((c, i) =>
        {
            var t = c.T ?? rows.Select(r => r[i]).Where(v => v != null).Select(Conv.Guess).FirstOrDefault() ?? SqlT.Int;
            if (t.N is "nvarchar" or "varbinary" && t.Len >= 0 && (t.Len == 0 || t.Len > 4000 || rows.Any(r => r[i] is string s && s.Length > t.Len || r[i] is byte[] b && b.Length > t.Len)))
                t = t with { Len = rows.Any(r => r[i] is string s && s.Length > 4000 || r[i] is byte[] b && b.Length > 8000) ? -1 : t.N == "nvarchar" ? 4000 : 8000 };
            return t;
        }).ToList();
        var outRows = rows.Select(r => r.Select((v, i) => Conv.Out(v, types[i])).ToArray()).ToList();
        w.Write((byte)0x81); w.Write((ushort)cols.Count);
        for (int i = 0; i < cols.Count; i++) { w.Write(0); w.Write((ushort)(0x01 | 0x08)); TypeInfo(types[i]); BVar(cols[i].Name); }
        foreach (var r in outRows)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < cols.Count; i++) Value(types[i], r[i]);
            if (o.Length > 1 << 20) Flush();
        }
    }
    void Flush()
    {
        // sends the full packets gathered so far, keeping the rest for the final packet
        w.Flush(); var d = o.ToArray(); int max = packetSize - 8, full = (d.Length - 1) / max * max; if (full == 0) return;
        for (int off = 0; off < full; off += max) { net.Write(new byte[] { 4, 0, (byte)(packetSize >> 8), (byte)packetSize, 0, 51, 0, 0 }); net.Write(d, off, max); }
        o.SetLength(0); o.Write(d, full, d.Length - full);
    }
    void TypeInfo(SqlT t)
    {
        switch (t.N)
        {
            case "int": w.Write((byte)0x26); w.Write((byte)4); break;
            case "bigint": w.Write((byte)0x26); w.Write((byte)8); break;
            case "smallint": w.Write((byte)0x26); w.Write((byte)2); break;
            case "tinyint": w.Write((byte)0x26); w.Write((byte)1); break;
            case "bit": w.Write((byte)0x68); w.Write((byte)1); break;
            case "decimal": w.Write((byte)0x6A); w.Write((byte)17); w.Write((byte)t.P); w.Write((byte)t.S); break;
            // real is sent as an eight-byte float, not as a four-byte one.
            case "float": case "real": w.Write((byte)0x6D); w.Write((byte)8); break;
            // date and time columns are sent as datetime, so clients see that type and not SQL
            // Server's own date and time types.
            case "datetime": case "date": case "time": w.Write((byte)0x6F); w.Write((byte)8); break;
            case "uniqueidentifier": w.Write((byte)0x24); w.Write((byte)16); break;
            case "varbinary": w.Write((byte)0xA5); w.Write((ushort)(t.Len < 0 ? 0xFFFF : Math.Max(1, t.Len))); break;
            // Every other type name, varchar and char included, is sent as nvarchar.
            default: w.Write((byte)0xE7); w.Write((ushort)(t.Len < 0 ? 0xFFFF : Math.Max(1, t.Len) * 2)); w.Write(Collation); break;
        }
    }
    void Value(SqlT t, object v)
    {
        bool plp = t.N is "nvarchar" or "varbinary" && t.Len < 0;
        if (v == null)
        {
            if (plp) w.Write(ulong.MaxValue); else if (t.N is "nvarchar" or "varbinary") w.Write((ushort)0xFFFF); else w.Write((byte)0);
            return;
        }
        switch (v)
        {
            case int i: w.Write((byte)4); w.Write(i); break;
            case long l: w.Write((byte)8); w.Write(l); break;
            case short s: w.Write((byte)2); w.Write(s); break;
            case byte b: w.Write((byte)1); w.Write(b); break;
            case bool b: w.Write((byte)1); w.Write((byte)(b ? 1 : 0)); break;
            case double d: w.Write((byte)8); w.Write(d); break;
            case Guid g: w.Write((byte)16); w.Write(g.ToByteArray()); break;
            case decimal m:
                {
                    var mag = BigInteger.Parse(Math.Abs(m).ToString("F" + t.S, System.Globalization.CultureInfo.InvariantCulture).Replace(".", ""));
                    var bytes = new byte[16]; mag.TryWriteBytes(bytes, out _, true, false);
                    w.Write((byte)17); w.Write((byte)(m < 0 ? 0 : 1)); w.Write(bytes); break;
                }
            case DateTime dt:
                {
                    var day = dt.Date; int days = (int)(day - new DateTime(1900, 1, 1)).TotalDays;
                    uint ticks = (uint)Math.Round((dt - day).TotalMilliseconds * 0.3);
                    if (ticks >= 25920000) { days++; ticks = 0; }
                    w.Write((byte)8); w.Write(days); w.Write(ticks); break;
                }
            default:
                {
                    var b = v is byte[] bb ? bb : Encoding.Unicode.GetBytes((string)v);
                    if (plp) { w.Write((ulong)b.Length); if (b.Length > 0) { w.Write((uint)b.Length); w.Write(b); } w.Write(0u); }
                    else { w.Write((ushort)b.Length); w.Write(b); }
                    break;
                }
        }
    }
}
