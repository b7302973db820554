/*
 * Drives the POS_PC_v3 Transaction.Payment call against a fake terminal over loopback TCP and
 * checks both sides of the exchange. Frame, Tlv and Ascii build wire frames in the same layout the
 * asserts read back: a four-digit ASCII length, tag-length-value records, then a two-byte CRC that
 * Crc16Arc computes over the records. PayThrough starts a listener and runs the terminal on a
 * worker task. The task keeps the first read as the request and writes the reply the test
 * supplies, while Payment runs on the test thread. Approved builds the standard reply, and the
 * individual tests alter it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using POS_PC_v3;
using Xunit;

namespace Accountant.Tests
{
    /// <summary>
    /// POS_PC_v3 as fTransDebitCardProp uses it: a Transaction over TCP asks a terminal for a
    /// payment. The terminal here is a listener on 127.0.0.1 that records the request and sends
    /// the answer a test gives it.
    /// </summary>
    public class PosPcTransactionTests
    {
        /// <summary>
        /// Bitwise CRC taken low bit first: it starts at zero and XORs in each byte, then eight
        /// times shifts right, XORing 0xA001 whenever the bit shifted out was set. An empty array
        /// yields 0.
        /// </summary>
        static ushort Crc16Arc(byte[] data)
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

        static byte[] Frame(params byte[][] tlvs)
        {
            byte[] body = tlvs.SelectMany(t => t).ToArray();
            // BitConverter writes the ushort in host byte order, so on a little-endian host the
            // low byte comes first; the first test checks the request's trailer the same way.
            byte[] crc = BitConverter.GetBytes(Crc16Arc(body));
            // The prefix counts the whole frame: 4 prefix bytes, plus the body, plus 2 CRC bytes,
            // zero-padded to four digits. Approved's 65-byte body gives "0071".
            byte[] len = Encoding.ASCII.GetBytes((body.Length + 6).ToString().PadLeft(4, '0'));
            return len.Concat(body).Concat(crc).ToArray();
        }

        /// <summary>
        /// One tag byte, one length byte, then the value; the (byte) cast wraps lengths above 255.
        /// </summary>
        static byte[] Tlv(byte tag, params byte[] value) => new[] { tag, (byte)value.Length }.Concat(value).ToArray();
        static byte[] Ascii(byte tag, string value) => Tlv(tag, Encoding.ASCII.GetBytes(value));

        /// <summary>Runs one payment against a terminal that answers with the given frame.</summary>
        static (Result result, byte[] request) PayThrough(Func<byte[]> answer, string amount = "15000")
        {
            // Port 0 lets the OS pick a free port, which is read back from LocalEndpoint for the
            // connection settings. The listener is started before Payment, so the connect is
            // queued even if the task has not yet called Accept.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                byte[] request = null;
                Task terminal = Task.Run(() =>
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        NetworkStream stream = client.GetStream();
                        var buffer = new byte[1024];
                        // Only what a single Read returns, at most 1024 bytes, becomes the
                        // recorded request.
                        int read = stream.Read(buffer, 0, buffer.Length);
                        request = buffer.Take(read).ToArray();
                        byte[] reply = answer();
                        stream.Write(reply, 0, reply.Length);
                    }
                });
                var connection = new Transaction.Connection
                {
                    CommunicationType = "TCP/IP",
                    POS_IP = "127.0.0.1",
                    POS_PORTtcp = ((IPEndPoint)listener.LocalEndpoint).Port
                };
                Result result = new Transaction(connection).Payment("7", amount, "12345", "1001", "", "");
                // The wait is capped at five seconds and its result is ignored, so a terminal that
                // never finishes cannot hang the test; request stays null if nothing was read.
                terminal.Wait(5000);
                return (result, request);
            }
            finally
            {
                listener.Stop();
            }
        }

        /// <summary>
        /// The B0 bytes 00 01 50 00 match the default requested amount "15000", and reason "00" is
        /// the one the first test expects to give RET_OK; the later tests vary the reason, the
        /// amount or the bytes.
        /// </summary>
        static byte[] Approved(string reason = "00") => Frame(
            Tlv(0xA2, 0x02), Ascii(0xA4, "7"), Tlv(0xB0, 0x00, 0x01, 0x50, 0x00), Ascii(0xC0, reason),
            Tlv(0xC1, 0x00, 0x12, 0x34), Tlv(0xC2, 0x00, 0x00, 0x98, 0x76), Ascii(0xC3, "1403/09/23"),
            Ascii(0xC4, "10:15"), Tlv(0xC5, 0x12, 0x34), Tlv(0xC6, 0x60, 0x37, 0x99),
            Tlv(0xC7, 0x00, 0x00, 0x42), Tlv(0xC8, 0x00, 0x05, 0x55));

        [Fact]
        public void Payment_sends_a_framed_request_and_reads_the_approved_answer()
        {
            var (result, request) = PayThrough(() => Approved());

            // length prefix, TLV records in the library's order, CRC-16 of the records
            Assert.Equal(request.Length.ToString("0000"), Encoding.ASCII.GetString(request, 0, 4));
            // The body is everything between the 4-byte prefix and the 2-byte CRC; the expected
            // records total 31 bytes, so the request is 37 bytes with prefix "0037".
            byte[] body = request.Skip(4).Take(request.Length - 6).ToArray();
            byte[] expected = new[]
            {
                Ascii(0xA0, ".NET"), Tlv(0xA1, 0x01, 0x05, 0x00), Tlv(0xA2, 0x02), Ascii(0xA4, "7"),
                Tlv(0xB0, 0x01, 0x50, 0x00), Tlv(0xB1, 0x01, 0x23, 0x45), Tlv(0xB2, 0x10, 0x01)
            }.SelectMany(t => t).ToArray();
            Assert.Equal(expected, body);
            Assert.Equal(BitConverter.GetBytes(Crc16Arc(body)), request.Skip(request.Length - 2).ToArray());

            Assert.Equal((int)Result.return_codes.RET_OK, result.ReturnCode);
            // These values show how the reply is read: the packed C1, C2, C7 and C8 digits lose
            // their leading zeros, and the PAN joins the C6 and C5 digits around "***".
            Assert.Equal("1234", result.SerialTransaction);
            Assert.Equal("9876", result.TraceNumber);
            Assert.Equal("603799***1234", result.PAN);
            Assert.Equal("42", result.TerminalNo);
            Assert.Equal("555", result.AccountNo);
            Assert.Equal("1403/09/23", result.TransactionDate);
        }

        [Fact]
        public void An_answer_whose_crc_does_not_match_is_refused()
        {
            var (result, _) = PayThrough(() =>
            {
                byte[] frame = Approved();
                // Flipping every bit of the last CRC byte leaves the records intact, so only the
                // checksum comparison can refuse the frame.
                frame[frame.Length - 1] ^= 0xFF;
                return frame;
            });
            Assert.Equal((int)Result.return_codes.ERR_POS_PC_CRCERROR_INVALID_DATA, result.ReturnCode);
        }

        [Fact]
        public void An_answer_shorter_than_its_length_prefix_is_refused()
        {
            // The prefix still says "0071" but only 20 bytes arrive, so the received size
            // disagrees with the declared one.
            var (result, _) = PayThrough(() => Approved().Take(20).ToArray());
            Assert.Equal((int)Result.return_codes.ERR_PC_INVALID_REC_SIZE, result.ReturnCode);
        }

        [Fact]
        public void A_declined_card_reports_the_terminal_reason()
        {
            var (result, _) = PayThrough(() => Approved("51"));
            // Any reason other than "00" turns an otherwise well-formed approval into
            // ERR_POS_FAILED_TRANSACTION, and the terminal's reason string is passed through
            // unchanged.
            Assert.Equal((int)Result.return_codes.ERR_POS_FAILED_TRANSACTION, result.ReturnCode);
            Assert.Equal("51", result.ReasonCode);
        }

        [Fact]
        public void An_approval_for_another_amount_is_refused()
        {
            // The reply still carries 00 01 50 00 while the request asked for 16000, so the
            // approved amount disagrees with the requested one.
            var (result, _) = PayThrough(() => Approved(), amount: "16000");
            Assert.Equal((int)Result.return_codes.ERR_PC_INVALID_AMOUNT, result.ReturnCode);
        }

        [Fact]
        public void An_invalid_amount_is_refused_before_anything_is_sent()
        {
            // No listener is started on port 1024, so both calls must fail on their inputs alone:
            // the non-digit amount "12a" and the all-zero account "0000".
            var connection = new Transaction.Connection { CommunicationType = "TCP/IP", POS_IP = "127.0.0.1", POS_PORTtcp = 1024 };
            Assert.Equal((int)Result.return_codes.ERR_PC_INVALID_AMOUNT,
                new Transaction(connection).Payment("7", "12a", "", "1001", "", "").ReturnCode);
            Assert.Equal((int)Result.return_codes.ERR_PC_INVALID_INPUT_ACCOUNTID,
                new Transaction(connection).Payment("7", "100", "", "0000", "", "").ReturnCode);
        }
    }
}
