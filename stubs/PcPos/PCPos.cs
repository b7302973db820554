// Stand-in for the bank's card-reader library SSP1126.PcPos, written for this program: PCPos, the
// synchronous card payment fTransDebitCardProp makes. InitLAN/InitSerial say where the terminal is;
// DoSyncPayment sends it the amount (goods and services, the invoice number as PcID) and returns its
// answer: approved, refused with the terminal's reason code, or not reached.
using System;
using System.Collections.Generic;

namespace SSP1126.PcPos.Infrastructure
{
    public class PCPos
    {
        readonly TerminalLink link = new TerminalLink();

        public void InitLAN(string ip, int port)
        {
            link.Host = ip;
            link.Port = port;
            link.PortName = null;
        }

        public void InitSerial(string portName, int baudRate)
        {
            link.PortName = portName;
            link.BaudRate = baudRate;
            link.Host = null;
        }

        /// <summary>Pays <paramref name="amount"/> (whole rials) on the terminal and waits for its answer.</summary>
        public PaymentResult DoSyncPayment(string amount, string payerId, string invoiceNumber, DateTime requestTime)
        {
            var result = new PaymentResult { InvoiceNumber = invoiceNumber ?? "" };
            string rials = TerminalLink.Amount(amount);
            if (rials == null)
            {
                result.ErrorMsg = "مبلغ نامعتبر است";
                return result;
            }
            Dictionary<byte, byte[]> answer;
            try
            {
                answer = link.Purchase(rials, payerId, string.IsNullOrEmpty(invoiceNumber) ? "1" : invoiceNumber);
            }
            catch (Exception ex)
            {
                result.ErrorMsg = "ارتباط با پایانه برقرار نشد: " + ex.Message;
                return result;
            }
            string reason = TerminalLink.Ascii(answer, 0xC0);
            result.TerminalId = TerminalLink.Number(answer, 0xC7);
            result.CardNumber = TerminalLink.Digits(answer, 0xC6) + "******" + TerminalLink.Digits(answer, 0xC5);
            result.DateTime = TerminalLink.Ascii(answer, 0xC3);
            result.RRN = TerminalLink.Number(answer, 0xC2);
            result.Stan = TerminalLink.Number(answer, 0xC1);
            result.PaymentAmount = TerminalLink.Number(answer, 0xB0);
            if (reason == "00" && result.PaymentAmount != rials)
                reason = "";
            result.ErrorCode = reason == "00" ? 0 : int.TryParse(reason, out int code) ? code : -1;
            result.ErrorMsg = TerminalLink.Message(reason);
            return result;
        }
    }
}
