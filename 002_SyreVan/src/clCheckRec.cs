/*
 * Defines the states of a received cheque and the cheque itself, a dbCheckRec row that serves as
 * the detail of transaction items. The cheque follows its latest transaction item and decides
 * whether its amount may change. Validation requires a number and a positive amount. Public fields
 * can be copied to a private snapshot and restored. A static Edited event reports changes made
 * outside transactions, and Banks collects bank names used so far.
 */
using System;
using System.Data.SqlClient;
using NSCommon;

namespace SyreVan
{
    public enum CheckRecStatus
    {
        [EnumName("دریافت شده")] Received = 0,
        [EnumName("خرج شده")] Paid = 1,
        [EnumName("پاس شده")] Cashed = 2,
    }

    /// <summary>
    /// چک دریافتی (جدول dbCheckRec)؛ جزئیات ردیفهای چک دریافتی، خرج چک و پاس شدن آن.
    /// </summary>
    [FormsAttr(SelectForm = typeof(fChecksRec), PropForm = typeof(fCheckRecProp), OptionsId = 0)]
    public class clCheckRec : NSCDBClass2, ITransDetail
    {
        static clCheckRec()
        {
            NSCDBClass2.Initialize(typeof(clCheckRec), AccountantSettings.ConnectionString, "dbCheckRec", "id");
        }

        public int id;
        public decimal Amount;
        public DateTime DueDate;
        public string CheckNo;
        public string BankName;
        public string BankBranch;
        public string BranchCode;
        public string NameOnAccount;
        public string NationalCode;
        public string OrderOf;
        public string Notes;
        public CheckRecStatus Status;
        public bool Returned;
        public DateTime? ReturnedDate;
        public bool InBank;
        public DateTime? InBankDate;
        public int BankId;
        public int FromPerson;
        public int ToPerson;
        public bool DeliveryToPerson;
        public DateTime? OperationDate;
        public string RoutingNo;
        public string ShabaNumber;

        /// <summary>
        /// This snapshot is written by SaveCurrentState and read by RestorePrevState. MakeEmpty
        /// clears it.
        /// </summary>
        private clCheckRec backup;

        public clCheckRec() { MakeEmpty(); }

        /// <summary>
        /// this() runs MakeEmpty before Load, so DueDate starts as today and there is no snapshot.
        /// </summary>
        public clCheckRec(int id) : this() { Load(id); }

        public int ID { get { return id; } set { id = value; } }

        public override void MakeEmpty()
        {
            base.MakeEmpty();
            DueDate = DateTime.Today;
            backup = null;
        }

        /// <summary>
        /// A new bank account is loaded from BankId on every access.
        /// </summary>
        public clAccBank Bank { get { return new clAccBank(BankId); } }

        public clTransactionItem LastTransactionItem
        {
            get { return AccountingCommon.LastCheckItem(this, id, TransactionDetailTypes.recCheck); }
        }

        public int LastTransItemId
        {
            get { clTransactionItem i = LastTransactionItem; return i == null ? 0 : i.id; }
        }

        public int LastTransactionId
        {
            // This is the transaction of the latest item, or 0 when the cheque has no items.
            get { clTransactionItem i = LastTransactionItem; return i == null ? 0 : i.transId; }
        }

        /// <summary>
        /// مبلغ چک فقط وقتی عوض می شود که جز سند داده شده در سند دیگری نیامده باشد.
        /// </summary>
        public bool CanChangeAmount(int transId)
        {
            // An unsaved cheque may always change. A saved one may change only if no transaction
            // other than transId uses it as a received-cheque detail. For example, used only in 5
            // and edited from 5 gives true.
            return id <= 0 || AccountingCommon.RunScalarInt(this,
                "select count(*) from dbTransactionItems where detailsId = @c and DetailsType = @d and transId <> @t",
                new SqlParameter("@c", id), new SqlParameter("@d", (int)TransactionDetailTypes.recCheck), new SqlParameter("@t", transId)) == 0;
        }

        public override bool IsValid(out string msg, out int errorCode, bool showError)
        {
            msg = "";
            errorCode = 0;
            if (string.IsNullOrWhiteSpace(CheckNo)) { msg = "شماره چک وارد نشده است."; errorCode = 201; }
            else if (Amount <= 0) { msg = "مبلغ چک باید بیشتر از صفر باشد."; errorCode = 202; }
            return errorCode == 0 || GlobalVars.IsValidShowMessage(msg, errorCode, showError);
        }

        public void Copy(clCheckRec src, clCheckRec dest)
        {
            // Only public fields are copied, so the private backup is not. Each field's value is
            // assigned directly.
            foreach (var f in typeof(clCheckRec).GetFields())
                f.SetValue(dest, f.GetValue(src));
        }

        public void SaveCurrentState()
        {
            backup = new clCheckRec();
            Copy(this, backup);
        }

        public void RestorePrevState()
        {
            // If no snapshot was taken, the fields are left as they are.
            if (backup != null) Copy(backup, this);
        }

        public string ToString(bool DateText, bool AmountText, bool BankText, bool DueDateText, bool OrderOfText)
        {
            // The bank name comes from the stored BankName text, not from the BankId account, so
            // no query is run.
            return AccountingCommon.CheckText(CheckNo, Amount, BankName, DueDate, OrderOf, DateText, AmountText, BankText, DueDateText, OrderOfText);
        }

        public override string ToString()
        {
            // The default text leaves out the date and the payee.
            return ToString(false, true, true, true, false);
        }
    
        /// <summary>Raised after a cheque's state is changed outside its transactions (returned, in bank).</summary>
        public static event Action<int> Edited;

        public void FireOnEdit(int checkId)
        {
            // The argument, not this instance's id, is sent to subscribers.
            if (Edited != null) Edited(checkId);
        }

        public bool CanEdit(bool preCheck, bool showMsg)
        {
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.TransRecCheck, null, false, showMsg, true, preCheck, id);
        }

        /// <summary>The cheque's transaction items (received, paid on, cashed, returned), oldest first.</summary>
        public System.Collections.Generic.List<int> AllTransItemIds
        {
            get
            {
                var list = new System.Collections.Generic.List<int>();
                foreach (System.Data.DataRow r in NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString,
                    "select id from dbTransactionItems where detailsId = @id and [Type] in (11, 50, 51, 52) order by id",
                    new[] { new SqlParameter("@id", id) }).Tables[0].Rows)
                    list.Add(Convert.ToInt32(r["id"]));
                return list;
            }
        }

        /// <summary>The bank the cheque was deposited in.</summary>
        public clAccBank InBankBank { get { return Bank; } }

        /// <summary>Bank names already used on received cheques, for auto-completion.</summary>
        public static System.Collections.Generic.List<string> Banks
        {
            get
            {
                var list = new System.Collections.Generic.List<string>();
                foreach (System.Data.DataRow r in NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString,
                    "select distinct BankName from dbCheckRec where BankName is not null").Tables[0].Rows)
                    list.Add((string)r["BankName"]);
                return list;
            }
        }
    }
}
