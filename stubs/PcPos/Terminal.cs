// Stand-in for the bank's card-reader library SSP1126.PcPos, written for this program: the exchange
// with the card terminal. A goods-and-services request (process code 01) goes out as a frame of 4
// ASCII digits of length, TLV records and a CRC-16/ARC (low byte first), and the answer's records
// are read back (the same frames POS_PC_v3 uses, answered by stubs/PosTerminal).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Text;

namespace SSP1126.PcPos.Infrastructure
{
    /// <summary>Where the terminal is: a TCP address or a serial port.</summary>
    internal class TerminalLink
    {
        public string Host, PortName;
        public int Port, BaudRate;
        public const int Timeout = 180000;

        /// <summary>Sends one purchase and returns the answer's records by tag, or throws when the
        /// terminal can't be reached or answers with a broken frame.</summary>
        public Dictionary<byte, byte[]> Purchase(string amount, string payerId, string pcId)
        {
            var records = new List<byte[]> { Tlv(0xA2, Bcd("01")), Tlv(0xA4, Encoding.ASCII.GetBytes(pcId)), Tlv(0xB0, Bcd(amount)) };
            if (!string.IsNullOrEmpty(payerId) && payerId.All(char.IsDigit))
                records.Add(Tlv(0xB1, Bcd(payerId)));
            byte[] body = records.SelectMany(r => r).ToArray();
            byte[] request = Encoding.ASCII.GetBytes((body.Length + 6).ToString("D4")).Concat(body).Concat(BitConverter.GetBytes(Crc16(body))).ToArray();
            if (PortName != null)
            {
                using (var port = new SerialPort(PortName, BaudRate) { ReadTimeout = Timeout, WriteTimeout = 15000 })
                {
                    port.Open();
                    return Exchange(port.BaseStream, request);
                }
            }
            if (Host == null)
                throw new InvalidOperationException("terminal not initialised");
            using (var client = new TcpClient { ReceiveTimeout = Timeout, SendTimeout = 15000 })
            {
                client.Connect(Host, Port);
                return Exchange(client.GetStream(), request);
            }
        }

        static Dictionary<byte, byte[]> Exchange(Stream stream, byte[] request)
        {
            stream.Write(request, 0, request.Length);
            byte[] head = Read(stream, 4);
            byte[] rest = Read(stream, int.Parse(Encoding.ASCII.GetString(head)) - 4);
            byte[] body = rest.Take(rest.Length - 2).ToArray();
            if (Crc16(body) != BitConverter.ToUInt16(rest, rest.Length - 2))
                throw new InvalidDataException("answer with a wrong CRC");
            var fields = new Dictionary<byte, byte[]>();
            for (int i = 0; i + 1 < body.Length; i += 2 + body[i + 1])
                fields[body[i]] = body.Skip(i + 2).Take(body[i + 1]).ToArray();
            return fields;
        }

        static byte[] Read(Stream stream, int count)
        {
            var buffer = new byte[count];
            for (int read = 0, n; read < count; read += n)
                if ((n = stream.Read(buffer, read, count - read)) == 0)
                    throw new EndOfStreamException("the terminal closed the connection");
            return buffer;
        }

        public static string Ascii(Dictionary<byte, byte[]> fields, byte tag) =>
            fields.TryGetValue(tag, out byte[] v) ? Encoding.ASCII.GetString(v) : "";

        public static string Digits(Dictionary<byte, byte[]> fields, byte tag) =>
            fields.TryGetValue(tag, out byte[] v) ? string.Concat(v.Select(b => $"{b >> 4}{b & 0xF}")) : "";

        /// <summary>Digits without leading zeros ("" when the record is missing).</summary>
        public static string Number(Dictionary<byte, byte[]> fields, byte tag)
        {
            string d = Digits(fields, tag).TrimStart('0');
            return d == "" && fields.ContainsKey(tag) ? "0" : d;
        }

        /// <summary>The amount as whole rials in digits, or null when it is not a positive whole number.</summary>
        public static string Amount(string amount)
        {
            if (!decimal.TryParse(amount, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal value)
                && !decimal.TryParse(amount, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                return null;
            return value > 0 && value == decimal.Truncate(value) ? value.ToString("0", CultureInfo.InvariantCulture) : null;
        }

        public static DateTime When(Dictionary<byte, byte[]> fields)
        {
            try
            {
                int[] d = Ascii(fields, 0xC3).Split('/').Select(int.Parse).ToArray();
                int[] t = Ascii(fields, 0xC4).Split(':').Select(int.Parse).ToArray();
                return new PersianCalendar().ToDateTime(d[0], d[1], d[2], t[0], t[1], 0, 0);
            }
            catch (Exception)
            {
                return DateTime.Now;
            }
        }

        /// <summary>The text shown for a terminal's reason code ("" when no valid answer came).</summary>
        public static string Message(string reason)
        {
            switch (reason)
            {
                case "00": return "تراکنش موفق";
                case "51": return "موجودی کافی نیست";
                case "61": return "مبلغ بیش از سقف مجاز است";
                case "": return "پاسخ معتبری از پایانه دریافت نشد";
                default: return "تراکنش ناموفق، کد " + reason;
            }
        }

        static byte[] Tlv(byte tag, byte[] value) => new[] { tag, (byte)value.Length }.Concat(value).ToArray();

        static byte[] Bcd(string digits)
        {
            if (digits.Length % 2 != 0) digits = "0" + digits;
            return Enumerable.Range(0, digits.Length / 2).Select(i => (byte)(((digits[2 * i] - '0') << 4) | (digits[2 * i + 1] - '0'))).ToArray();
        }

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
}
