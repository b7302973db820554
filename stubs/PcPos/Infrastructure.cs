// Stand-in for the bank's card-reader library SSP1126.PcPos, written for this program: the enums,
// result classes and callback interface fTransDebitCardProp names. Only the members it uses.
using System;

namespace SSP1126.PcPos.Infrastructure
{
    public enum MediaType { }
    public enum AccountType { }
    public enum ResponseLanguage { }
    public enum AsyncType { }
    public enum ReportAction { }
    public enum ReportFilterType { }
    public enum TransactionType { Sales }

    /// <summary>The callbacks of an asynchronous payment; the stand-in pays synchronously only.</summary>
    public interface ITransactionDoneHandler
    {
        void OnTransactionDone(TransactionResult result);
        void OnFinish(string message);
    }

    public class TransactionResult { }

    /// <summary>PCPos.DoSyncPayment's answer. ErrorCode 0 is approved; a refusal carries the terminal's
    /// two-digit reason code as a number, and a failure to reach the terminal -1.</summary>
    public class PaymentResult
    {
        public int ErrorCode { get; set; } = -1;
        public string ErrorMsg { get; set; } = "";
        public string TerminalId { get; set; } = "";
        public string CardNumber { get; set; } = "";
        /// <summary>The terminal's date, Persian calendar, yyyy/MM/dd.</summary>
        public string DateTime { get; set; } = "";
        public string RRN { get; set; } = "";
        public string Stan { get; set; } = "";
        public string PaymentAmount { get; set; } = "";
        public string InvoiceNumber { get; set; } = "";
    }

    /// <summary>PcPosFactory.PcStarterPurchase's answer. ResponseCode is the terminal's reason code
    /// ("00" approved); PayId is empty when approved and holds the reason code when not.</summary>
    public class PosResult
    {
        public string ResponseCode { get; set; } = "";
        public string TerminalId { get; set; } = "";
        public string CardNumberMask { get; set; } = "";
        public DateTime CreatedDateTime { get; set; } = System.DateTime.Now;
        public string TraceNumber { get; set; } = "";
        public string BillId { get; set; } = "";
        public string PayId { get; set; } = "";
    }
}
