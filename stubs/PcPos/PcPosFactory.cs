// Stand-in for the bank's card-reader library SSP1126.PcPos, written for this program: PcPosFactory,
// the purchase path fTransDebitCardProp takes for one provider's terminals. SetLan says where the
// terminal is; PcStarterPurchase sends it the amount (goods and services) and returns its answer.
using System;
using System.Collections.Generic;
using SSP1126.PcPos.Infrastructure;

namespace SSP1126.PcPos.BaseClasses
{
    public class PcPosFactory
    {
        readonly TerminalLink link = new TerminalLink();
        string sentAmount;

        /// <summary>The terminal's address, "host" or "host:port"; without a port, 17000 (the port the
        /// program assumes for a LAN terminal that has none).</summary>
        public void SetLan(string ip)
        {
            string[] parts = (ip ?? "").Split(':');
            link.Host = parts[0] == "" ? null : parts[0];
            link.Port = parts.Length > 1 && int.TryParse(parts[1], out int port) ? port : 17000;
        }

        /// <summary>Nothing to set up: the stand-in answers in one language, synchronously.</summary>
        public void Initialization(ResponseLanguage language, int option, AsyncType asyncType)
        {
        }

        /// <summary>Keeps the amount for a purchase started without one; the other arguments are not used.</summary>
        public void PaymentServiceSendAmount(string amount, string extra1, string extra2, string extra3)
        {
            sentAmount = amount;
        }

        /// <summary>Nothing to prepare: the terminal is asked when the purchase starts.</summary>
        public void PosStarterPurchaseInit()
        {
        }

        /// <summary>Pays the amount (whole rials) on the terminal and waits for its answer. The print
        /// data and the remaining arguments are not used by the stand-in.</summary>
        public PosResult PcStarterPurchase(string amount, string payerId, string additionalData, string extra1, string extra2, object extra3)
        {
            var result = new PosResult();
            string rials = TerminalLink.Amount(string.IsNullOrEmpty(amount) ? sentAmount : amount);
            string reason = "";
            if (rials != null)
            {
                try
                {
                    Dictionary<byte, byte[]> answer = link.Purchase(rials, payerId, "1");
                    reason = TerminalLink.Ascii(answer, 0xC0);
                    result.TerminalId = TerminalLink.Number(answer, 0xC7);
                    result.CardNumberMask = TerminalLink.Digits(answer, 0xC6) + "******" + TerminalLink.Digits(answer, 0xC5);
                    result.CreatedDateTime = TerminalLink.When(answer);
                    result.TraceNumber = TerminalLink.Number(answer, 0xC2);
                    if (reason == "00" && TerminalLink.Number(answer, 0xB0) != rials)
                        reason = "";
                }
                catch (Exception)
                {
                    reason = "";
                }
            }
            result.ResponseCode = reason == "" ? "-1" : reason;
            result.PayId = reason == "00" ? "" : result.ResponseCode;
            return result;
        }
    }
}
