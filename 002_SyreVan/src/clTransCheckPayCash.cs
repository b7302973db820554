/*
 * Represents the row that records a paid check being cashed, linked through detailsId to a
 * clCheckPay record. The check is loaded lazily on the item's own connection and transaction, so
 * Save and Delete change the check and the row together. Save requires that connection to be set.
 * CashCheck changes the check only in memory, and the change is written when the row is saved.
 */
using System;
using NSCommon;

namespace SyreVan
{
    /// <summary>
    /// پاس شدن چک پرداختی: دو ردیف به ازای هر چک، یکی از حساب بانک (خودکار) و یکی به حساب اسناد
    /// پرداختنی که چک با آن پرداخت شده بود.
    /// </summary>
    public class clTransCheckPayCash : clTransactionItem
    {
        static clTransCheckPayCash()
        {
            NSCDBClass2.Initialize(typeof(clTransCheckPayCash), AccountantSettings.ConnectionString, "dbTransactionItems", "id");
        }

        private clCheckPay checkPay = null;

        public clTransCheckPayCash() : base() { }

        public clTransCheckPayCash(int id)
        {
            Load(id);
        }

        public int CheckId { get { return detailsId; } set { detailsId = value; } }

        public clCheckPay CheckPay { get { return (clCheckPay)Detail; } }

        public override ITransDetail Detail
        {
            get
            {
                // Reloads whenever detailsId no longer matches the cached check, so setting
                // CheckId switches to another check.
                if (checkPay == null || checkPay.id != detailsId)
                {
                    checkPay = new clCheckPay();
                    checkPay.SetTransaction(Connection, Transaction, ErrorHandler);
                    checkPay.Load(detailsId);
                }
                return checkPay;
            }
        }

        /// <summary>
        /// چک در تاریخ داده شده پاس می شود.
        /// </summary>
        public void CashCheck(DateTime cashDate)
        {
            CheckPay.Status = CheckPayStatus.Cashed;
            CheckPay.CashedDate = cashDate;
        }

        public override bool IsValid(out string msg, out int errorCode, bool showError)
        {
            if (!base.IsValid(out msg, out errorCode, showError)) return false;
            if (CheckPay.id == 0)
                return GlobalVars.IsValidShowMessage(msg = "چک انتخاب نشده است.", errorCode = 1121660, showError);
            // Amounts are compared without sign, so the row may carry either sign.
            if (Math.Abs(amount) != Math.Abs(CheckPay.Amount))
                return GlobalVars.IsValidShowMessage(msg = "مبلغ ردیف با مبلغ چک برابر نیست.", errorCode = 1121661, showError);
            return true;
        }

        public override void MakeEmpty()
        {
            base.MakeEmpty();
            checkPay = null;
            Type = TransactionItemTypes.CheckPayCash;
            detailsType = TransactionDetailTypes.check;
        }

        public override bool Save()
        {
            if (Connection == null) throw new Exception("not implemented.");
            clCheckPay c = CheckPay;
            c.SetTransaction(Connection, Transaction, ErrorHandler);
            // The check is saved first. If that fails, the row is not saved; on success the row
            // takes the check number as its external document number.
            bool ok = c.Save();
            if (ok)
            {
                externaldocNo = c.CheckNo;
                ok = base.Save();
            }
            return ok;
        }

        /// <summary>
        /// با حذف ردیف، چک دوباره پرداخت شده (پاس نشده) می شود.
        /// </summary>
        public override bool Delete()
        {
            clCheckPay c = CheckPay;
            // Undoes the cashing by returning the check to Paid with no cashed date, then removes
            // the row on the same connection and transaction.
            c.Status = CheckPayStatus.Paid;
            c.CashedDate = null;
            bool ok = c.Save();
            return ok && base.Delete(Connection, Transaction);
        }

        public override string ActionString { get { return "پاس شدن چک پرداختی"; } }

        public override string DetailsString { get { return CheckPay.ToString(false, true, true, false, true); } }
    }
}
