/*
 * Defines the states of a paid cheque and the leaf itself, a dbCheckPay row that serves as the
 * detail of transaction items. The leaf finds its bank through its cheque book. It reads
 * dbTransactionItems by detailsId to decide whether its amount may change and whether it was paid
 * before or after a given item. SaveCurrentState and RestorePrevState copy public fields through a
 * private snapshot so an edit can be undone. A static helper finds the next unused leaf in the
 * same book.
 */
using System;
using System.Data.SqlClient;
using NSCommon;

namespace SyreVan
{
    /// <summary>
    /// The values are stored as integers, and the cheque book's delete check relies on InBank being
    /// 0.
    /// </summary>
    public enum CheckPayStatus
    {
        [EnumName("در دسته چک")] InBank = 0,
        [EnumName("پرداخت شده")] Paid = 1,
        [EnumName("پاس شده")] Cashed = 2,
        [EnumName("برگشت داده شده")] RecievedBack = 3,
    }

    /// <summary>
    /// چک پرداختی (برگ دسته چک، جدول dbCheckPay)؛ جزئیات ردیفهای چک پرداختی، پاس و برگشت آن.
    /// </summary>
    [FormsAttr(PropForm = typeof(fCheckPayProp), OptionsId = 0)]
    public class clCheckPay : NSCDBClass2, ITransDetail
    {
        static clCheckPay()
        {
            NSCDBClass2.Initialize(typeof(clCheckPay), AccountantSettings.ConnectionString, "dbCheckPay", "id");
        }

        public int id;
        public int CheckbookId;
        public string CheckNo;
        public decimal Amount;
        public DateTime DueDate;
        public string OrderOf;
        public string Notes;
        public CheckPayStatus Status;
        public bool Returned;
        public int ToPerson;
        public DateTime? CashedDate;

        /// <summary>
        /// This snapshot is written by SaveCurrentState and read by RestorePrevState. MakeEmpty
        /// clears it, so emptying the object drops any pending restore.
        /// </summary>
        private clCheckPay backup;

        public clCheckPay() { MakeEmpty(); }

        /// <summary>
        /// this() runs MakeEmpty before Load, so DueDate starts as today and there is no snapshot.
        /// </summary>
        public clCheckPay(int id) : this() { Load(id); }

        public int ID { get { return id; } set { id = value; } }

        public override void MakeEmpty()
        {
            base.MakeEmpty();
            DueDate = DateTime.Today;
            backup = null;
        }

        /// <summary>
        /// بانک دسته چک.
        /// </summary>
        public clAccBank Bank
        {
            get
            {
                // Two lookups are made: BankId from the cheque book, then the bank account. Both
                // repeat on every access.
                return new clAccBank(AccountingCommon.RunScalarInt(this, "select BankId from dbCheckBook where id = @b", new SqlParameter("@b", CheckbookId)));
            }
        }

        public clTransactionItem LastTransactionItem
        {
            get { return AccountingCommon.LastCheckItem(this, id, TransactionDetailTypes.check); }
        }

        public int LastTransItemId
        {
            get { clTransactionItem i = LastTransactionItem; return i == null ? 0 : i.id; }
        }

        public bool CanChangeAmount(int transId)
        {
            // An unsaved leaf (id <= 0) may always change. Otherwise the amount may change only if
            // no transaction other than transId uses it. For example, used only in 7 and edited
            // from 7 gives a count of 0, so true. If it also appears in 9, the result is false.
            return id <= 0 || AccountingCommon.RunScalarInt(this,
                "select count(*) from dbTransactionItems where detailsId = @c and DetailsType = @d and transId <> @t",
                new SqlParameter("@c", id), new SqlParameter("@d", (int)TransactionDetailTypes.check), new SqlParameter("@t", transId)) == 0;
        }

        /// <summary>
        /// آیا این چک پیش از ردیف داده شده پرداخت شده بود؛ toPerson گیرنده آن پرداخت است.
        /// </summary>
        public bool IsPaidBefore(int itemId, out int toPerson)
        {
            // Item ids are taken as chronological. The person is read from the latest CheckPay
            // item below itemId, and the separate count decides the result.
            toPerson = AccountingCommon.RunScalarInt(this,
                "select top 1 PersonId from dbTransactionItems where detailsId = @c and [Type] = @t and id < @i order by id desc",
                new SqlParameter("@c", id), new SqlParameter("@t", (int)TransactionItemTypes.CheckPay), new SqlParameter("@i", itemId));
            return AccountingCommon.RunScalarInt(this,
                "select count(*) from dbTransactionItems where detailsId = @c and [Type] = @t and id < @i",
                new SqlParameter("@c", id), new SqlParameter("@t", (int)TransactionItemTypes.CheckPay), new SqlParameter("@i", itemId)) > 0;
        }

        /// <summary>
        /// آیا این چک پس از ردیف داده شده دوباره پرداخت شده است.
        /// </summary>
        public bool IsPaidAfter(int itemId)
        {
            // The check counts CheckPay items with a higher id than itemId, meaning the cheque was
            // paid again after that row.
            return AccountingCommon.RunScalarInt(this,
                "select count(*) from dbTransactionItems where detailsId = @c and [Type] = @t and id > @i",
                new SqlParameter("@c", id), new SqlParameter("@t", (int)TransactionItemTypes.CheckPay), new SqlParameter("@i", itemId)) > 0;
        }

        public override bool IsValid(out string msg, out int errorCode, bool showError)
        {
            msg = "";
            errorCode = 0;
            // A leaf still InBank may have no amount, since the cheque book creates blank leaves.
            // Any other status needs a non-zero amount.
            if (string.IsNullOrWhiteSpace(CheckNo)) { msg = "شماره چک وارد نشده است."; errorCode = 301; }
            else if (Status != CheckPayStatus.InBank && Amount == 0) { msg = "مبلغ چک مشخص نشده است."; errorCode = 302; }
            // When an error was found, IsValidShowMessage shows it if asked and supplies the
            // result.
            return errorCode == 0 || GlobalVars.IsValidShowMessage(msg, errorCode, showError);
        }

        public void Copy(clCheckPay src, clCheckPay dest)
        {
            // Only public fields are copied, so the private backup is never carried into a
            // snapshot. Each field's value is assigned directly.
            foreach (var f in typeof(clCheckPay).GetFields())
                f.SetValue(dest, f.GetValue(src));
        }

        public void SaveCurrentState()
        {
            backup = new clCheckPay();
            Copy(this, backup);
        }

        public void RestorePrevState()
        {
            // If no snapshot was taken, the fields are left as they are.
            if (backup != null) Copy(backup, this);
        }

        public string ToString(bool DateText, bool AmountText, bool BankText, bool DueDateText, bool OrderOfText)
        {
            // The bank is looked up only when BankText is set, which saves two queries otherwise.
            return AccountingCommon.CheckText(CheckNo, Amount, BankText ? Bank.Name : "", DueDate, OrderOf, DateText, AmountText, BankText, DueDateText, OrderOfText);
        }

        public override string ToString()
        {
            // The default text leaves out the date flag and includes the amount, bank, due date
            // and payee.
            return ToString(false, true, true, true, true);
        }
    
        /// <summary>dbCheckPay keeps no return date.</summary>
        public DateTime? ReturnedDate { get { return null; } }

        public bool CanEdit(bool preCheck, bool showMsg)
        {
            // Passing id lets the permission check refer to this particular cheque.
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.TransPayCheck, null, false, showMsg, true, preCheck, id);
        }

        /// <summary>The cheque's transaction items (paid, cashed, received back), oldest first.</summary>
        public System.Collections.Generic.List<int> AllTransItemIds
        {
            get
            {
                var list = new System.Collections.Generic.List<int>();
                // Rows are ordered by id, oldest first. The Type list fixes which item kinds are
                // counted.
                foreach (System.Data.DataRow r in NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString,
                    "select id from dbTransactionItems where detailsId = @id and [Type] in (40, 41, 43) order by id",
                    new[] { new SqlParameter("@id", id) }).Tables[0].Rows)
                    list.Add(Convert.ToInt32(r["id"]));
                return list;
            }
        }

        /// <summary>The next unused leaf after the given one in the same cheque book, or 0.</summary>
        public static int NextAvailableCheckId(int checkId)
        {
            // The subquery finds the given leaf's book. The outer query then takes the lowest
            // InBank id above it. For example, with leaves 10 to 14 where 11 and 12 are paid,
            // asking after 10 gives 13.
            object o = NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString,
                "select top 1 id from dbCheckPay where CheckbookId = (select CheckbookId from dbCheckPay where id = @id) and Status = @s and id > @id order by id",
                new[] { new SqlParameter("@id", checkId), new SqlParameter("@s", (int)CheckPayStatus.InBank) });
            // No later unused leaf, or an unknown checkId, gives 0.
            return o == null || o is DBNull ? 0 : Convert.ToInt32(o);
        }
    }
}
