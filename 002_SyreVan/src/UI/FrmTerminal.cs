/*
 * Defines the POS terminal list, its property form and the record class behind both. FrmTerminal
 * is a single reused list window whose query joins terminals to their bank account names.
 * FrmTerminalProp edits the listed clTerminal fields. clTerminal maps the DBTerminals table keyed
 * by id, sets defaults for new records and checks a record before it is accepted, and FormsAttr
 * ties it to the two forms.
 */
using NSCommon;

namespace SyreVan.UI
{
    /// <summary>فهرست پایانه های فروش (کارتخوانها)</summary>
    public class FrmTerminal : fSelectList
    {
        static FrmTerminal instance;
        public static FrmTerminal Instance
        {
            get
            {
                // A new window is created when none exists or the previous one has been disposed;
                // otherwise the same window is returned.
                if (instance == null || instance.IsDisposed) instance = new FrmTerminal();
                return instance;
            }
        }

        private FrmTerminal() : base(typeof(clTerminal), "پایانه های فروش", new string[] { "id", "TerminalNo", "name", "MerchantID", "IP", "Port" }, new string[] { "شماره", "شماره پایانه", "حساب بانک", "شماره پذیرنده", "نشانی IP", "درگاه" }) { }

        public override string SelectQuery
        {
            // The inner join leaves out terminals whose idAccount matches no account. The column
            // aliases match the field names passed to the constructor.
            get { return "select t.id, t.TerminalNo, a.Name name, t.MerchantID, t.IP, t.Port from DBTerminals t inner join dbAccount a on a.id = t.idAccount where 1 = 1 order by t.id"; }
        }

        /// <summary>
        /// Filtering matches terminal number and account name joined with a space.
        /// </summary>
        protected override string FilterField { get { return "t.TerminalNo + ' ' + a.Name"; } }
    }

    /// <summary>مشخصات پایانه فروش</summary>
    public class FrmTerminalProp : fRecordProp
    {
        public FrmTerminalProp(int ID, bool readOnly)
            : base(new clTerminal(), ID, readOnly, "پایانه فروش",
                  new string[] { "idAccount", "TerminalNo", "MerchantID", "ByLan", "IP", "Port", "SerialPortName", "BaudRate", "PspType" },
                  new string[] { "بانک", "شماره پایانه", "شماره پذیرنده", "از راه شبکه", "نشانی IP", "درگاه", "درگاه سریال", "سرعت سریال", "نوع PSP" }, "idAccount") { }
    }

    /// <summary>رکورد پایانه فروش (جدول DBTerminals) برای فهرست و فرم مشخصات</summary>
    [FormsAttr(SelectForm = typeof(FrmTerminal), PropForm = typeof(FrmTerminalProp), OptionsId = 0)]
    public class clTerminal : NSCDBClass2
    {
        static clTerminal()
        {
            // The static constructor registers the table and key column once, before the class is
            // first used.
            NSCDBClass2.Initialize(typeof(clTerminal), AccountantSettings.ConnectionString, "DBTerminals", "id");
        }

        public int id;
        public int idAccount;
        public string TerminalNo;
        public string MerchantID;
        public string IP;
        public int? Port;
        public string SerialPortName;
        public int? BaudRate;
        public bool ByLan;
        public byte PspType;

        public override void MakeEmpty()
        {
            base.MakeEmpty();
            // New records start with an empty terminal number, a local IP and the network
            // connection switched on.
            TerminalNo = ""; IP = "127.0.0.1"; ByLan = true;
        }

        public override bool IsValid(out string msg, out int errorCode, bool showError)
        {
            msg = null; errorCode = 0;
            if (string.IsNullOrWhiteSpace(TerminalNo)) msg = "شماره پایانه را وارد کنید.";
            else if (new clAccBank(idAccount).id != idAccount || idAccount == 0) msg = "حساب بانک پایانه را درست وارد کنید.";
            if (msg == null) return true;
            errorCode = 1;
            // Every failure returns errorCode 1 together with the result of IsValidShowMessage.
            return GlobalVars.IsValidShowMessage(msg, errorCode, showError);
        }
    }
}
