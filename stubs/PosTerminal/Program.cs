// Stand-in written for this program for the card terminal that POS_PC_v3 (004_POSPCv3) and the
// PcPos stand-in talk to. It listens on 127.0.0.1 and answers each request frame (4 ASCII digits
// of length, TLV records, CRC-16/ARC low byte first) as a terminal would, from the request's
// fields: payment (02), goods and services (01), bill payment (05), multi-payment (04), ID request
// (06) and the charges (11, 12, 13).
// Answer: the process code, PcID and amount echoed, a reason code, a fresh serial and trace number,
// the Persian date and time, the card's first 6 and last 4 digits, the terminal number, the
// account sent (02, 13) and, for 06, a request id. Reason codes: "00" approved; "51" for an amount
// named in --decline; "61" for an amount above --limit; "FB" no or zero amount; "FT" a
// multi-payment whose entries don't add up to its total; "FE" an unknown process code or an
// unreadable field; "FR" a frame whose CRC doesn't match.
// Start: dotnet PosTerminal.dll PORT [--terminal 12345678] [--card 6037991234567890]
//        [--limit 500000000] [--decline 13000,51000]
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;

if (args.Length == 0 || !int.TryParse(args[0], out int port))
{
    Console.Error.WriteLine("usage: PosTerminal PORT [--terminal N] [--card N] [--limit AMOUNT] [--decline AMOUNT,AMOUNT]");
    return 2;
}
var opts = new Dictionary<string, string>();
for (int i = 1; i + 1 < args.Length; i += 2)
    opts[args[i].TrimStart('-')] = args[i + 1];
string Opt(string name, string def) => opts.TryGetValue(name, out var v) ? v : def;

var terminal = new Terminal(Opt("terminal", "12345678"), Opt("card", "6037991234567890"),
    decimal.Parse(Opt("limit", "500000000"), CultureInfo.InvariantCulture),
    Opt("decline", "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries));
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"PosTerminal: listening on 127.0.0.1:{port}, terminal {terminal.Number}");
while (true)
{
    TcpClient client = await listener.AcceptTcpClientAsync();
    _ = Task.Run(() => terminal.Serve(client));
}

/// <summary>One terminal: reads request frames from a connection and answers each.</summary>
class Terminal(string number, string card, decimal limit, string[] declined)
{
    public string Number => number;
    int serial;

    public void Serve(TcpClient client)
    {
        using (client)
        {
            try
            {
                NetworkStream stream = client.GetStream();
                // POS_PC_v3 keeps the connection open after some answers, so read until it closes
                var head = new byte[4];
                while (stream.ReadAtLeast(head, 4, throwOnEndOfStream: false) == 4)
                {
                    if (!int.TryParse(Encoding.ASCII.GetString(head), out int length) || length < 6 || length > 4096)
                        return;
                    var frame = new byte[length];
                    head.CopyTo(frame, 0);
                    stream.ReadExactly(frame, 4, length - 4);
                    byte[] answer = Answer(frame);
                    stream.Write(answer);
                }
            }
            catch (IOException) { }
        }
    }

    byte[] Answer(byte[] frame)
    {
        byte[] body = frame[4..^2];
        if (Crc16(body) != BitConverter.ToUInt16(frame, frame.Length - 2))
        {
            Console.WriteLine("request with a wrong CRC -> FR");
            return Frame([Ascii(0xC0, "FR")]);
        }
        var fields = new Dictionary<byte, byte[]>();
        for (int i = 0; i + 1 < body.Length;)
        {
            byte tag = body[i++];
            int len = body[i++];
            if (len == 0xFF) { len = BitConverter.ToUInt16(body, i); i += 2; }
            fields[tag] = body[i..Math.Min(i + len, body.Length)];
            i += len;
        }
        string code = fields.TryGetValue(0xA2, out var pc) ? Digits(pc) : "";
        string amount = fields.TryGetValue(0xB0, out var b0) ? Digits(b0).TrimStart('0') : null;
        string reason;
        try { reason = Decide(code, amount, fields); }
        catch (Exception) { reason = "FE"; } // a field that doesn't read as digits

        int n = Interlocked.Increment(ref serial);
        DateTime now = DateTime.Now;
        var cal = new PersianCalendar();
        var reply = new List<byte[]>();
        if (pc != null) reply.Add(Tlv(0xA2, pc));
        if (fields.TryGetValue(0xA4, out var pcId)) reply.Add(Tlv(0xA4, pcId));
        if (b0 != null) reply.Add(Tlv(0xB0, b0));
        reply.Add(Ascii(0xC0, reason));
        reply.Add(Tlv(0xC1, Bcd(n.ToString("D6"))));
        reply.Add(Tlv(0xC2, Bcd(now.ToString("yyMMdd") + n.ToString("D6"))));
        reply.Add(Ascii(0xC3, $"{cal.GetYear(now):0000}/{cal.GetMonth(now):00}/{cal.GetDayOfMonth(now):00}"));
        reply.Add(Ascii(0xC4, now.ToString("HH:mm")));
        reply.Add(Tlv(0xC5, Bcd(card[^4..])));
        reply.Add(Tlv(0xC6, Bcd(card[..6])));
        reply.Add(Tlv(0xC7, Bcd(number)));
        if (fields.TryGetValue(0xB2, out var account)) reply.Add(Tlv(0xC8, account));
        if (code == "06") reply.Add(Tlv(0xE4, Bcd(n.ToString("D6"))));
        Console.WriteLine($"process {code} amount {amount ?? "-"} pc {(pcId == null ? "-" : Encoding.ASCII.GetString(pcId))} -> {reason} serial {n}");
        return Frame(reply);
    }

    /// <summary>The reason code for a request: "00" approves it.</summary>
    string Decide(string code, string amount, Dictionary<byte, byte[]> fields)
    {
        if (code is not ("01" or "02" or "04" or "05" or "06" or "11" or "12" or "13"))
            return "FE";
        if (code == "06")
            return "00";
        if (string.IsNullOrEmpty(amount))
            return "FB";
        if (code == "04")
        {
            // entries "account,amount,payer;" must add up to the total
            decimal sum = 0;
            string list = fields.TryGetValue(0xB7, out var b7) ? Encoding.ASCII.GetString(b7) : "";
            foreach (string entry in list.Split(';', StringSplitOptions.RemoveEmptyEntries))
                sum += decimal.Parse(entry.Split(',')[1], CultureInfo.InvariantCulture);
            if (sum != decimal.Parse(amount, CultureInfo.InvariantCulture))
                return "FT";
        }
        if (declined.Contains(amount))
            return "51";
        if (decimal.Parse(amount, CultureInfo.InvariantCulture) > limit)
            return "61";
        return "00";
    }

    static string Digits(byte[] bcd) => string.Concat(bcd.Select(b => $"{b >> 4}{b & 0xF}"));

    static byte[] Bcd(string digits)
    {
        if (digits.Length % 2 != 0) digits = "0" + digits;
        return Enumerable.Range(0, digits.Length / 2)
            .Select(i => (byte)(((digits[2 * i] - '0') << 4) | (digits[2 * i + 1] - '0'))).ToArray();
    }

    static byte[] Tlv(byte tag, byte[] value) => [tag, (byte)value.Length, .. value];
    static byte[] Ascii(byte tag, string value) => Tlv(tag, Encoding.ASCII.GetBytes(value));

    static byte[] Frame(IEnumerable<byte[]> records)
    {
        byte[] body = records.SelectMany(r => r).ToArray();
        byte[] length = Encoding.ASCII.GetBytes((body.Length + 6).ToString("D4"));
        return [.. length, .. body, .. BitConverter.GetBytes(Crc16(body))];
    }

    /// <summary>CRC-16/ARC (reflected 0x8005, start 0), as POS_PC_v3 computes it.</summary>
    static ushort Crc16(byte[] data)
    {
        ushort crc = 0;
        foreach (byte b in data)
        {
            crc ^= b;
            for (int i = 0; i < 8; i++)
                crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
        }
        return crc;
    }
}
