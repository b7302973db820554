/*
 * Builds request frames for a terminal, sends them over a serial port or a TCP socket, and turns
 * the reply into a Result. Each public request method fills a TransInfo with a process code and
 * its fields and passes it to RunTransaction. RunTransaction checks the link settings and inputs
 * through CheckTransInfo, then writes tag-length-value items, with digit strings packed two per
 * byte as BCD. It appends a CRC16 and a four-digit ASCII length prefix, sends the frame and waits
 * for the reply. ExtractReceiveBytes checks the reply's length prefix and CRC, walks its tags and
 * maps the two-character reason code to a return code. Link settings are static fields of
 * Connection, so all Connection objects share one set, and CRCTool needs Init before it computes
 * anything because its table is filled there.
 */
using System;
using System.Text;
using System.IO.Ports;
using System.Threading;
using System.Net.Sockets;

namespace POS_PC_v3
{
    /// <summary>
    /// Keeps one Connection reference. RunTransaction reads the communication type and the serial
    /// settings straight from Connection's statics, and it reads the TCP address through instance
    /// properties that forward to the same statics.
    /// </summary>
    public class Transaction
    {
        //============================ Variables
        public class Connection
        {
            /// <summary>
            /// CheckCommuType compares this case-insensitively with "SERIAL" and "TCP/IP". Null,
            /// empty or any other text stops every request before a byte is sent, and
            /// RunTransaction treats every accepted value other than TCP/IP as serial.
            /// </summary>
            public static string POSPC_CommunicationType = "SERIAL";
            /// <summary>
            /// Static, so one object is shared by every Connection and every Transaction. Setting
            /// PC_PORT_Name on one Connection changes the port for all of them.
            /// </summary>
            public static SerialInfo PC_PORT = new SerialInfo();
            /// <summary>
            /// Static and shared in the same way as PC_PORT. RunTransaction reaches its IP and PORT
            /// through the instance properties POS_IP and POS_PORTtcp.
            /// </summary>
            public static TcpIpInfo POS_IpPort = new TcpIpInfo();
            //=================================================================
            public class SerialInfo
            {
                /// <summary>
                /// Milliseconds, so 180000 is three minutes. CheckCommuType rejects values outside
                /// 2000 to 600000, and RunTransaction uses this value both as the SerialPort read
                /// timeout and as the deadline of its polling loop.
                /// </summary>
                public int ReadTimeout = 180000;
                /// <summary>
                /// CheckCommuType only requires it to be non-empty. Whether the name exists is left
                /// to the SerialPort constructor and Open.
                /// </summary>
                public string PortName = "COM1";
                /// <summary>
                /// BaudRate, Parity, DataBits and StopBits go unchanged into the SerialPort
                /// constructor in RunTransaction. CheckCommuType checks none of them.
                /// </summary>
                public int BaudRate = 9600;
                public Parity Parity = Parity.None;
                public int DataBits = 8;
                public StopBits StopBits = StopBits.One;
            }
            public class TcpIpInfo
            {
                /// <summary>
                /// Passed to synchronousClient.StartClient as it stands; its format is not checked
                /// before connecting.
                /// </summary>
                public string IP = "127.0.0.1";
                /// <summary>
                /// CheckCommuType accepts the port only if its decimal text has 4 or 5 characters
                /// and its value is at least 1024. So 80 or 443 are refused, while 1024 through
                /// 65535 pass.
                /// </summary>
                public int PORT = 1024;
                /// <summary>
                /// Milliseconds, with the same default as the serial timeout; it is exposed as
                /// POSPC_TCPCOMMU_SocketRecTimeout.
                /// </summary>
                public int ReadTimeout = 180000;
            }
            //=================================================================
            #region GetterSetter 
            //-------------------
            public string CommunicationType { get { return POSPC_CommunicationType; } set { POSPC_CommunicationType = value; } }
            /// <summary>
            /// Each property here forwards to a static field, so an instance holds no settings of
            /// its own. Reading through one Connection shows whatever any Connection last wrote.
            /// </summary>
            public string PC_PORT_Name { get { return PC_PORT.PortName; } set { PC_PORT.PortName = value; } }
            public int PC_PORT_BaudRate { get { return PC_PORT.BaudRate; } set { PC_PORT.BaudRate = value; } }
            public Parity PC_PORT_Parity { get { return PC_PORT.Parity; } set { PC_PORT.Parity = value; } }
            public int PC_PORT_DataBits { get { return PC_PORT.DataBits; } set { PC_PORT.DataBits = value; } }
            public StopBits PC_PORT_StopBits { get { return PC_PORT.StopBits; } set { PC_PORT.StopBits = value; } }
            public int PC_PORT_ReadTimeout { get { return PC_PORT.ReadTimeout; } set { PC_PORT.ReadTimeout = value; } }
            /// <summary>
            /// POS_IP and POS_PORTtcp are the only Connection members that RunTransaction reads
            /// through the instance it is given.
            /// </summary>
            public string POS_IP { get { return POS_IpPort.IP; } set { POS_IpPort.IP = value; } }
            public int POS_PORTtcp { get { return POS_IpPort.PORT; } set { POS_IpPort.PORT = value; } }
            /// <summary>
            /// The name differs from the field, but getter and setter both go to
            /// POS_IpPort.ReadTimeout, so they hold one value.
            /// </summary>
            public int POSPC_TCPCOMMU_SocketRecTimeout { get { return POS_IpPort.ReadTimeout; } set { POS_IpPort.ReadTimeout = value; } }
            //-------------------
            #endregion
        }
        /// <summary>
        /// A value type, so CheckTransInfo receives a copy. The bill amount that CheckTransInfo
        /// derives is seen only by its own checks, while RunTransaction sends the Amount that the
        /// public method already stored.
        /// </summary>
        private struct TransInfo
        {
            /// <summary>
            /// Two-digit text set by the public methods: 01 Debits_Goods_And_Service, 02 Payment,
            /// 04 MultiPayment, 05 Bill_Payment_Service, 06 ID_Request, 11 EsfahanCitizenCharge,
            /// and 12 or 13 EsfahanResellerCharge. It decides which tags RunTransaction writes and
            /// which checks CheckTransInfo runs.
            /// </summary>
            public string ProcessCode;
            /// <summary>
            /// Decimal digits held as text. It is packed to BCD under tag 0xB0 for codes 01, 02,
            /// 04, 05, 11, 12 and 13, and it is compared as text with the amount the reply echoes.
            /// </summary>
            public string Amount;
            /// <summary>
            /// Optional. Empty text is allowed, and tag 0xB1 is then left out; when a value is
            /// present it is validated for codes 01 and 02 only.
            /// </summary>
            public string PayerID;
            /// <summary>
            /// Sent under tag 0xB2 for codes 02 and 13. It is validated for code 02 only: 1 to 20
            /// digits, not all zeros.
            /// </summary>
            public string AccountID;

            /// <summary>
            /// BillID and PayID travel as BCD under tags 0xB3 and 0xB4 for code 05. The amount for
            /// that code is cut from PayID rather than passed in.
            /// </summary>
            public string BillID;
            public string PayID;
            /// <summary>
            /// Must not be null, because CheckTransInfo and RunTransaction read its Length. When
            /// non-empty it is re-encoded by ConvertUniToIransystem and sent under tag 0xB6,
            /// limited to 160 bytes.
            /// </summary>
            public string MerchantMsg;
            
            /// <summary>
            /// Must not be null, for the same reason as MerchantMsg. It is limited to 100
            /// characters and is sent as UTF-8 under tag 0xB9 with a one-byte length.
            /// </summary>
            public string MerchantadditionalData;
            
            /// <summary>
            /// ReqIDuestMsgFa and ReqIDuestMsgEn are sent only for code 06, as UTF-8 under tags
            /// 0xE2 and 0xE3, each with a one-byte length.
            /// </summary>
            public string ReqIDuestMsgFa;
            public string ReqIDuestMsgEn;
            
            /// <summary>
            /// None of the public methods assign this field; MultiPayment stores its total in
            /// Amount instead.
            /// </summary>
            public string TotalAmount;
            /// <summary>
            /// Sent as ASCII under tag 0xA4. Every public method replaces null or empty text with
            /// "1" before storing it.
            /// </summary>
            public string PcID;
            /// <summary>
            /// Used only for code 04. RunTransaction requires 1 to 10 entries and stops reading at
            /// the first entry whose AccountID is null.
            /// </summary>
            public MultiPaymentReqDataSet[] RequestList;
            /// <summary>
            /// Copied as the single value byte of tag 0xB8, which is written only for code 04.
            /// </summary>
            public byte PrintDetail;
        }
        /// <summary>
        /// One line of a multi-payment: AccountID of 1 to 10 digits, Amount of 1 to 10 digits and
        /// not zero, and PayerID either empty or 3 to 31 digits. RunTransaction joins the entries
        /// as "AccountID,Amount,PayerID;".
        /// </summary>
        public struct MultiPaymentReqDataSet
        {
            public string AccountID;
            public string Amount;
            public string PayerID;
        }
        //============================ MultiPayment
        public Result MultiPayment(string PcID, string TotalAmount, MultiPaymentReqDataSet[] RequestList, byte PrintDetail, string MerchantadditionalData)
        {
            // Null or empty PcID becomes "1", so tag 0xA4 always carries at least one byte. Each
            // public method repeats this default.
            if (String.IsNullOrEmpty(PcID))
                PcID = "1";

            TransInfo trans = new TransInfo();
            trans.PcID = PcID;
            // The total goes into Amount. CheckTransInfo validates it as 1 to 12 digits, and
            // RunTransaction compares it with the sum of the RequestList amounts; if the two
            // differ, code 162 comes back.
            trans.Amount = TotalAmount;
            trans.PrintDetail = PrintDetail;
            trans.RequestList = RequestList;
            // An empty MerchantMsg makes RunTransaction skip tag 0xB6, so only the second overload
            // can send a message.
            trans.MerchantMsg = "";
            trans.ProcessCode = "04";
            trans.MerchantadditionalData = MerchantadditionalData;
            // Returns whatever RunTransaction produces. Validation failures come back as return
            // codes, not as exceptions.
            return RunTransaction(connectInfo, trans);
        }
        /// <summary>
        /// Same as the overload above, except that MerchantMsg is passed through. When non-empty,
        /// it is converted and sent under tag 0xB6.
        /// </summary>
        public Result MultiPayment(string PcID, string TotalAmount, MultiPaymentReqDataSet[] RequestList, byte PrintDetail, string MerchantadditionalData, string MerchantMsg)
        {
            if (String.IsNullOrEmpty(PcID))
                PcID = "1";

            TransInfo trans = new TransInfo();
            trans.PcID = PcID;
            trans.Amount = TotalAmount;
            trans.PrintDetail = PrintDetail;
            trans.RequestList = RequestList;
            trans.MerchantMsg = MerchantMsg;
            trans.ProcessCode = "04";
            trans.MerchantadditionalData = MerchantadditionalData;
            return RunTransaction(connectInfo, trans);
        }
        /// <summary>
        /// Overwritten by the constructor. Because Connection keeps its settings in static fields,
        /// this default instance and the passed one reach the same values.
        /// </summary>
        private Connection connectInfo = new Connection();
        /// <summary>
        /// conn_Info is stored as given, null included. RunTransaction reads POS_IP and POS_PORTtcp
        /// from it only on the TCP path.
        /// </summary>
        public Transaction(Connection conn_Info)
        {
            connectInfo = conn_Info;
        }
        /// <summary>
        /// Sends code 06 with a text in two forms under tags 0xE2 and 0xE3. ExtractReceiveBytes
        /// treats a reply carrying tag 0xE4 as RET_OK_RequestID before it looks at the reason code.
        /// </summary>
        public Result ID_Request(string PcID, string ReqIDuestMsgFa, string ReqIDuestMsgEn)
        {
            if (String.IsNullOrEmpty(PcID))
                PcID = "1";

            TransInfo trans = new TransInfo();
            trans.PcID = PcID;
            trans.ReqIDuestMsgFa = ReqIDuestMsgFa;
            trans.ReqIDuestMsgEn = ReqIDuestMsgEn;
            trans.ProcessCode = "06";
            trans.MerchantMsg = "";
            // Empty strings are used rather than null, because CheckTransInfo reads the Length of
            // both fields.
            trans.MerchantadditionalData = "";
            return RunTransaction(connectInfo, trans);
        }
        /// <summary>
        /// Sends code 01 with Amount and an optional PayerID. CheckTransInfo checks Amount (1 to 12
        /// digits, not zero) and PayerID before anything is sent.
        /// </summary>
        public Result Debits_Goods_And_Service(string PcID, string Amount, string PayerID, string MerchantMsg, string MerchantadditionalData)
        {
            if (String.IsNullOrEmpty(PcID))
                PcID = "1";

            TransInfo trans = new TransInfo();
            trans.PcID = PcID;
            trans.Amount = Amount;
            trans.PayerID = PayerID;
            trans.ProcessCode = "01";
            trans.MerchantMsg = MerchantMsg;
            trans.MerchantadditionalData = MerchantadditionalData;
            return RunTransaction(connectInfo, trans);
        }
        /// <summary>
        /// CheckTransInfo has no amount rule for code 11. Amount therefore goes straight to
        /// ByteArray2BCD, which keeps only the low four bits of each character.
        /// </summary>
        public Result EsfahanCitizenCharge(string PcID, string Amount, string MerchantMsg, string MerchantadditionalData)
        {
            if (String.IsNullOrEmpty(PcID))
                PcID = "1";

            TransInfo trans = new TransInfo();
            trans.PcID = PcID;
            trans.Amount = Amount;
            trans.ProcessCode = "11";
            trans.MerchantMsg = MerchantMsg;
            trans.MerchantadditionalData = MerchantadditionalData;
            return RunTransaction(connectInfo, trans);
        }
        /// <summary>
        /// CardType "0" selects code 12; any other value, null included, selects 13. Both codes
        /// send Amount, and PayerID when it is non-empty, but only code 13 adds AccountID under tag
        /// 0xB2.
        /// </summary>
        public Result EsfahanResellerCharge(string PcID, string CardType, string Amount, string PayerID, string AccountID, string MerchantMsg, string MerchantadditionalData)
        {
            if (String.IsNullOrEmpty(PcID))
                PcID = "1";

            TransInfo trans = new TransInfo();
            trans.PcID = PcID;
            trans.Amount = Amount;
            trans.PayerID = PayerID;
            trans.AccountID = AccountID;
            if (CardType=="0")
                trans.ProcessCode = "12"; 
            else
                trans.ProcessCode = "13";
            trans.MerchantMsg = MerchantMsg;
            trans.MerchantadditionalData = MerchantadditionalData;
            return RunTransaction(connectInfo, trans);
        }
        /// <summary>
        /// Derives Amount from PayID and BillID before sending code 05. BillID and PayID must be
        /// non-null, and PayID must be at least as long as the tail that is cut off; otherwise
        /// Substring throws here, before any validation and outside any catch.
        /// </summary>
        public Result Bill_Payment_Service(string PcID, string BillID, string PayID, string MerchantMsg, string MerchantadditionalData)
        {
            if (String.IsNullOrEmpty(PcID))
                PcID = "1";

            TransInfo trans = new TransInfo();
            trans.PcID = PcID;
            trans.BillID = BillID;
            trans.PayID = PayID;
            trans.ProcessCode = "05";
            // A BillID of exactly 18 characters drops the last 8 characters of PayID; any other
            // length drops the last 5. For example, a 13-digit BillID with PayID "1234500123"
            // leaves "12345".
            if (trans.BillID.Length == 18)
                trans.Amount = trans.PayID.Substring(0, trans.PayID.Length - 8);
            else
                trans.Amount = trans.PayID.Substring(0, trans.PayID.Length - 5);
            // A BillID of 13 characters or fewer gets "000" appended, so the example above sends
            // Amount "12345000". An 18-character BillID never reaches this step.
            if (trans.BillID.Length <= 13)
                trans.Amount = trans.Amount + "000";
            trans.MerchantMsg = MerchantMsg;
            trans.MerchantadditionalData = MerchantadditionalData;
            return RunTransaction(connectInfo, trans);
        }
        /// <summary>
        /// Sends code 02 with no merchant message. Amount, PayerID and AccountID are all checked
        /// before sending, and AccountID is required: 1 to 20 digits, not all zeros.
        /// </summary>
        public Result Payment(string PcID, string Amount, string PayerID, string AccountID, string MerchantadditionalData)
        {
            if (String.IsNullOrEmpty(PcID))
                PcID = "1";

            TransInfo trans = new TransInfo();
            trans.PcID = PcID;
            trans.Amount = Amount;
            trans.PayerID = PayerID;
            trans.AccountID = AccountID;
            trans.MerchantMsg = "";
            trans.ProcessCode = "02";
            trans.MerchantadditionalData = MerchantadditionalData;
            return RunTransaction(connectInfo, trans);
        }
        /// <summary>
        /// Same as the overload above, plus a MerchantMsg. The message must be at most 160
        /// characters before conversion and at most 160 bytes after it.
        /// </summary>
        public Result Payment(string PcID, string Amount, string PayerID, string AccountID, string MerchantadditionalData, string MerchantMsg)
        {
            if (String.IsNullOrEmpty(PcID))
                PcID = "1";

            TransInfo trans = new TransInfo();
            trans.PcID = PcID;
            trans.Amount = Amount;
            trans.PayerID = PayerID;
            trans.AccountID = AccountID;
            trans.MerchantMsg = MerchantMsg;
            trans.ProcessCode = "02";
            trans.MerchantadditionalData = MerchantadditionalData;
            return RunTransaction(connectInfo, trans);
        }
        
//------------------------

        #region commu_Validation
        private bool IsPosPcCommuConfigOK(string InputCommu)
        {
            // Accepts "SERIAL" or "TCP/IP" in any letter case. Empty text returns false, and null
            // makes Length throw, which the catch also turns into false.
            try
            {
                if (InputCommu.Length == 0)
                {
                    return false;
                }
                if ((InputCommu.ToUpper() == "SERIAL".ToUpper())
                    || (InputCommu.ToUpper() == "TCP/IP".ToUpper()))
                    return true;
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Checks the port's decimal text rather than the number. It must have 4 or 5 characters
        /// and parse to a ushort of at least 1024; "65536" has five characters but overflows
        /// ushort, which throws into the catch and returns false.
        /// </summary>
        private bool TCP_SocketPortNumberValidity(string InputPortNumber)
        {
            try
            {
                if (InputPortNumber.Length < 4 || InputPortNumber.Length > 5)
                {
                    return false;
                }

                ushort SckPortNum = Convert.ToUInt16(InputPortNumber);
                if (SckPortNum < 1024)
                    return false;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Both bounds are inclusive, so 2000 and 600000 pass, and the default 180000 lies inside.
        /// </summary>
        private bool TimeoutValidity(int InputTimeout)//2 SEC to 10 MIN
        {
            if (InputTimeout < 2000 || InputTimeout > 600000)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Any non-empty name passes. A null name is not caught here, so the exception travels out
        /// through the request method.
        /// </summary>
        private bool PortNameValidity(string InputPortName)
        {
            if (InputPortName.Length == 0)
                return false;
            else
                return true;
        }
        #endregion commu_Validation
        #region InputValidation
        //============================ InputValidation
        private bool AmountValidity(string InputAmount)
        {
            // Accepts 1 to 12 characters, each of which must parse on its own as an int, so signs,
            // spaces and separators fail. The value must also be non-zero: "0150" passes, while
            // "000" and "12.5" fail, and null fails through the catch.
            try
            {
                if (InputAmount.Length == 0)
                    return false;

                if (InputAmount.Length > 12)
                    return false;

                // Parsing one character at a time turns any non-digit into an exception, which the
                // catch maps to false. Convert.ToInt64 alone would accept a leading sign or
                // surrounding whitespace.
                for (int i = 0; i < InputAmount.Length; i++)
                    int.Parse(InputAmount[i].ToString());

                // Twelve digits stay far below Int64.MaxValue, so this conversion cannot overflow;
                // it only feeds the zero check.
                Int64 Amount_T = Convert.ToInt64(InputAmount);
                if (Amount_T == 0)
                    return false;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// PayerID is optional, so empty text passes at once. Otherwise it needs 3 to 31 digits
        /// with at least one non-zero digit: "000" fails, "007" passes, and null fails through the
        /// catch.
        /// </summary>
        private bool PayerIDValidity(string InputPayerID)
        {
            try
            {
                if (InputPayerID.Length == 0)
                    return true;

                if (InputPayerID.Length < 3 || InputPayerID.Length > 31)
                    return false;

                for (int i = 0; i < InputPayerID.Length; i++)
                    int.Parse(InputPayerID[i].ToString());

                // Walks the leading zeros. The first non-zero digit ends the walk with success,
                // while reaching the last character with every digit so far '0' means the whole
                // value is zero.
                for (int i = 0; i < InputPayerID.Length; i++)
                {
                    if (InputPayerID[i] != '0')
                        break;
                    if (InputPayerID[i] == '0' && i == (InputPayerID.Length - 1))
                        return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Unlike PayerIDValidity, empty text fails here. It needs 1 to 20 digits with at least one
        /// non-zero digit; twenty digits can exceed Int64, so the zero test walks characters
        /// instead of converting.
        /// </summary>
        private bool AccountIDValidity(string InputAccountID)
        {
            try
            {
                if (InputAccountID.Length == 0)
                    return false;

                if (InputAccountID.Length > 20)
                    return false;

                for (int i = 0; i < InputAccountID.Length; i++)
                    int.Parse(InputAccountID[i].ToString());

                for (int i = 0; i < InputAccountID.Length; i++)
                {
                    if (InputAccountID[i] != '0')
                        break;
                    if (InputAccountID[i] == '0' && i == (InputAccountID.Length - 1))
                        return false;
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Needs at least six digits, with no upper limit on length. The whole value must fit Int64
        /// and be non-zero, so 20 or more digits overflow Convert.ToInt64 and fail through the
        /// catch.
        /// </summary>
        private bool BillIdValidity(string InputBillId)
        {
            try
            {
                if (InputBillId.Length < 6)
                    return false;

                for (int i = 0; i < InputBillId.Length; i++)
                    int.Parse(InputBillId[i].ToString());

                Int64 Amount_T = Convert.ToInt64(InputBillId);
                if (Amount_T == 0)
                    return false;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Same rules as BillIdValidity: six or more digits, forming a non-zero value that fits
        /// Int64.
        /// </summary>
        private bool PayIdValidity(string InputPayId)
        {
            try
            {
                if (InputPayId.Length < 6)
                    return false;

                for (int i = 0; i < InputPayId.Length; i++)
                    int.Parse(InputPayId[i].ToString());

                Int64 Amount_T = Convert.ToInt64(InputPayId);
                if (Amount_T == 0)
                    return false;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Needs 1 to 18 digits, not all zeros. The zero test walks the characters the same way
        /// PayerIDValidity does.
        /// </summary>
        private bool ReferenceNumberValidity(string InputReferenceNumber)
        {
            try
            {
                if (InputReferenceNumber.Length == 0)
                    return false;

                if (InputReferenceNumber.Length > 18)
                    return false;

                for (int i = 0; i < InputReferenceNumber.Length; i++)
                    int.Parse(InputReferenceNumber[i].ToString());

                for (int i = 0; i < InputReferenceNumber.Length; i++)
                {
                    if (InputReferenceNumber[i] != '0')
                        break;
                    if (InputReferenceNumber[i] == '0' && i == (InputReferenceNumber.Length - 1))
                        return false;
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Narrower than AccountIDValidity: each multi-payment account must be 1 to 10 digits and
        /// not all zeros.
        /// </summary>
        private bool multiPayment_AccountIDValidity(string InputAccountID)
        {
            try
            {
                if (InputAccountID.Length == 0)
                    return false;

                if (InputAccountID.Length > 10)
                    return false;

                for (int i = 0; i < InputAccountID.Length; i++)
                    int.Parse(InputAccountID[i].ToString());

                for (int i = 0; i < InputAccountID.Length; i++)
                {
                    if (InputAccountID[i] != '0')
                        break;
                    if (InputAccountID[i] == '0' && i == (InputAccountID.Length - 1))
                        return false;
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Each multi-payment amount must be 1 to 10 digits and non-zero. Ten digits keep the
        /// running UInt64 sum in RunTransaction far from overflow, with at most ten entries.
        /// </summary>
        private bool multiPayment_AmountValidity(string InputAmount)
        {
            try
            {
                if (InputAmount.Length == 0)
                    return false;

                if (InputAmount.Length > 10)
                    return false;

                for (int i = 0; i < InputAmount.Length; i++)
                    int.Parse(InputAmount[i].ToString());

                Int64 Amount_T = Convert.ToInt64(InputAmount);
                if (Amount_T == 0)
                    return false;

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion
        #region commu_with_POS

        /// <summary>
        /// Reads the static communication settings and returns the first failing check. The type is
        /// checked first; then, for TCP/IP, the port, and otherwise the serial port name followed
        /// by the serial timeout. RET_OK means every check for the chosen link passed.
        /// </summary>
        private Result.return_codes CheckCommuType()
        {
            Result.return_codes ret = Result.return_codes.RET_OK;
            string CommuCfgVar = Connection.POSPC_CommunicationType;
            //------------------- Validate CommuType
            if (!IsPosPcCommuConfigOK(CommuCfgVar))
            {
                return Result.return_codes.ERR_PC_INVALID_POSPC_COMMUNICATION_TYPE;
            }
            //-------------------  Validate Input CommuParams
            if (CommuCfgVar.ToUpper() == "TCP/IP".ToUpper())//TCP/IP Connection
            {
                // The port is turned back into text so that TCP_SocketPortNumberValidity can apply
                // its digit-count rule. A negative PORT such as -100 gives four characters, but
                // converting them to ushort throws, so the check fails.
                String InPortNumberStr = Connection.POS_IpPort.PORT.ToString();
                if (!TCP_SocketPortNumberValidity(InPortNumberStr))
                {
                    return Result.return_codes.ERR_PC_INVALID_INPUT_TCP_SOCKET_PORT;
                }
            }
            else//SERIAL
            {
                // The port name is checked before the timeout, so when both are wrong only the
                // port-name code is reported.
                if (!PortNameValidity(Connection.PC_PORT.PortName))
                {
                    return Result.return_codes.ERR_PC_INVALID_INPUT_PORTNAME;
                }
                if (!TimeoutValidity(Connection.PC_PORT.ReadTimeout))
                {
                    return Result.return_codes.ERR_PC_INVALID_INPUT_TIMEOUT;
                }
            }
            //-------------------
            return ret;
        }
        /// <summary>
        /// Clears both buffers and then closes the port. Any exception, including the one raised
        /// when the port is not open, is swallowed, which lets RunTransaction call this before Open
        /// as well as after each failure.
        /// </summary>
        private void SerialPortClose(SerialPort POS_Serial_Port)
        {
            try
            {
                POS_Serial_Port.DiscardInBuffer();
                POS_Serial_Port.DiscardOutBuffer();
                POS_Serial_Port.Close();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Decides whether RunTransaction shuts the TCP client down after a reply. Only the listed
        /// codes return false and keep the connection; every other code, RET_OK included, returns
        /// true, so a normal successful exchange also ends with ShutDown.
        /// </summary>
        public bool IS_FATAL_ERROR(Result.return_codes retCode)
        {
            if (retCode == Result.return_codes.ERR_POS_INVALID_INPUT_ACCOUNTID
            || retCode == Result.return_codes.ERR_POS_INVALID_INPUT_PAYERID
             || retCode == Result.return_codes.ERR_POS_INVALID_INPUT_AMOUNT
             || retCode == Result.return_codes.ERR_POS_INVALID_INPUT_REFRENCE_NUMBER
             || retCode == Result.return_codes.ERR_POS_INVALID_INPUT_BILL_ID
             || retCode == Result.return_codes.ERR_POS_INVALID_INPUT_PAYMENT_ID
            || retCode == Result.return_codes.ERR_POS_INVALID_INPUT_ADDITIONALDATA
            || retCode == Result.return_codes.ERR_POS_INVALID_MULTI_PAYMENT_AMOUNT
            || retCode == Result.return_codes.ERR_POS_UNCONFIRM_REC_DATA
            || retCode == Result.return_codes.RET_OK_RequestID)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Packs the two BCD digits of each byte into a running decimal value. For [0x12, 0x34],
        /// the first byte gives 12 and the second gives 12*100+34 = 1234; ten or more bytes give
        /// twenty or more digits, which exceeds the range of long.
        /// </summary>
        private long ConverBCDtoDecimal(byte[] BCD_Value)
        {
            long DecValue = 0;
            byte InByteTemp;

            for (int i = 0; i < BCD_Value.Length; i++)
            {
                InByteTemp = BCD_Value[i];

                int firstDigit = InByteTemp >> 4;
                int secondDigit = InByteTemp & 0xF;

                DecValue = (DecValue * 100) + (firstDigit * 10) + secondDigit;
                
            }

            return DecValue;
        }

        /// <summary>
        /// Turns ASCII digit text into packed BCD, two digits per byte, padding odd lengths with a
        /// zero digit in front. "123" (0x31 0x32 0x33) becomes [0x00,0x31,0x32,0x33], then the low
        /// nibbles [0,1,2,3], then [0x01,0x23]. Returns null if any low nibble exceeds 9.
        /// </summary>
        private static byte[] ByteArray2BCD(byte[] inArray)
        {
            // Rounds up to an even digit count so that every output byte holds two digits.
            int len = inArray.Length;
            if (len % 2 != 0)
                len++;

            byte[] ByteTrans = new byte[len];

            // Odd input is copied one place to the right, leaving the zero pad in front, so the
            // value keeps its meaning: "5" becomes 0x05, not 0x50.
            if (inArray.Length % 2 != 0)
                Array.Copy(inArray, 0, ByteTrans, 1, inArray.Length);
            else
                Array.Copy(inArray, 0, ByteTrans, 0, inArray.Length);

            // Keeps only the low four bits. For '0' to '9' these are the digit values; other
            // characters keep whatever their low bits are, and only values above 9 are caught
            // below.
            for (int i = 0; i < ByteTrans.Length; i++)
                ByteTrans[i] = (byte)(ByteTrans[i] & 0xF);

            byte[] ByteTrans2 = new byte[len / 2];

            for (int i = 0; i < ByteTrans2.Length; i++)
            {
                int HighPart = ByteTrans[i * 2] << 4;
                int LowPart = ByteTrans[i * 2 + 1] & 0xF;

                // Any nibble above 9, such as the one from ':' (0x3A), returns null. Callers then
                // hit a NullReferenceException when they read Length, which RunTransaction's catch
                // turns into 172.
                if (ByteTrans[i * 2] > 9 || ByteTrans[i * 2 + 1] > 9 || ByteTrans[i * 2] < 0 || ByteTrans[i * 2 + 1] < 0)
                    return null;

                ByteTrans2[i] = (byte)(HighPart | LowPart);
            }
            return ByteTrans2;
        }
        /// <summary>
        /// Reverses ByteArray2BCD but yields digit values rather than ASCII: [0x01, 0x23] becomes
        /// [0, 1, 2, 3]. It returns null on any nibble above 9, so a malformed BCD field in a reply
        /// ends in ExtractReceiveBytes's outer catch.
        /// </summary>
        private static byte[] BCD2ByteArray(byte[] inArray)
        {
            byte[] ByteTrans = new byte[inArray.Length * 2];
            for (int i = 0; i < inArray.Length; i++)
            {
                int HighPart = inArray[i] >> 4;
                int LowPart = inArray[i] & 0xF;
                if (HighPart > 9 || LowPart > 9 || HighPart < 0 || LowPart < 0)
                    return null;

                ByteTrans[i * 2] = (byte)HighPart;
                ByteTrans[i * 2 + 1] = (byte)LowPart;
            }
            return ByteTrans;
        }
        /// <summary>
        /// Packs each pair of bytes into one byte using only their low nibbles: ['1','2'] becomes
        /// 0x12. Odd-length input returns null, and a letter keeps only its low bits, so 'A' (0x41)
        /// contributes 1.
        /// </summary>
        private static byte[] Hexstr_HexBytes2Binary(byte[] inArray)
        {
            if (inArray.Length % 2 != 0)
                return null;

            byte[] ByteTrans2 = new byte[inArray.Length / 2];

            for (int i = 0; i < inArray.Length; i++)
            {
                int HighPart = (inArray[i] & 0xF) << 4;
                // The pre-increment reads the second byte of the pair inside the loop body.
                // Together with the loop's own increment, i moves by two per pass, and i/2 after
                // the increment is the pair's index: i=1 writes slot 0, i=3 writes slot 1.
                int LowPart = inArray[++i] & 0xF;
                if (HighPart > 0xF0 || LowPart > 0xF || HighPart < 0 || LowPart < 0)
                    return null;
                ByteTrans2[(i / 2)] = (byte)(HighPart | LowPart);
            }
            return ByteTrans2;
        }
        
        /// <summary>
        /// Decodes one reply frame: four ASCII decimal digits giving the whole frame length, then
        /// tag-length-value items, then two CRC bytes. A bad length prefix returns 101, and a CRC
        /// failure returns 175 or 164; any exception while walking the tags returns 200. The
        /// reply's process code must match inTransPCode, and for a "00" reason code the echoed
        /// amount must equal inTransSendAmount.
        /// </summary>
        private Result ExtractReceiveBytes(byte[] inRecData, string inTransPCode, string inTransSendAmount)
        {
            Result ret = new Result();
            // Placeholders that are returned unchanged on every early exit. On a full decode they
            // are replaced by the tag values, with leading zeros removed.
            ret.SerialTransaction = "000000";
            ret.TraceNumber = "0000000000000";
            ret.TransactionDate = "0000000000";
            ret.TransactionTime = "00000";
            ret.PAN = "000000***0000";
            ret.TerminalNo = "00000000";
            ret.AccountNo = "00000000000000";
            ret.ReasonCode = "";
            
            // Local defaults used when a tag is absent. After the walk they are parsed with
            // long.Parse, so an absent serial, trace, account or terminal number comes back as
            // "0".
            string SerialTransaction = "000000";
            string TraceNumber = "000000000000";
            string transaction_date = "0000000000";
            string transaction_time = "00000";
            string sTempcardStart = "";
            string sTempcardEnd = "000000***0000";
            string PCTerminalNo = "00000000";
            string PCAccountNo = "00000000000000";
            string PcIDRsp = "00000000000000";
            string ReasonCodeInner = "";
            string AmountRsp = "";
            Result.return_codes ResultCode = Result.return_codes.ERR_POS_PC_OTHER;

            int RecLenNum = 0;
            int CrcStartByte, RecInptAray;
            string HexStrTemp = "";
            byte InByteTemp;
            byte[] truncatedDataBuff,  CRCintiData,CRCBCDData;
            string StringTemp = "";
            ushort TLVDataLen;
            ushort InDataByteTemp = 0;
            try
            {
                byte[] RecData = new byte[inRecData.Length];
                for (RecInptAray = 0; RecInptAray < inRecData.Length; RecInptAray++)
                    RecData[RecInptAray] = inRecData[RecInptAray];

                HexStrTemp = "";
                // The first four bytes are ASCII digits giving the total length, prefix and CRC
                // included; a 44-byte reply starts with "0044". A non-digit here throws into the
                // outer catch and gives 200.
                for (RecInptAray = 0; RecInptAray < 4; RecInptAray++)
                {
                    HexStrTemp += Convert.ToChar(RecData[RecInptAray]);
                }
                // Must equal the number of bytes actually received. A reply cut short, or one run
                // together with another, fails with 101 before any CRC work.
                RecLenNum = Convert.ToInt32(HexStrTemp);
                if (RecLenNum != RecData.Length)
                {
                    ret.ReturnCode = 101;
                    return ret;
                }
                //--------------CRC
                byte[] ReceivedCRC = new byte[2];
                CrcStartByte = RecLenNum - 2;
                RecInptAray = 0;
                // The CRC is the last two bytes of the frame, in the order BitConverter gives for
                // a ushort.
                for (CrcStartByte=RecLenNum-2; CrcStartByte < RecLenNum; CrcStartByte++)
                {
                    ReceivedCRC[RecInptAray] = RecData[CrcStartByte];
                    RecInptAray++;
                }
                int CRCDatalength = 0;

                byte[] CalculatedCRC2bytes = new byte[2];
                //----------------
                try
                {
                    CRCTool crc = new CRCTool();
                    // The CRC covers everything between the 4-byte prefix and the 2-byte CRC. A
                    // frame shorter than six bytes makes this length negative, so the array
                    // allocation throws and gives 175.
                    CRCDatalength = RecData.Length - 4 - 2;
                    CRCintiData = new byte[CRCDatalength];
                    RecInptAray = 4;
                    for (CrcStartByte = 0; CrcStartByte < CRCDatalength; CrcStartByte++)
                    {
                        CRCintiData[CrcStartByte] = RecData[RecInptAray];
                        RecInptAray++;
                    }

                    // A reflected 16-bit CRC with polynomial 0x8005, zero start and no final XOR.
                    // RunTransaction uses the same setup for the frames it sends.
                    crc.Init(CRCTool.CRCCode.CRC16);

                    ushort InDataByte = 0;
                    //------------
                    InDataByte = (ushort)crc.crctablefast(CRCintiData);
                    // BitConverter writes the ushort in machine byte order, low byte first on
                    // little-endian hosts, and the received bytes are compared in that same order.
                    CalculatedCRC2bytes = BitConverter.GetBytes(InDataByte);
                }
                catch (Exception)
                {
                    ret.ReturnCode = 175;
                    return ret;
                }
                try
                {
                    // GetBytes of a ushort yields two bytes, so the comparison reaches the byte
                    // loop, which returns 164 at the first difference.
                    if (CalculatedCRC2bytes.Length == ReceivedCRC.Length)//checking CRC
                    {
                        for (CrcStartByte = 0; CrcStartByte < CalculatedCRC2bytes.Length; CrcStartByte++)
                        {
                            if (CalculatedCRC2bytes[CrcStartByte] != ReceivedCRC[CrcStartByte])
                            {
                                ret.ReturnCode = 164;
                                return ret;
                            }
                        }
                    }
                    else
                    {
                        ret.ReturnCode = 164;
                        return ret;
                    }
                }
                catch (Exception)
                {
                    ret.ReturnCode = 164;
                    return ret;
                }
                //--------------CRC
                int Tmp2 = RecLenNum - 4 - 2;
                // The payload without prefix and CRC, so the tag walk never sees the length digits
                // or the CRC bytes.
                truncatedDataBuff = new byte[Tmp2];
                RecInptAray = 4;
                for (CrcStartByte = 0; CrcStartByte < Tmp2; CrcStartByte++)
                {
                    truncatedDataBuff[CrcStartByte] = RecData[RecInptAray];
                    RecInptAray++;
                }
                //===============================
                RecInptAray = 0;
                // Each item is one tag byte, one length byte and that many value bytes. A tag
                // without a case here consumes only its tag byte, so its length and value bytes
                // are then read as further tags. Reading past the end throws into the outer catch.
                while (RecInptAray < truncatedDataBuff.Length)
                {
                    InByteTemp = 0x00;
                    InByteTemp = truncatedDataBuff[RecInptAray];
                    RecInptAray++;
                    switch (InByteTemp)
                    {   //========= Process Code
                        case 0xA2:
                            {
                                // The length is a single byte, so a field holds at most 255 bytes.
                                TLVDataLen = 0x0000;
                                TLVDataLen = truncatedDataBuff[RecInptAray];
                                RecInptAray++;

                                CRCBCDData = new byte[(byte)TLVDataLen];
                                for (CrcStartByte = 0; CrcStartByte < TLVDataLen; CrcStartByte++)
                                {
                                    CRCBCDData[CrcStartByte] = truncatedDataBuff[RecInptAray];
                                    RecInptAray++;
                                }

                                // The BCD value is unpacked to digit values and joined as text, so
                                // [0x04] gives "04".
                                CRCintiData = BCD2ByteArray(CRCBCDData);

                                StringTemp = "";
                                InDataByteTemp = 0x00;
                                for (CrcStartByte = 0; CrcStartByte < CRCintiData.Length; CrcStartByte++)
                                {
                                    InDataByteTemp = Convert.ToUInt16(CRCintiData[CrcStartByte]);
                                    StringTemp += InDataByteTemp.ToString();
                                }
                                // Compared as numbers, so "04" and "4" match. A difference returns
                                // 103 at once, before any later tag is read.
                                if (ushort.Parse(inTransPCode) != ushort.Parse(StringTemp))
                                {
                                    ret.ReturnCode = 103;
                                    return ret;
                                }
                                break;
                            }//case
                        //========= PC ID
                        case 0xA4:
                            {
                                TLVDataLen = 0x0000;
                                TLVDataLen = truncatedDataBuff[RecInptAray];
                                RecInptAray++;

                                StringTemp = "";
                                // PcID comes back as raw bytes, one character per byte, with no
                                // conversion.
                                for (CrcStartByte = 0; CrcStartByte < TLVDataLen; CrcStartByte++)
                                {
                                    StringTemp += Convert.ToChar(truncatedDataBuff[RecInptAray]);
                                    RecInptAray++;
                                }
                                PcIDRsp = StringTemp;
                                break;
                            }//case
                        //========= Transaction Amount
                        case 0xB0:
                            {
                                TLVDataLen = 0x0000;
                                TLVDataLen = truncatedDataBuff[RecInptAray];
                                RecInptAray++;

                                CRCBCDData = new byte[(byte)TLVDataLen];
                                for (CrcStartByte = 0; CrcStartByte < TLVDataLen; CrcStartByte++)
                                {
                                    CRCBCDData[CrcStartByte] = truncatedDataBuff[RecInptAray];
                                    RecInptAray++;
                                }
                                CRCintiData = BCD2ByteArray(CRCBCDData);

                                StringTemp = "";
                                InDataByteTemp = 0x00;
                                for (CrcStartByte = 0; CrcStartByte < CRCintiData.Length; CrcStartByte++)
                                {
                                    InDataByteTemp = Convert.ToUInt16(CRCintiData[CrcStartByte]);
                                    StringTemp += InDataByteTemp.ToString();
                                }
                                // Parsed and printed again to drop leading zeros, so the digits
                                // 0,0,1,5,0,0 become "1500". Because the sent Amount is later
                                // compared as text, it must carry no leading zeros to match.
                                AmountRsp = long.Parse(StringTemp).ToString();
                                break;
                            }//case
                        //========= Response Code
                        case 0xC0:
                            {
                                TLVDataLen = 0x0000;
                                TLVDataLen = truncatedDataBuff[RecInptAray];
                                RecInptAray++;

                                StringTemp = "";
                                for (CrcStartByte = 0; CrcStartByte < TLVDataLen; CrcStartByte++)
                                {
                                    StringTemp += Convert.ToChar(truncatedDataBuff[RecInptAray]);
                                    RecInptAray++;
                                }
                                // The raw reason code; only its first two characters are used
                                // below. If this tag is missing the text stays empty, Substring
                                // throws, and the decode ends with 200.
                                ReasonCodeInner = StringTemp;
                                break;
                            }//case
                        //========= Serial Transaction
                        case 0xC1:
                            {
                                TLVDataLen = 0x0000;
                                TLVDataLen = truncatedDataBuff[RecInptAray];
                                RecInptAray++;

                                CRCBCDData = new byte[(byte)TLVDataLen];
                                for (CrcStartByte = 0; CrcStartByte < TLVDataLen; CrcStartByte++)
                                {
                                    CRCBCDData[CrcStartByte] = truncatedDataBuff[RecInptAray];
                                    RecInptAray++;
                                }
                                CRCintiData = BCD2ByteArray(CRCBCDData);

                                StringTemp = "";
                                InDataByteTemp = 0x00;
                                for (CrcStartByte = 0; CrcStartByte < CRCintiData.Length; CrcStartByte++)
                                {
                                    InDataByteTemp = Convert.ToUInt16(CRCintiData[CrcStartByte]);
                                    StringTemp += InDataByteTemp.ToString();
                                }
                                // Kept as a digit string here; long.Parse removes its leading
                                // zeros after the walk.
                                SerialTransaction = StringTemp;
                                break;
                            }//case
                        //========= Trace Number
                        case 0xC2:
                            {
                                TLVDataLen = 0x0000;
                                TLVDataLen = truncatedDataBuff[RecInptAray];
                                RecInptAray++;
                                CRCBCDData = new byte[(byte)TLVDataLen];
                                for (CrcStartByte = 0; CrcStartByte < TLVDataLen; CrcStartByte++)
                                {
                                    CRCBCDData[CrcStartByte] = truncatedDataBuff[RecInptAray];
                                    RecInptAray++;
                                }
                                CRCintiData = BCD2ByteArray(CRCBCDData);

                                StringTemp = "";
                                InDataByteTemp = 0x00;
                                for (CrcStartByte = 0; CrcStartByte < CRCintiData.Length; CrcStartByte++)
                                {
                                    InDataByteTemp = Convert.ToUInt16(CRCintiData[CrcStartByte]);
                                    StringTemp += InDataByteTemp.ToString();
                                }
                                TraceNumber = StringTemp;
                                break;
                            }//case
                        //========= Transaction Date
                        case 0xC3:
                            {
                                TLVDataLen = 0x0000;
                                TLVDataLen = truncatedDataBuff[RecInptAray];
                                RecInptAray++;

                                StringTemp = "";
                                for (CrcStartByte = 0; CrcStartByte < TLVDataLen; CrcStartByte++)
                                {
                                    StringTemp += Convert.ToChar(truncatedDataBuff[RecInptAray]);
                                    RecInptAray++;
                                }
                                // Date and time are taken as raw characters and returned without
                                // parsing.
                                transaction_date = StringTemp;
                                break;
                            }//case
                        //========= Transaction Time
                        case 0xC4:
                            {
                                TLVDataLen = 0x0000;
                                TLVDataLen = truncatedDataBuff[RecInptAray];
                                RecInptAray++;

                                StringTemp = "";
                                for (CrcStartByte = 0; CrcStartByte < TLVDataLen; CrcStartByte++)
                                {
                                    StringTemp += Convert.ToChar(truncatedDataBuff[RecInptAray]);
                                    RecInptAray++;
                                }
                                transaction_time = StringTemp;
                                break;
                            }//case
                        //========= Card End
                        case 0xC5:
                            {
                                TLVDataLen = 0x0000;
                                TLVDataLen = truncatedDataBuff[RecInptAray];
                                RecInptAray++;

                                CRCBCDData = new byte[(byte)TLVDataLen];
                                for (CrcStartByte = 0; CrcStartByte < TLVDataLen; CrcStartByte++)
                                {
                                    CRCBCDData[CrcStartByte] = truncatedDataBuff[RecInptAray];
                                    RecInptAray++;
                                }
                                // The card digits are joined without number parsing, so leading
                                // zeros survive. The returned PAN is the start digits, then "***",
                                // then the end digits.
                                CRCintiData = BCD2ByteArray(CRCBCDData);
                                StringTemp = "";
                                for (CrcStartByte = 0; CrcStartByte < CRCintiData.Length; CrcStartByte++)
                                {
                                    StringTemp += CRCintiData[CrcStartByte].ToString();
                                }
                                sTempcardEnd = StringTemp;
                                break;
                            }//case
                        //========= Card Start
                        case 0xC6:
                            {
                                TLVDataLen = 0x0000;
                                TLVDataLen = truncatedDataBuff[RecInptAray];
                                RecInptAray++;

                                CRCBCDData = new byte[(byte)TLVDataLen];
                                for (CrcStartByte = 0; CrcStartByte < TLVDataLen; CrcStartByte++)
                                {
                                    CRCBCDData[CrcStartByte] = truncatedDataBuff[RecInptAray];
                                    RecInptAray++;
                                }
                                CRCintiData = BCD2ByteArray(CRCBCDData);
                                StringTemp = "";
                                for (CrcStartByte = 0; CrcStartByte < CRCintiData.Length; CrcStartByte++)
                                {
                                    StringTemp += CRCintiData[CrcStartByte].ToString();
                                }
                                sTempcardStart = StringTemp;
                                break;
                            }//case
                        //========= Terminal Number
                        case 0xC7:
                            {
                                TLVDataLen = 0x0000;
                                TLVDataLen = truncatedDataBuff[RecInptAray];
                                RecInptAray++;

                                CRCBCDData = new byte[(byte)TLVDataLen];
                                for (CrcStartByte = 0; CrcStartByte < TLVDataLen; CrcStartByte++)
                                {
                                    CRCBCDData[CrcStartByte] = truncatedDataBuff[RecInptAray];
                                    RecInptAray++;
                                }

                                CRCintiData = BCD2ByteArray(CRCBCDData);
                                StringTemp = "";
                                InDataByteTemp = 0x00;
                                for (CrcStartByte = 0; CrcStartByte < CRCintiData.Length; CrcStartByte++)
                                {
                                    InDataByteTemp = Convert.ToUInt16(CRCintiData[CrcStartByte]);
                                    StringTemp += InDataByteTemp.ToString();
                                }
                                PCTerminalNo = StringTemp;
                                break;
                            }//case
                        //========= Account Number
                        case 0xC8:
                            {
                                TLVDataLen = 0x0000;
                                TLVDataLen = truncatedDataBuff[RecInptAray];
                                RecInptAray++;

                                CRCBCDData = new byte[(byte)TLVDataLen];
                                for (CrcStartByte = 0; CrcStartByte < TLVDataLen; CrcStartByte++)
                                {
                                    CRCBCDData[CrcStartByte] = truncatedDataBuff[RecInptAray];
                                    RecInptAray++;
                                }
                                CRCintiData = BCD2ByteArray(CRCBCDData);
                                StringTemp = "";
                                InDataByteTemp = 0x00;
                                for (CrcStartByte = 0; CrcStartByte < CRCintiData.Length; CrcStartByte++)
                                {
                                    InDataByteTemp = Convert.ToUInt16(CRCintiData[CrcStartByte]);
                                    StringTemp += InDataByteTemp.ToString();
                                }
                                PCAccountNo = StringTemp;
                                break;
                            }//case
                        //========= Request ID
                        case 0xE4:
                            {
                                TLVDataLen = 0x0000;
                                TLVDataLen = truncatedDataBuff[RecInptAray];
                                RecInptAray++;
                                // The request ID arrives as BCD. Its digit string is parsed to
                                // long, so a value beyond the Int64 range lands in the outer
                                // catch.
                                CRCBCDData = new byte[(byte)TLVDataLen];
                                for (CrcStartByte = 0; CrcStartByte < TLVDataLen; CrcStartByte++)
                                {
                                    CRCBCDData[CrcStartByte] = truncatedDataBuff[RecInptAray];
                                    RecInptAray++;
                                }
                                CRCintiData = BCD2ByteArray(CRCBCDData);

                                StringTemp = "";
                                InDataByteTemp = 0x00;
                                for (CrcStartByte = 0; CrcStartByte < CRCintiData.Length; CrcStartByte++)
                                {
                                    InDataByteTemp = Convert.ToUInt16(CRCintiData[CrcStartByte]);
                                    StringTemp += InDataByteTemp.ToString();
                                }     
                                ret.ReqID=long.Parse(StringTemp).ToString();
                                break;
                            }//case
                    }//switch
                }//while
                // Leading zeros are stripped from these four numbers, so "000123" becomes "123"
                // and a missing tag's all-zero default becomes "0".
                ret.SerialTransaction = long.Parse(SerialTransaction).ToString();
                ret.TraceNumber = long.Parse(TraceNumber).ToString();
                ret.PcID = PcIDRsp;
                ret.TransactionDate = transaction_date;
                ret.TransactionTime = transaction_time;
                // With both card tags present, start digits "111111" and end digits "2222" give
                // "111111***2222".
                ret.PAN = sTempcardStart + "***" + sTempcardEnd;
                ret.AccountNo = long.Parse(PCAccountNo).ToString();
                ret.TerminalNo = long.Parse(PCTerminalNo).ToString();
                // A code-06 reply that carries tag 0xE4 succeeds here, before its reason code is
                // examined.
                if (inTransPCode.ToString() == "06" && ret.ReqID.ToString().Length > 0)
                {
                    ret.ReturnCode = (int)Result.return_codes.RET_OK_RequestID;
                    return ret;
                }
                // Reason code "00" counts as RET_OK only when the echoed amount matches the sent
                // Amount text exactly; otherwise the result is 104.
                if (ReasonCodeInner.Substring(0, 2) == "00")
                {
                    if (AmountRsp != inTransSendAmount)
                    {
                        ret.ReturnCode = 104;
                        return ret;
                    }
                    ResultCode = Result.return_codes.RET_OK;
                }


                else if (ReasonCodeInner.Substring(0, 2) == "FE")
                {
                    // Each two-letter code from the terminal maps to exactly one return code. The
                    // order of these tests does not matter, because each compares the same two
                    // characters.
                    ResultCode = Result.return_codes.ERR_POS_INVALID_DATA;
                }
                else if (ReasonCodeInner.Substring(0, 2) == "FB")
                {
                    ResultCode = Result.return_codes.ERR_POS_INVALID_INPUT_AMOUNT;
                }
                else if (ReasonCodeInner.Substring(0, 2) == "FT")
                {
                    ResultCode = Result.return_codes.ERR_POS_INVALID_MULTI_PAYMENT_AMOUNT;
                }
                else if (ReasonCodeInner.Substring(0, 2) == "FC")
                {
                    ResultCode = Result.return_codes.ERR_POS_INVALID_INPUT_PAYERID;
                }
                else if (ReasonCodeInner.Substring(0, 2) == "FI")
                {
                    ResultCode = Result.return_codes.ERR_POS_INVALID_INPUT_ADDITIONALDATA;
                }
                else if (ReasonCodeInner.Substring(0, 2) == "FL")
                {
                    ResultCode = Result.return_codes.ERR_POS_UNCONFIRM_REC_DATA;
                }
                else if (ReasonCodeInner.Substring(0, 2) == "FU")
                {
                    ResultCode = Result.return_codes.ERR_POS_USER_ABORT;
                }
                else if (ReasonCodeInner.Substring(0, 2) == "FD")
                {
                    ResultCode = Result.return_codes.ERR_POS_TO_SEND_TRANSACTION;
                }
                else if (ReasonCodeInner.Substring(0, 2) == "FA")
                {
                    ResultCode = Result.return_codes.ERR_POS_COMMUNICATION;
                }
                else if (ReasonCodeInner.Substring(0, 2) == "FF")
                {
                    ResultCode = Result.return_codes.ERR_POS_RESPONSE_RECEIVED_TOO_LATE;
                }
                else if (ReasonCodeInner.Substring(0, 2) == "FH")
                {
                    ResultCode = Result.return_codes.ERR_POS_INVALID_INPUT_ACCOUNTID;
                }
                else if (ReasonCodeInner.Substring(0, 2) == "FG")
                {
                    ResultCode = Result.return_codes.ERR_POS_INVALID_INPUT_BILL_ID;
                }
                else if (ReasonCodeInner.Substring(0, 2) == "FP")
                {
                    ResultCode = Result.return_codes.ERR_POS_INVALID_INPUT_PAYMENT_ID;
                }
                else if (ReasonCodeInner.Substring(0, 2) == "FR")
                {
                    ResultCode = Result.return_codes.ERR_POS_PC_CRCERROR_INVALID_DATA;
                }
                else if (ReasonCodeInner.Substring(0, 2) == "FM")
                {
                    ResultCode = Result.return_codes.ERR_POS_INVALID_INPUT_REFRENCE_NUMBER;
                }
                else if (ReasonCodeInner.Substring(0, 2) == "FS")
                {
                    ResultCode = Result.return_codes.ERR_POS_PC_OTHER;
                }
                else if (ReasonCodeInner.Substring(0, 2) == "BB")
                {
                    // "BB" maps to RET_POS_Busy, which IS_FATAL_ERROR does not list, so on TCP the
                    // client is also shut down after a busy reply.
                    ResultCode = Result.return_codes.RET_POS_Busy;
                }
                else
                {
                    try
                    {
                        // Any other two characters are tried as a number: values 01 to 99 become
                        // ERR_POS_FAILED_TRANSACTION and are passed back in ReasonCode.
                        // Non-numeric text such as "XZ" throws and becomes ERR_POS_PC_OTHER, and a
                        // number outside that range keeps the starting value ERR_POS_PC_OTHER.
                        if (Convert.ToInt16(ReasonCodeInner.Substring(0, 2)) > 0 && Convert.ToInt16(ReasonCodeInner.Substring(0, 2)) < 100)
                        {
                            ret.ReasonCode = ReasonCodeInner.Substring(0, 2);
                            ResultCode = Result.return_codes.ERR_POS_FAILED_TRANSACTION;
                        }
                    }
                    catch (Exception)
                    {
                        ResultCode = Result.return_codes.ERR_POS_PC_OTHER;
                    }
                }
                ret.ReturnCode = (int)ResultCode;
                return ret;
            }
            catch (Exception)
            {
                // Reached by any exception not handled above, such as reading past the buffer, a
                // null from BCD2ByteArray or a number that fails to parse.
                ret.ReturnCode = 200;//Data bytes invalid, PosPC_MD reading failed
                return ret;
            }
        }

        /// <summary>
        /// Re-encodes text into a string of "\x" hex tokens that RunTransaction turns into bytes
        /// for tag 0xB6. ASCII characters other than space are collected in reading order into
        /// sp_chars. Every other character gets a suffix based on its neighbours and is looked up
        /// with that suffix in the large switch, and its code is prepended to uni_temp. As a result
        /// those characters come out in reverse order, while each ASCII run keeps its own order.
        /// </summary>
        private string ConvertUniToIransystem(string uni)
        {
            string result = "";
            string result_single = "";
            string iransystem;
            string sp_chars = "";
            string uni_temp = "";
            string sp_chars_ch = "";
            string sp_chars_temp = "";

            int j;
            // i, ind1 and ind2 move together, always one apart, so ary[ind1] is the next character
            // and ary[ind2] the previous one. ind2 starts at -1, and each bound is checked before
            // the array is indexed.
            int i = 0; // first character of string
            int ind1 = 1; // second character of string
            int ind2 = -1; // previous character of string
            int ind_comp = 0;
            int sp_chars_indx = 0;

            // When the previous character is one of these letters, the suffix chosen for the
            // current character changes.
            char[] arrlist = new char[]{'د',
                                        'ذ',
                                        'ر',
                                        'ز',
                                        'ژ',
                                        'و',
                                        'ا'};
            // The array holds only the input, so the outer loop runs once.
            string[] lines = new string[] { uni };
            for (int lineIndex = 0; lineIndex < lines.Length; lineIndex++)
            {
                string ss = lines[lineIndex];
                var ary = ss.ToCharArray();
                foreach (var c in ary)
                {
                    // Characters below 127 other than space take the ASCII path. Space, code 127
                    // and everything above take the lookup path.
                    j = Convert.ToInt32(c);
                    if (j < 127 && j != 32)
                    {
                        ind_comp = 1;
                        // Formats the code in hex without padding, so 'A' gives "\x41". A control
                        // character below 0x10, such as a tab, gives a single digit, which can
                        // leave an odd hex count and make RunTransaction return 171.
                        iransystem = string.Format("\\x{0:X}", j);
                        switch (iransystem)
                        {
                            // Only the digits '0' to '9' are replaced by this switch; every other
                            // ASCII character keeps its own code.
                            case @"\x30":
                                iransystem = @"\x80";
                                break;
                            case @"\x31":
                                iransystem = @"\x81";
                                break;
                            case @"\x32":
                                iransystem = @"\x82";
                                break;
                            case @"\x33":
                                iransystem = @"\x83";
                                break;
                            case @"\x34":
                                iransystem = @"\x84";
                                break;
                            case @"\x35":
                                iransystem = @"\x85";
                                break;
                            case @"\x36":
                                iransystem = @"\x86";
                                break;
                            case @"\x37":
                                iransystem = @"\x87";
                                break;
                            case @"\x38":
                                iransystem = @"\x88";
                                break;
                            case @"\x39":
                                iransystem = @"\x89";
                                break;
                        }
                        // ASCII codes are appended rather than prepended, so a run such as "AB"
                        // stays in order inside the reversed text.
                        sp_chars += iransystem;
                    }
                    else
                    {
                        // Marks the current character as non-ASCII. The check below sets it back
                        // to 1 when the character sits between two ASCII characters.
                        ind_comp = 2;
                        // For a character with ASCII on both sides, the pending ASCII run stays
                        // open. In every other case the run collected so far is prepended to
                        // uni_temp and cleared before this character's own code is prepended.
                        if (i != 0 && ind1 < ary.Length)
                        {
                            if (Convert.ToInt32(ary[ind2]) < 127 && Convert.ToInt32(ary[ind1]) < 127)
                            {
                                ind_comp = 1;
                            }
                        }
                        if (ind_comp == 2)
                        {
                            uni_temp = sp_chars + uni_temp;
                            sp_chars = "";
                        }

                        // Chooses the suffix from the neighbours. Before a non-space character it
                        // is "b" after a space, at the start or after an arrlist letter, and "m"
                        // after anything else. Before a space or at the end it is "nce" after a
                        // space, at the start or after an arrlist letter, and "e" otherwise.
                        if (ary[i] != ' ')
                        {
                            if (ind1 < ary.Length)
                            {
                                if (ary[ind1] != ' ')
                                {
                                    if (ind2 != -1)
                                    {
                                        if (ary[ind2] != ' ')
                                        {
                                            foreach (var c2 in arrlist)
                                            {
                                                if (c2 == ary[ind2])
                                                {
                                                    sp_chars_ch = "b";
                                                    break;
                                                }
                                                else
                                                    sp_chars_ch = "m";
                                                if ((ary[i] == (char)1575) && (ary[ind2] == (char)1604))
                                                {
                                                     sp_chars_ch = "";
                                                }
                                            }                                            
                                        }
                                        else
                                            sp_chars_ch = "b";
                                        // (char)1604 followed by (char)1575 takes the suffix "ا",
                                        // which forms the two-character "لا" key below. The
                                        // (char)1575 after it gets an empty suffix, matches no key
                                        // and adds nothing, so the pair becomes one code.
                                        if ((ary[i] == (char)1604) && (ary[ind1] == (char)1575))
                                        {
                                            sp_chars_ch = "ا";
                                        }                                        
                                        if ((ary[i] == (char)1575) && (ary[ind2] == (char)1604))
                                        {
                                            sp_chars_ch = "";
                                        }
                                    }
                                    else
                                        sp_chars_ch = "b";
                                    if ((ary[i] == (char)1604) && (ary[ind1] == (char)1575))
                                    {
                                        sp_chars_ch = "ا";
                                    }
                                }
                                else
                                {
                                    // The next character is a space, so this character ends a
                                    // word.
                                    sp_chars_ch = "e";
                                    foreach (var c2 in arrlist)
                                    {
                                        if (ind2 == -1 || c2 == ary[ind2] || ary[ind2] == ' ')
                                        {
                                            sp_chars_ch = "nce";
                                        }
                                    }
                                    if ((ary[i] == (char)1575) && ind2 != -1 && (ary[ind2] == (char)1604))
                                    {
                                        sp_chars_ch = "";
                                    }
                                }
                            }
                            else
                            {
                                // The last character of the whole text. With no previous
                                // character, the suffix is "nce".
                                sp_chars_ch = "e";
                                if (ind2 != -1)
                                {
                                    foreach (var c2 in arrlist)
                                    {
                                        if (c2 == ary[ind2] || ary[ind2] == ' ')
                                        {
                                            sp_chars_ch = "nce";
                                        }
                                    }
                                    if ((ary[i] == (char)1575) && (ary[ind2] == (char)1604))
                                    {
                                        sp_chars_ch = "";
                                    }

                                }
                                else
                                    sp_chars_ch = "nce";
                            }
                        }
                        else
                        {
                            // A space normally takes "nce" and becomes a code of its own. Between
                            // two ASCII characters it takes "eng" instead and joins the ASCII run,
                            // so "A B" stays together and in order.
                            sp_chars_ch = "nce";
                            if (i != 0 && ind1 < ary.Length)
                            {
                                if (Convert.ToInt32(ary[ind2]) < 127 && Convert.ToInt32(ary[ind1]) < 127)
                                {
                                    sp_chars_ch = "eng";
                                    sp_chars_indx = i;
                                    ind_comp = 1;
                                }
                            }
                        }

                        // The lookup key is the character followed by its suffix, so "ب" with "m"
                        // gives "بm". A key with no case adds nothing to the output.
                        sp_chars_temp = Convert.ToString(c);
                        sp_chars_temp += sp_chars_ch;
                        // Each case prepends one code to uni_temp. Depending on its suffix, a
                        // letter maps to between one and four distinct codes.
                        switch (sp_chars_temp)
                        {
                            case " eng":
                                sp_chars += @"\x20";
                                break;
                            case " e":
                                uni_temp = @"\x20" + uni_temp;
                                break;
                            case " nce":
                                uni_temp = @"\x20" + uni_temp;
                                break;
                            case " m":
                                uni_temp = @"\x20" + uni_temp;
                                break;
                            case " b":
                                uni_temp = @"\x20" + uni_temp;
                                break;
                            case "،e":
                                uni_temp = @"\x8a" + uni_temp;
                                break;
                            case "،nce":
                                uni_temp = @"\x8a" + uni_temp;
                                break;
                            case "،m":
                                uni_temp = @"\x8a" + uni_temp;
                                break;
                            case "،b":
                                uni_temp = @"\x8a" + uni_temp;
                                break;
                            case "-e":
                                uni_temp = @"\x8b" + uni_temp;
                                break;
                            case "-nce":
                                uni_temp = @"\x8b" + uni_temp;
                                break;
                            case "-m":
                                uni_temp = @"\x8b" + uni_temp;
                                break;
                            case "-b":
                                uni_temp = @"\x8b" + uni_temp;
                                break;
                            case "؟e":
                                uni_temp = @"\x8c" + uni_temp;
                                break;
                            case "؟nce":
                                uni_temp = @"\x8c" + uni_temp;
                                break;
                            case "؟m":
                                uni_temp = @"\x8c" + uni_temp;
                                break;
                            case "؟b":
                                uni_temp = @"\x8c" + uni_temp;
                                break;
                            case "آe":
                                uni_temp = @"\x8d" + uni_temp;
                                break;
                            case "آnce":
                                uni_temp = @"\x8d" + uni_temp;
                                break;
                            case "آm":
                                uni_temp = @"\x8d" + uni_temp;
                                break;
                            case "آb":
                                uni_temp = @"\x8d" + uni_temp;
                                break;
                            case "ئe":
                                uni_temp = @"\x8e" + uni_temp;
                                break;
                            case "ئnce":
                                uni_temp = @"\x8e" + uni_temp;
                                break;
                            case "ئm":
                                uni_temp = @"\x8e" + uni_temp;
                                break;
                            case "ئb":
                                uni_temp = @"\x8e" + uni_temp;
                                break;
                            case "ءe":
                                uni_temp = @"\x8f" + uni_temp;
                                break;
                            case "ءnce":
                                uni_temp = @"\x8f" + uni_temp;
                                break;
                            case "ءm":
                                uni_temp = @"\x8f" + uni_temp;
                                break;
                            case "ءb":
                                uni_temp = @"\x8f" + uni_temp;
                                break;
                            case "اe":
                                uni_temp = @"\x91" + uni_temp;
                                break;
                            case "اnce":
                                uni_temp = @"\x90" + uni_temp;
                                break;
                            case "اm":
                                uni_temp = @"\x91" + uni_temp;
                                break;
                            case "اb":
                                uni_temp = @"\x90" + uni_temp;
                                break;
                            case "بe":
                                uni_temp = @"\x92" + uni_temp;
                                break;
                            case "بnce":
                                uni_temp = @"\x92" + uni_temp;
                                break;
                            case "بm":
                                uni_temp = @"\x93" + uni_temp;
                                break;
                            case "بb":
                                uni_temp = @"\x93" + uni_temp;
                                break;
                            case "پe":
                                uni_temp = @"\x94" + uni_temp;
                                break;
                            case "پnce":
                                uni_temp = @"\x94" + uni_temp;
                                break;
                            case "پm":
                                uni_temp = @"\x95" + uni_temp;
                                break;
                            case "پb":
                                uni_temp = @"\x95" + uni_temp;
                                break;
                            case "تe":
                                uni_temp = @"\x96" + uni_temp;
                                break;
                            case "تnce":
                                uni_temp = @"\x96" + uni_temp;
                                break;
                            case "تm":
                                uni_temp = @"\x97" + uni_temp;
                                break;
                            case "تb":
                                uni_temp = @"\x97" + uni_temp;
                                break;
                            case "ثe":
                                uni_temp = @"\x98" + uni_temp;
                                break;
                            case "ثnce":
                                uni_temp = @"\x98" + uni_temp;
                                break;
                            case "ثm":
                                uni_temp = @"\x99" + uni_temp;
                                break;
                            case "ثb":
                                uni_temp = @"\x99" + uni_temp;
                                break;
                            case "جe":
                                uni_temp = @"\x9a" + uni_temp;
                                break;
                            case "جnce":
                                uni_temp = @"\x9a" + uni_temp;
                                break;
                            case "جm":
                                uni_temp = @"\x9b" + uni_temp;
                                break;
                            case "جb":
                                uni_temp = @"\x9b" + uni_temp;
                                break;
                            case "چe":
                                uni_temp = @"\x9c" + uni_temp;
                                break;
                            case "چnce":
                                uni_temp = @"\x9c" + uni_temp;
                                break;
                            case "چm":
                                uni_temp = @"\x9d" + uni_temp;
                                break;
                            case "چb":
                                uni_temp = @"\x9d" + uni_temp;
                                break;
                            case "حe":
                                uni_temp = @"\x9e" + uni_temp;
                                break;
                            case "حnce":
                                uni_temp = @"\x9e" + uni_temp;
                                break;
                            case "حm":
                                uni_temp = @"\x9f" + uni_temp;
                                break;
                            case "حb":
                                uni_temp = @"\x9f" + uni_temp;
                                break;
                            case "خe":
                                uni_temp = @"\xa0" + uni_temp;
                                break;
                            case "خnce":
                                uni_temp = @"\xa0" + uni_temp;
                                break;
                            case "خm":
                                uni_temp = @"\xa1" + uni_temp;
                                break;
                            case "خb":
                                uni_temp = @"\xa1" + uni_temp;
                                break;
                            case "دnce":
                                uni_temp = @"\xa2" + uni_temp;
                                break;
                            case "دe":
                                uni_temp = @"\xa2" + uni_temp;
                                break;
                            case "دm":
                                uni_temp = @"\xa2" + uni_temp;
                                break;
                            case "دb":
                                uni_temp = @"\xa2" + uni_temp;
                                break;
                            case "ذe":
                                uni_temp = @"\xa3" + uni_temp;
                                break;
                            case "ذnce":
                                uni_temp = @"\xa3" + uni_temp;
                                break;
                            case "ذm":
                                uni_temp = @"\xa3" + uni_temp;
                                break;
                            case "ذb":
                                uni_temp = @"\xa3" + uni_temp;
                                break;
                            case "رe":
                                uni_temp = @"\xa4" + uni_temp;
                                break;
                            case "رnce":
                                uni_temp = @"\xa4" + uni_temp;
                                break;
                            case "رm":
                                uni_temp = @"\xa4" + uni_temp;
                                break;
                            case "رb":
                                uni_temp = @"\xa4" + uni_temp;
                                break;
                            case "زe":
                                uni_temp = @"\xa5" + uni_temp;
                                break;
                            case "زnce":
                                uni_temp = @"\xa5" + uni_temp;
                                break;
                            case "زm":
                                uni_temp = @"\xa5" + uni_temp;
                                break;
                            case "زb":
                                uni_temp = @"\xa5" + uni_temp;
                                break;
                            case "ژe":
                                uni_temp = @"\xa6" + uni_temp;
                                break;
                            case "ژnce":
                                uni_temp = @"\xa6" + uni_temp;
                                break;
                            case "ژm":
                                uni_temp = @"\xa6" + uni_temp;
                                break;
                            case "ژb":
                                uni_temp = @"\xa6" + uni_temp;
                                break;
                            case "سe":
                                uni_temp = @"\xa7" + uni_temp;
                                break;
                            case "سnce":
                                uni_temp = @"\xa7" + uni_temp;
                                break;
                            case "سm":
                                uni_temp = @"\xa8" + uni_temp;
                                break;
                            case "سb":
                                uni_temp = @"\xa8" + uni_temp;
                                break;
                            case "شe":
                                uni_temp = @"\xa9" + uni_temp;
                                break;
                            case "شnce":
                                uni_temp = @"\xa9" + uni_temp;
                                break;
                            case "شm":
                                uni_temp = @"\xaa" + uni_temp;
                                break;
                            case "شb":
                                uni_temp = @"\xaa" + uni_temp;
                                break;
                            case "صe":
                                uni_temp = @"\xab" + uni_temp;
                                break;
                            case "صnce":
                                uni_temp = @"\xab" + uni_temp;
                                break;
                            case "صm":
                                uni_temp = @"\xac" + uni_temp;
                                break;
                            case "صb":
                                uni_temp = @"\xac" + uni_temp;
                                break;
                            case "ضe":
                                uni_temp = @"\xad" + uni_temp;
                                break;
                            case "ضnce":
                                uni_temp = @"\xad" + uni_temp;
                                break;
                            case "ضm":
                                uni_temp = @"\xae" + uni_temp;
                                break;
                            case "ضb":
                                uni_temp = @"\xae" + uni_temp;
                                break;
                            case "طe":
                                uni_temp = @"\xaf" + uni_temp;
                                break;
                            case "طnce":
                                uni_temp = @"\xaf" + uni_temp;
                                break;
                            case "طm":
                                uni_temp = @"\xaf" + uni_temp;
                                break;
                            case "طb":
                                uni_temp = @"\xaf" + uni_temp;
                                break;
                            case "ظe":
                                uni_temp = @"\xe0" + uni_temp;
                                break;
                            case "ظnce":
                                uni_temp = @"\xe0" + uni_temp;
                                break;
                            case "ظm":
                                uni_temp = @"\xe0" + uni_temp;
                                break;
                            case "ظb":
                                uni_temp = @"\xe0" + uni_temp;
                                break;
                            case "عnce":
                                uni_temp = @"\xe1" + uni_temp;
                                break;
                            case "عe":
                                uni_temp = @"\xe2" + uni_temp;
                                break;
                            case "عm":
                                uni_temp = @"\xe3" + uni_temp;
                                break;
                            case "عb":
                                uni_temp = @"\xe4" + uni_temp;
                                break;
                            case "غnce":
                                uni_temp = @"\xe5" + uni_temp;
                                break;
                            case "غe":
                                uni_temp = @"\xe6" + uni_temp;
                                break;
                            case "غm":
                                uni_temp = @"\xe7" + uni_temp;
                                break;
                            case "غb":
                                uni_temp = @"\xe8" + uni_temp;
                                break;
                            case "فe":
                                uni_temp = @"\xe9" + uni_temp;
                                break;
                            case "فnce":
                                uni_temp = @"\xe9" + uni_temp;
                                break;
                            case "فm":
                                uni_temp = @"\xea" + uni_temp;
                                break;
                            case "فb":
                                uni_temp = @"\xea" + uni_temp;
                                break;
                            case "قe":
                                uni_temp = @"\xeb" + uni_temp;
                                break;
                            case "قnce":
                                uni_temp = @"\xeb" + uni_temp;
                                break;
                            case "قm":
                                uni_temp = @"\xec" + uni_temp;
                                break;
                            case "قb":
                                uni_temp = @"\xec" + uni_temp;
                                break;
                            case "کe":
                                uni_temp = @"\xed" + uni_temp;
                                break;
                            case "کnce":
                                uni_temp = @"\xed" + uni_temp;
                                break;
                            case "کm":
                                uni_temp = @"\xee" + uni_temp;
                                break;
                            case "کb":
                                uni_temp = @"\xee" + uni_temp;
                                break;
                            case "گe":
                                uni_temp = @"\xef" + uni_temp;
                                break;
                            case "گnce":
                                uni_temp = @"\xef" + uni_temp;
                                break;
                            case "گm":
                                uni_temp = @"\xf0" + uni_temp;
                                break;
                            case "گb":
                                uni_temp = @"\xf0" + uni_temp;
                                break;
                            case "لe":
                                uni_temp = @"\xf1" + uni_temp;
                                break;
                            case "لnce":
                                uni_temp = @"\xf1" + uni_temp;
                                break;
                            // This key is produced only by the (char)1604 plus (char)1575 rule
                            // above.
                            case "لا":
                                uni_temp = @"\xf2" + uni_temp;
                                break;
                            case "لm":
                                uni_temp = @"\xf3" + uni_temp;
                                break;
                            case "لb":
                                uni_temp = @"\xf3" + uni_temp;
                                break;
                            case "مe":
                                uni_temp = @"\xf4" + uni_temp;
                                break;
                            case "مnce":
                                uni_temp = @"\xf4" + uni_temp;
                                break;
                            case "مm":
                                uni_temp = @"\xf5" + uni_temp;
                                break;
                            case "مb":
                                uni_temp = @"\xf5" + uni_temp;
                                break;
                            case "نe":
                                uni_temp = @"\xf6" + uni_temp;
                                break;
                            case "نnce":
                                uni_temp = @"\xf6" + uni_temp;
                                break;
                            case "نm":
                                uni_temp = @"\xf7" + uni_temp;
                                break;
                            case "نb":
                                uni_temp = @"\xf7" + uni_temp;
                                break;
                            case "وe":
                                uni_temp = @"\xf8" + uni_temp;
                                break;
                            case "وnce":
                                uni_temp = @"\xf8" + uni_temp;
                                break;
                            case "وm":
                                uni_temp = @"\xf8" + uni_temp;
                                break;
                            case "وb":
                                uni_temp = @"\xf8" + uni_temp;
                                break;
                            case "هe":
                                uni_temp = @"\xf9" + uni_temp;
                                break;
                            case "هnce":
                                uni_temp = @"\xf9" + uni_temp;
                                break;
                            case "هm":
                                uni_temp = @"\xfa" + uni_temp;
                                break;
                            case "هb":
                                uni_temp = @"\xfb" + uni_temp;
                                break;
                            case "یe":
                                uni_temp = @"\xfc" + uni_temp;
                                break;
                            case "یnce":
                                uni_temp = @"\xfd" + uni_temp;
                                break;
                            case "یm":
                                uni_temp = @"\xfe" + uni_temp;
                                break;
                            case "یb":
                                uni_temp = @"\xfe" + uni_temp;
                                break;
                        }
                        // Cleared so that the next character's suffix starts empty.
                        sp_chars_ch = "";
                        sp_chars_temp = "";
                    }
                    i++;
                    ind1++;
                    ind2++;
                    // Places the pending run after a non-ASCII character. If a space marked "eng"
                    // has been recorded, the run is appended to the end of uni_temp; if none has
                    // been recorded, the run is prepended and cleared.
                    if (ind_comp == 2)
                    {
                        if (sp_chars_indx != 0 && (sp_chars_indx + 1) < ary.Length)
                        {
                            if (Convert.ToInt32(ary[sp_chars_indx - 1]) < 127 && Convert.ToInt32(ary[sp_chars_indx + 1]) < 127)
                            {
                                uni_temp += sp_chars;
                            }
                        }
                        else
                        {
                            uni_temp = sp_chars + uni_temp;
                            sp_chars = "";
                        }
                    }
                    // At the last character, any ASCII run still pending is prepended, so text
                    // that ends in ASCII keeps that run.
                    if (i == ary.Length)
                    {
                        uni_temp = sp_chars + uni_temp;
                        sp_chars = "";
                    }
                }

                if (lineIndex > 0)
                {
                    result_single += "\\n";
                }
                // result_single holds only the line separator, which is placed in front of
                // non-empty lines.
                if (ss != "")
                {
                    uni_temp = result_single + uni_temp;
                    result_single = "";
                }
                // The indexes are reset after each line, so the next line starts with no previous
                // character.
                result += uni_temp;
                uni_temp = "";
                i = 0;
                ind1 = 1; // second character of string
                ind2 = -1; // previous character of string
            }
            return result;

        }

        /// <summary>
        /// Runs every check before a frame is built and returns ReturnCode 100 only if all of them
        /// pass; the first failure wins. The order is link settings, amount, PayerID, AccountID,
        /// BillID and PayID, then the lengths of the additional data and the message, and
        /// ProcessCode decides which of these run.
        /// </summary>
        private Result CheckTransInfo(TransInfo trans)
        {
            Result ret = new Result();

            String CommuCfgVar = Connection.POSPC_CommunicationType;
            Result.return_codes CommuRetCode;

            CommuRetCode = CheckCommuType();
            if (CommuRetCode != Result.return_codes.RET_OK)
            {
                ret.ReturnCode = (int)CommuRetCode;
                return ret;
            }
            //-------------------
            if (trans.ProcessCode == "05")
            {
                // Repeats the bill amount derivation on this copy of trans. The value it checks is
                // therefore the one Bill_Payment_Service computed for sending.
                if (trans.BillID.Length == 18)
                    trans.Amount = trans.PayID.Substring(0, trans.PayID.Length - 8);
                else
                    trans.Amount = trans.PayID.Substring(0, trans.PayID.Length - 5);
                if (trans.BillID.Length <= 13)
                    trans.Amount = trans.Amount + "000";
            }
            // Only these codes get the 1-to-12-digit amount rule. Codes 11, 12 and 13 send Amount
            // as it was given.
            if (trans.ProcessCode == "01" || trans.ProcessCode == "02" || trans.ProcessCode == "05" || trans.ProcessCode == "04")
            {
                if (!AmountValidity(trans.Amount))
                {
                    ret.ReturnCode = 104;//Not Valid Amount
                    return ret;
                }
            }
            // PayerID is optional for these codes: empty text passes here and is then left out of
            // the frame.
            if (trans.ProcessCode == "01" || trans.ProcessCode == "02")
            {
                if (!PayerIDValidity(trans.PayerID))
                {
                    ret.ReturnCode = 105;//Not Valid Payer ID
                    return ret;
                }
            }
            if (trans.ProcessCode == "02")
            {
                if (!AccountIDValidity(trans.AccountID))
                {
                    ret.ReturnCode = 125;//invalid account Id
                    return ret;
                }
            }
            // BillID is checked before PayID, so a request with both wrong returns 115.
            if (trans.ProcessCode == "05")
            {
                if (!BillIdValidity(trans.BillID))
                {
                    ret.ReturnCode = 115;//invalid bill id
                    return ret;
                }
                if (!PayIdValidity(trans.PayID))
                {
                    ret.ReturnCode = 116;//invalid payment id
                    return ret;
                }
            }
            // Counted in characters here, while RunTransaction writes the UTF-8 byte count.
            if (trans.MerchantadditionalData.Length != 0)
            {
                if (trans.MerchantadditionalData.Length > 100)
                {
                    ret.ReturnCode = 176;//OutOfRange adittionaldata
                    return ret;
                }
            }
            // Counted in characters before conversion. RunTransaction applies the 160 limit again
            // to the converted bytes.
            if (trans.MerchantMsg.Length != 0)
            {
                if (trans.MerchantMsg.Length > 160)
                {
                    ret.ReturnCode = 171;//OutOfRange error data input for MerchantMsg (160 characters)
                    return ret;
                }
            }
            // 100 is the pass value that RunTransaction looks for; every other value goes back to
            // the caller unchanged.
            ret.ReturnCode = 100; //ok
            return ret;
        }
        /// <summary>
        /// Validates, builds and sends one frame, then decodes the reply. The TLV items are written
        /// into InDataTLV in a fixed order: A0, A1, A2 and A4 first, then the fields the process
        /// code needs, then two CRC bytes, all behind four ASCII digits giving the total length.
        /// Building failures return 172 or 175, link errors return the codes in the branches below,
        /// and otherwise the result comes from ExtractReceiveBytes.
        /// </summary>
        private Result RunTransaction(Connection connect, TransInfo trans)
        {
            Result ret = new Result();
            UInt64 calculatedMultyAmount = 0;
            String lastAccountID = "";
            String lastAmount = "";
            String lastPayerID = "";
            String lastRequestList = "";
            byte[] InDataTLVfa = null;
            // A fixed 1024-byte work area. A frame that grows beyond it throws
            // IndexOutOfRangeException, which the catch turns into 172.
            byte[] InDataTLV = new byte[1024];
            byte[] InTLVFormat = null;
            byte[] InTLVBCD = null;
            int selfAry;
            int byteLenSended = 0;
            int byteLenWithPcc = 0;
            string Tmp = "";

            //--------------------
            ret = CheckTransInfo(trans);
            // Any value other than 100, link errors included, is returned as it stands.
            if (ret.ReturnCode != 100)
                return ret;
            //--------------------
            ushort InDataByteTemp;
            try
            {
                selfAry = 0;
                // Tag 0xA0 carries Globals.dllType as plain ASCII. Globals.dllVersion goes under
                // 0xA1 packed as BCD, so its characters must have low nibbles of 9 or less.
                InTLVFormat = System.Text.Encoding.ASCII.GetBytes(Globals.dllType);
                InDataTLV[selfAry] = 0xA0;
                selfAry++;
                InDataTLV[selfAry] = (byte)InTLVFormat.Length;
                selfAry++;
                for (int i = 0; i < InTLVFormat.Length; i++)
                {
                    InDataTLV[selfAry] = InTLVFormat[i];
                    selfAry++;

                }
                //=================

                InTLVFormat = System.Text.Encoding.ASCII.GetBytes(Globals.dllVersion);
                // Version digits such as "0102" become [0x01, 0x02].
                InTLVBCD = ByteArray2BCD(InTLVFormat);

                InDataTLV[selfAry] = 0xA1;
                selfAry++;
                InDataTLV[selfAry] = (byte)InTLVBCD.Length;
                selfAry++;
                for (int i = 0; i < InTLVBCD.Length; i++)
                {
                    InDataTLV[selfAry] = InTLVBCD[i];
                    selfAry++;

                }
                // "04" becomes the single byte 0x04 under tag 0xA2, which is how
                // ExtractReceiveBytes reads the process code back.
                InTLVFormat = System.Text.Encoding.ASCII.GetBytes(trans.ProcessCode);
                InTLVBCD = ByteArray2BCD(InTLVFormat);

                InDataTLV[selfAry] = 0xA2;
                selfAry++;
                InDataTLV[selfAry] = (byte)InTLVBCD.Length;
                selfAry++;
                for (int i = 0; i < InTLVBCD.Length; i++)
                {
                    InDataTLV[selfAry] = InTLVBCD[i];
                    selfAry++;

                }
                //--*--   PCID  ==========================
                InTLVFormat = System.Text.Encoding.ASCII.GetBytes(trans.PcID);

                // PcID is sent as ASCII bytes with a one-byte length, unlike the digit fields,
                // which are packed as BCD.
                InDataTLV[selfAry] = 0xA4;
                selfAry++;
                InDataByteTemp = ((ushort)InTLVFormat.Length);
                InDataTLV[selfAry] = (byte)InDataByteTemp;
                selfAry++;
                for (int i = 0; i < InTLVFormat.Length; i++)
                {
                    InDataTLV[selfAry] = InTLVFormat[i];
                    selfAry++;

                }//for
                //--*--  ================
                if (trans.ProcessCode == "01" || trans.ProcessCode == "02" || trans.ProcessCode == "05"
                    || trans.ProcessCode == "04" || trans.ProcessCode == "11" || trans.ProcessCode == "12" ||
                    trans.ProcessCode == "13")
                {
                    // Amount "1500" packs to [0x15, 0x00] with length 2. An odd count such as
                    // "500" becomes [0x05, 0x00].
                    InTLVFormat = System.Text.Encoding.ASCII.GetBytes(trans.Amount);
                    InTLVBCD = ByteArray2BCD(InTLVFormat);

                    InDataTLV[selfAry] = 0xB0;
                    selfAry++;
                    InDataTLV[selfAry] = (byte)InTLVBCD.Length;
                    selfAry++;
                    for (int i = 0; i < InTLVBCD.Length; i++)
                    {
                        InDataTLV[selfAry] = InTLVBCD[i];
                        selfAry++;

                    }
                }
                //===--    PayerID   ===============
                if (trans.ProcessCode == "01" || trans.ProcessCode == "02" || trans.ProcessCode == "12"
                    || trans.ProcessCode == "13")
                {
                    // An empty PayerID is left out entirely rather than sent with length zero.
                    if (trans.PayerID.Length != 0)
                    {
                        InTLVFormat = System.Text.Encoding.ASCII.GetBytes(trans.PayerID);
                        InTLVBCD = ByteArray2BCD(InTLVFormat);

                        InDataTLV[selfAry] = 0xB1;
                        selfAry++;
                        InDataTLV[selfAry] = (byte)InTLVBCD.Length;
                        selfAry++;
                        for (int i = 0; i < InTLVBCD.Length; i++)
                        {
                            InDataTLV[selfAry] = InTLVBCD[i];
                            selfAry++;

                        }
                    }
                }
                //===--     AccountID          ==============
                if (trans.ProcessCode == "02" || trans.ProcessCode == "13")
                {
                    // AccountID is sent for codes 02 and 13. A null value throws inside GetBytes
                    // and ends in the catch with 172.
                    InTLVFormat = System.Text.Encoding.ASCII.GetBytes(trans.AccountID);
                    InTLVBCD = ByteArray2BCD(InTLVFormat);

                    InDataTLV[selfAry] = 0xB2;
                    selfAry++;
                    InDataTLV[selfAry] = (byte)InTLVBCD.Length;
                    selfAry++;
                    for (int i = 0; i < InTLVBCD.Length; i++)
                    {
                        InDataTLV[selfAry] = InTLVBCD[i];
                        selfAry++;

                    }
                }
                //===--     Bill ID and PayID       ==============
                if (trans.ProcessCode == "05")
                {
                    // BillID and PayID each become BCD with their own one-byte length, under 0xB3
                    // and 0xB4.
                    InTLVFormat = System.Text.Encoding.ASCII.GetBytes(trans.BillID);
                    InTLVBCD = ByteArray2BCD(InTLVFormat);

                    InDataTLV[selfAry] = 0xB3;
                    selfAry++;
                    InDataTLV[selfAry] = (byte)InTLVBCD.Length;
                    selfAry++;
                    for (int i = 0; i < InTLVBCD.Length; i++)
                    {
                        InDataTLV[selfAry] = InTLVBCD[i];
                        selfAry++;

                    }
                    InTLVFormat = System.Text.Encoding.ASCII.GetBytes(trans.PayID);
                    InTLVBCD = ByteArray2BCD(InTLVFormat);

                    InDataTLV[selfAry] = 0xB4;
                    selfAry++;
                    InDataTLV[selfAry] = (byte)InTLVBCD.Length;
                    selfAry++;
                    for (int i = 0; i < InTLVBCD.Length; i++)
                    {
                        InDataTLV[selfAry] = InTLVBCD[i];
                        selfAry++;

                    }
                }//BillPayment
                // Code 06 sends a fixed "1" under 0xE1, then the two messages as UTF-8 under 0xE2
                // and 0xE3, each with its length written as a single byte.
                if (trans.ProcessCode == "06")
                {
                    InDataTLVfa = null;
                    InDataTLVfa = System.Text.Encoding.UTF8.GetBytes(trans.ReqIDuestMsgFa);
                    byte[] temp8 = new byte[InDataTLVfa.Length];
                    Array.Copy(InDataTLVfa, temp8, InDataTLVfa.Length);

                    //====================
                    byte[] InDataTLVen = null;
                    InDataTLVen = System.Text.Encoding.UTF8.GetBytes(trans.ReqIDuestMsgEn);
                    byte[] temp = new byte[InDataTLVen.Length];
                    Array.Copy(InDataTLVen, temp, InDataTLVen.Length);

                    //===========================
                    InTLVFormat = System.Text.Encoding.ASCII.GetBytes("1");
                    InDataTLV[selfAry] = 0xE1;
                    selfAry++;
                    InDataTLV[selfAry] = (byte)InTLVFormat.Length;
                    selfAry++;
                    for (int i = 0; i < InTLVFormat.Length; i++)
                    {
                        InDataTLV[selfAry] = InTLVFormat[i];
                        selfAry++;

                    }
                    //=================================
                    InDataTLV[selfAry] = 0xE2;
                    selfAry++;
                    InDataTLV[selfAry] = (byte)temp8.Length;
                    selfAry++;
                    for (int i = 0; i < temp8.Length; i++)
                    {
                        InDataTLV[selfAry] = temp8[i];
                        selfAry++;

                    }
                    InDataTLV[selfAry] = 0xE3;
                    selfAry++;
                    InDataTLV[selfAry] = (byte)temp.Length;
                    selfAry++;

                    for (int i = 0; i < temp.Length; i++)
                    {
                        InDataTLV[selfAry] = temp[i];
                        selfAry++;
                    }

                }
                // For a multi-payment, each RequestList entry is validated here and the amounts
                // are summed. The entries are then sent joined as text under 0xB7, with the
                // PrintDetail byte under 0xB8.
                if (trans.ProcessCode == "04")
                {
                    // A null RequestList throws on Length and returns 172 from the catch. Zero
                    // entries or more than ten return 161.
                    if (trans.RequestList.Length == 0 || trans.RequestList.Length > 10)
                    {
                        ret.ReturnCode = 161;//MultipaymentCountOutOfRange
                        return ret;
                    }
                    for (int i = 0; i < trans.RequestList.Length; i++)
                    {

                        // A null AccountID ends the list, so only the entries before it are
                        // checked, summed and sent.
                        if (trans.RequestList[i].AccountID == null)
                        {
                            break;
                        }

                        lastAccountID = trans.RequestList[i].AccountID;
                        if (!multiPayment_AccountIDValidity(lastAccountID))
                        {
                            ret.ReturnCode = 125;//invalid account Id
                            return ret;
                        }

                        lastAmount = trans.RequestList[i].Amount;
                        if (!multiPayment_AmountValidity(lastAmount))
                        {
                            ret.ReturnCode = 104;//Not Valid Amount
                            return ret;
                        }
                        // A running total of the entry amounts. Two entries of "5000" and "3000"
                        // give 8000, which must equal the parsed Amount below.
                        calculatedMultyAmount = (UInt64)(UInt64.Parse(lastAmount) + calculatedMultyAmount);

                        lastPayerID = trans.RequestList[i].PayerID;
                        if (!PayerIDValidity(lastPayerID))
                        {
                            ret.ReturnCode = 105;//Not Valid Payer ID
                            return ret;
                        }
                        // Entries are joined as "AccountID,Amount,PayerID;". Accounts 123 and 456,
                        // with payer 789 only on the second entry, give "123,5000,;456,3000,789;".
                        lastRequestList = lastRequestList + trans.RequestList[i].AccountID + ',' + trans.RequestList[i].Amount + ',' + trans.RequestList[i].PayerID + ';';

                    }

                    // Compared as numbers, so "08000" and 8000 agree; any difference returns 162.
                    if (!(calculatedMultyAmount == UInt64.Parse(trans.Amount)))
                    {
                        ret.ReturnCode = 162;//AccountIDRequestListAmountMissMatch
                        return ret;
                    }
                    // The joined text must be 1 to 400 characters. The total check above runs
                    // first and Amount is never zero, so a list cut off at its first entry returns
                    // 162 before it reaches this test.
                    if (lastRequestList.Length <= 0 || lastRequestList.Length > 400)
                    {
                        ret.ReturnCode = 161;//MultipaymentCountOutOfRange
                        return ret;
                    }
                    InTLVFormat = System.Text.Encoding.ASCII.GetBytes(lastRequestList);

                    InDataTLV[selfAry] = 0xB7;
                    selfAry++;
                    InDataByteTemp = ((ushort)InTLVFormat.Length);
                    // A length below 255 takes one byte. From 255 up, the byte 0xFF is written
                    // first, followed by the length as two bytes in BitConverter order, so 300
                    // characters give 0xFF 0x2C 0x01 on a little-endian host.
                    if (InDataByteTemp < 0xFF)
                    {
                        InDataTLV[selfAry] = (byte)InDataByteTemp;
                        selfAry++;
                    }
                    else
                    {
                        InDataTLV[selfAry] = (byte)0xFF;
                        selfAry++;
                        byte[] temp16 = new byte[2];
                        temp16 = BitConverter.GetBytes(InDataByteTemp);
                        for (int i = 0; i < temp16.Length; i++)
                        {
                            InDataTLV[selfAry] = temp16[i];
                            selfAry++;

                        }
                    }
                    for (int i = 0; i < InTLVFormat.Length; i++)
                    {
                        InDataTLV[selfAry] = InTLVFormat[i];
                        selfAry++;
                    }
                    // Tag 0xB8 always has length 1 and carries PrintDetail unchanged.
                    InDataTLV[selfAry] = 0xB8;
                    selfAry++;
                    InDataTLV[selfAry] = 0x01;
                    selfAry++;
                    InDataTLV[selfAry] = trans.PrintDetail;
                    selfAry++;
                }

                // Converts MerchantMsg into "\x" hex tokens, strips the token markers and parses
                // the remaining hex pairs into bytes. An odd digit count or more than 160 bytes
                // returns 171.
                if (trans.MerchantMsg.Length != 0)
                {
                    string result = ConvertUniToIransystem(trans.MerchantMsg);
                    byte[] buffer = null;
                    // -------------- Convert to Hex
                    string ss = result.ToUpper();
                    // ToUpper has already turned every "\x" into "\X", the form that the last
                    // Replace removes; colons are removed as well.
                    string s1 = ss.Replace(":","");
                    string s2 = s1.Replace("0x", "");
                    string s3 = s2.Replace("\\x", "");
                    string s4 = s3.Replace(@"\X", "");
                    if (s4.Length % 2 == 0)
                    {
                        int len = s4.Length;
                        buffer = new byte[len / 2];
                        // Each pair of hex digits becomes one byte: "\x41\x42" is reduced to
                        // "4142" and then to [0x41, 0x42].
                        for (int i = 0; i < len; i += 2)
                            buffer[i / 2] = Convert.ToByte(s4.Substring(i, 2), 16);
                        if (buffer.Length > 160)
                        {
                            ret.ReturnCode = 171;//OutOfRange error data input for MerchantMsg(160 charachters)
                            return ret;
                        }
                    }
                    else
                    {
                        ret.ReturnCode = 171;//OutOfRange error data input for MerchantMsg(160 charachters)
                        return ret;
                    }
                    // The message bytes go under 0xB6 with a one-byte length, and the 160-byte
                    // limit keeps that length within one byte.
                    InDataTLV[selfAry] = 0xB6;
                    selfAry++;
                    InDataTLV[selfAry] = (byte)buffer.Length;
                    selfAry++;

                    for (int i = 0; i < buffer.Length; i++)
                    {
                        InDataTLV[selfAry] = buffer[i];
                        selfAry++;
                    }
                }

                if (trans.MerchantadditionalData.Length != 0)
                {
                    InDataTLV[selfAry] = 0xB9;//185
                    selfAry++;
                    // The length byte holds the UTF-8 byte count, not the character count.
                    InTLVFormat = System.Text.Encoding.UTF8.GetBytes(trans.MerchantadditionalData);
                    InDataTLV[selfAry] = (byte)InTLVFormat.Length;
                    selfAry++;
                    for (int i = 0; i < InTLVFormat.Length; i++)
                    {
                        InDataTLV[selfAry] = InTLVFormat[i];
                        selfAry++;

                    }
                }

                //------------- Calc CRC16 and Adding 2 bytes
                try
                {
                    // The CRC covers every TLV byte written so far, starting at 0xA0, and is
                    // appended as two bytes in BitConverter order. ExtractReceiveBytes checks
                    // replies the same way.
                    CRCTool crc = new CRCTool();
                    byte[] CRCintiData = new byte[selfAry];
                    for (int i = 0; i < selfAry; i++)
                    {
                        CRCintiData[i] = InDataTLV[i];
                    }
                    crc.Init(CRCTool.CRCCode.CRC16);

                    ushort InDataByteTemp2 = 0;
                    //------------
                    InDataByteTemp2 = (ushort)crc.crctablefast(CRCintiData);
                    byte[] temp = new byte[2];
                    temp = BitConverter.GetBytes(InDataByteTemp2);
                    for (int i = 0; i < temp.Length; i++)
                    {
                        InDataTLV[selfAry] = temp[i];
                        selfAry++;

                    }
                }
                catch (Exception)
                {
                    ret.ReturnCode = 175;//CRC16erroInCalculation
                    return ret;
                }
                //--------------
                byteLenSended = selfAry;
                // The frame length includes the four prefix digits, so 40 bytes of TLV and CRC
                // give 44 and the prefix "0044". The 1024-byte buffer keeps this well within four
                // digits.
                byteLenWithPcc = selfAry + 4;
                InTLVFormat = new byte[byteLenWithPcc];
                Tmp = "";
                Tmp = byteLenWithPcc.ToString().PadLeft(4, '0');
                InTLVBCD = System.Text.Encoding.ASCII.GetBytes(Tmp);
                for (selfAry = 0; selfAry < InTLVBCD.Length; selfAry++)
                {
                    InTLVFormat[selfAry] = InTLVBCD[selfAry];
                }
                int RecInptAray = 0;
                // Copies the TLV and CRC bytes in behind the prefix. RecInptAray counts from 0 in
                // InDataTLV while selfAry counts from 4 in the frame.
                for (selfAry = 4; selfAry < byteLenWithPcc; selfAry++)
                {
                    InTLVFormat[selfAry] = InDataTLV[RecInptAray];
                    RecInptAray++;
                }
            }
            catch (Exception)
            {
                ret.ReturnCode = 172;//Error converting Data to send
                return ret;
            }
            //---------------
            if (Connection.POSPC_CommunicationType.ToUpper() == "TCP/IP".ToUpper())
            {
                try
                {
                    // A failure in StartClient lands in the outer catch and gives 168. A failure
                    // in SendClient is caught inside, shuts the client down and returns 169.
                    synchronousClient.StartClient(connect.POS_IP, connect.POS_PORTtcp);
                    try
                    {
                        synchronousClient.SendClient(InTLVFormat);
                    }
                    catch (Exception ex)
                    {
                        String tst = ex.Message.ToString();
                        synchronousClient.ShutDown();
                        ret.ReturnCode = 169;//Tcp/Ip Send Failed
                        return ret;
                    }
                }
                catch (Exception ex)
                {
                    String tst = "";
                    tst = ex.Message.ToString();
                    ret.ReturnCode = 168;//Tcp/Ip Connection Failed
                    return ret;
                }
                try
                {
                    // A single GetClient call fills at most 1024 bytes, and only the bytes from
                    // that call are decoded. A count of zero shuts the client down and returns
                    // 170.
                    byte[] bytes = new byte[1024];
                    int InputBuffRec = 0;
                    InputBuffRec = synchronousClient.GetClient(bytes);
                    if (InputBuffRec == 0)
                    {
                        synchronousClient.ShutDown();
                        ret.ReturnCode = 170;//Message From Tcp/Ip Receive Failed
                        return ret;
                    }
                    byte[] tempData = new byte[InputBuffRec];
                    for (int i = 0; i < InputBuffRec; i++)
                    {
                        tempData[i] = bytes[i];
                    }
                    // The bytes are copied into an array of exact length because
                    // ExtractReceiveBytes compares the length prefix with the array length.
                    ret = ExtractReceiveBytes(tempData, trans.ProcessCode, trans.Amount);
                }
                catch (Exception)
                {
                    synchronousClient.ShutDown();
                    ret.ReturnCode = 170;//Message From Tcp/Ip Receive Failed
                    return ret;
                }
            }
            else//SERIAL
            {
                // A new SerialPort is built for each request from the static settings, and it is
                // opened and closed within this call.
                SerialPort SerPrtTran = new SerialPort(Connection.PC_PORT.PortName, Connection.PC_PORT.BaudRate, Connection.PC_PORT.Parity, Connection.PC_PORT.DataBits, Connection.PC_PORT.StopBits);
                SerPrtTran.Handshake = Handshake.None;
                // Writes time out after 15 seconds whatever the settings say; the read timeout
                // comes from PC_PORT.ReadTimeout.
                SerPrtTran.WriteTimeout = 15000;//ms
                SerPrtTran.ReadTimeout = Connection.PC_PORT.ReadTimeout;//ms
                //---------- Open SerialPort
                try
                {
                    SerialPortClose(SerPrtTran);
                    SerPrtTran.Open();
                }
                catch (InvalidOperationException)
                {
                    ret.ReturnCode = 117;//Already Open
                    return ret;
                }
                catch (ArgumentOutOfRangeException)
                {
                    // C# requires ArgumentOutOfRangeException, which derives from
                    // ArgumentException, to be caught before it; the write and read blocks below
                    // keep the same order.
                    ret.ReturnCode = 120;//Invalid Input SerialPort Data Bits
                    return ret;
                }
                catch (ArgumentException)
                {
                    ret.ReturnCode = 121;//Invalid Input SerialPort Port Name
                    return ret;
                }
                catch (System.IO.IOException)
                {
                    ret.ReturnCode = 119;//Serial Port IO Error
                    return ret;
                }
                catch (UnauthorizedAccessException)
                {
                    ret.ReturnCode = 118;//Unauthorized access
                    return ret;
                }
                //---------- Write to SerialPort
                try
                {
                    // Writes the whole frame in one call. Each failure closes the port before
                    // returning.
                    SerPrtTran.Write(InTLVFormat, 0, InTLVFormat.Length);
                }
                catch (ArgumentNullException)
                {
                    SerialPortClose(SerPrtTran);
                    ret.ReturnCode = 122;//Input Array to send is null
                    return ret;
                }
                catch (InvalidOperationException)
                {
                    SerialPortClose(SerPrtTran);
                    ret.ReturnCode = 117;//Port not open
                    return ret;
                }
                catch (ArgumentOutOfRangeException)
                {
                    SerialPortClose(SerPrtTran);
                    ret.ReturnCode = 120;//Invalid Input SerialPort Data Bits
                    return ret;
                }
                catch (ArgumentException)
                {
                    SerialPortClose(SerPrtTran);
                    ret.ReturnCode = 121;//Invalid Input SerialPort Port Name
                    return ret;
                }
                catch (TimeoutException)
                {
                    SerialPortClose(SerPrtTran);
                    ret.ReturnCode = 123;//Operation Send Timed out
                    return ret;
                }
                //---------  Read From SerialPort
                try
                {
                    int readcount = 0;
                    // Polls instead of blocking on Read. The loop ends when a 20 ms wait brings no
                    // new bytes after some have arrived, or when ReadTimeout has passed; counts of
                    // 0, 30, 45, 45 stop at the fourth poll and read 45 bytes.
                    TimeSpan readtimeout = new TimeSpan(0, 0, 0, 0, SerPrtTran.ReadTimeout);
                    DateTime starttime = DateTime.Now;
                    int prereadcount = 0;
                    while (DateTime.Now < starttime + readtimeout)
                    {
                        try
                        {
                            prereadcount = readcount;
                            Thread.Sleep(20);
                            readcount = SerPrtTran.BytesToRead;
                            // A reply that pauses longer than 20 ms between bytes is cut at the
                            // pause. The shorter frame then fails the length check in
                            // ExtractReceiveBytes with 101.
                            if (readcount == prereadcount && readcount != 0)
                            {
                                break;
                            }
                        }
                        catch (System.IO.IOException)
                        {
                            SerialPortClose(SerPrtTran);
                            ret.ReturnCode = 173;//IO Error on Serial Port
                            return ret;
                        }
                        catch (InvalidOperationException)
                        {
                            SerialPortClose(SerPrtTran);
                            ret.ReturnCode = 173;//IO Error on Serial Port
                            return ret;
                        }
                    }
                    // Nothing arrived before the timeout ran out.
                    if (readcount == 0)
                    {
                        SerialPortClose(SerPrtTran);
                        ret.ReturnCode = 107;//No Response Received
                        return ret;
                    }
                    byte[] RecData = new byte[readcount];
                    int Readbyte = 0;
                    try
                    {
                        // Reads the bytes the loop counted; the port's ReadTimeout applies to this
                        // call as well.
                        Readbyte = SerPrtTran.Read(RecData, 0, readcount);
                    }
                    catch (ArgumentNullException)
                    {
                        SerialPortClose(SerPrtTran);
                        ret.ReturnCode = 174;//Input Array To Read Is Null
                        return ret;
                    }
                    catch (InvalidOperationException)
                    {
                        SerialPortClose(SerPrtTran);
                        ret.ReturnCode = 173;//IO Error on Serial Port
                        return ret;
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        SerialPortClose(SerPrtTran);
                        ret.ReturnCode = 120;//Invalid Input SerialPort Data Bits
                        return ret;
                    }
                    catch (ArgumentException)
                    {
                        SerialPortClose(SerPrtTran);
                        ret.ReturnCode = 121;//Invalid Input SerialPort Port Name
                        return ret;
                    }
                    catch (TimeoutException)
                    {
                        SerialPortClose(SerPrtTran);
                        ret.ReturnCode = 107;//No Response Received
                        return ret;
                    }
                    // The port is closed before decoding, so ExtractReceiveBytes works only on the
                    // bytes already read.
                    SerialPortClose(SerPrtTran);
                    ret = ExtractReceiveBytes(RecData, trans.ProcessCode, trans.Amount);
                }
                catch (Exception)
                {
                    SerialPortClose(SerPrtTran);
                    ret.ReturnCode = 173;//IO Error on Serial Port
                    return ret;
                }
            }
            //-----Disconnect Tcp/ip
            if (Connection.POSPC_CommunicationType.ToUpper() == "TCP/IP".ToUpper())
            {
                // Shuts the TCP client down for every code that IS_FATAL_ERROR reports as fatal,
                // RET_OK included. On every serial path the port has already been closed or was
                // never opened.
                if (IS_FATAL_ERROR((Result.return_codes)ret.ReturnCode))
                {
                    synchronousClient.ShutDown();
                }
            }
            return ret;
        }
        #endregion

        #region crcCCITTcalc
        //-------------------------------------- CCITT/CRC codes
        private class CRCTool
        {
            /// <summary>
            /// Init uses this to select a preset; Transaction uses only CRC16.
            /// </summary>
            public enum CRCCode
            {
                CRC_CCITT,
                CRC16,
                CRC32
            }
            //----------------------------------
            private int order = 16;
            /// <summary>
            /// These defaults match the CRC_CCITT preset, but the table and the derived values stay
            /// empty until Init runs, so every compute method needs Init first.
            /// </summary>
            private UInt64 polynom = 0x1021;
            private int direct = 1;
            private UInt64 crcinit = 0xFFFF;
            private UInt64 crcxor = 0x0;
            private int refin = 0;
            private int refout = 0;
            //----------------------------------
            private UInt64[] crctab = new UInt64[256];
            //----------------------------------
            private UInt64 crcmask;
            /// <summary>
            /// Derived by Init from order: for 16 bits, crcmask is 0xFFFF and crchighbit is 0x8000.
            /// crcinit_direct and crcinit_nondirect are the start values for the direct and the
            /// augmented methods.
            /// </summary>
            private UInt64 crchighbit;
            private UInt64 crcinit_direct;
            private UInt64 crcinit_nondirect;
            //----------------------------------
            public CRCTool()
            {
            }
            /// <summary>
            /// Sets the preset's parameters, builds the 256-entry table and derives both start
            /// values. Calling it again with another preset rebuilds all of them, and a value
            /// matching no case keeps the previous parameters.
            /// </summary>
            public void Init(CRCCode CodingType)
            {
                switch (CodingType)
                {
                    case CRCCode.CRC_CCITT:
                        {
                            order = 16;
                            direct = 1;
                            polynom = 0x1021;
                            crcinit = 0xFFFF;
                            crcxor = 0x0;
                            refin = 0;
                            refout = 0;
                            break;
                        }
                    case CRCCode.CRC16:
                        {
                            order = 16;
                            direct = 1;
                            polynom = 0x8005;
                            crcinit = 0x0;
                            crcxor = 0x0;
                            refin = 1;
                            refout = 1;
                            break;
                        }
                    case CRCCode.CRC32:
                        {
                            order = 32;
                            direct = 1;
                            polynom = 0x04c11db7;
                            crcinit = 0xffffffff;
                            crcxor = 0xffffffff;
                            refin = 1;
                            refout = 1;
                            break;
                        }
                }
                // generation of the CRC table
                crcmask = (((UInt64)1 << (order - 1)) - 1) << 1 | 1;
                crchighbit = (UInt64)1 << (order - 1);

                // The table depends on order, polynom, refin, crchighbit and crcmask, so it is
                // built only after all of them are set.
                generate_crc_table();

                UInt64 bit;
                int i;

                // All three presets set direct to 1, so the else branch runs and crcinit_direct
                // equals crcinit.
                if (direct == 0)
                {
                    // the crc shift register is filled with crcinit at the beginning, so we have to generate the inverse value of crcinit
                    crcinit_nondirect = crcinit;
                    crcinit_direct = crcinit;

                    for (i = 0; i < order; i++)
                    {
                        bit = crcinit_direct & crchighbit;
                        crcinit_direct <<= 1;
                        if (bit != 0)
                        {
                            crcinit_direct ^= polynom;
                        }
                    }

                    crcinit_direct &= crcmask;
                }
                else
                {
                    // calculate the non direct inverse CRC value
                    crcinit_direct = crcinit;
                    crcinit_nondirect = crcinit;

                    // Runs the register backwards order times to find the augmented start value
                    // that corresponds to crcinit. For CRC16, crcinit is 0, so both start values
                    // stay 0.
                    for (i = 0; i < order; i++)
                    {
                        bit = crcinit_nondirect & 0x1;
                        if (bit != 0)
                        {
                            crcinit_nondirect ^= polynom;
                        }
                        crcinit_nondirect >>= 1;
                        if (bit != 0)
                        {
                            crcinit_nondirect |= crchighbit;
                        }
                    }
                }
            }
            //----------------------------------
            public UInt64 crctablefast(byte[] p)
            {

                UInt64 crc;

                // The direct table method, which is the one Transaction calls; it needs no
                // trailing zero bytes.
                crc = crcinit_direct;

                if (refin != 0)
                {
                    crc = reflect(crc, order);
                }

                int i;

                if (refin == 0)
                {
                    for (i = 0; i < p.Length; i++)
                    {
                        crc = (UInt64)((crc << 8) ^ crctab[((crc >> (order - 8)) & 0xff) ^ p[i]]);
                    }
                }
                else
                {
                    for (i = 0; i < p.Length; i++)
                    {
                        // Reflected update: the low byte of crc is XORed with the next input byte
                        // to pick a table entry, and crc shifts right by eight. For CRC16 the zero
                        // start value reflects to zero, so the first step yields crctab[p[0]].
                        crc = (UInt64)((crc >> 8) ^ crctab[(crc & 0xff) ^ p[i]]);
                    }
                }
                // CRC16 and CRC32 reflect both input and output, so neither needs a final
                // reflection here.
                if ((refout ^ refin) != 0)
                {
                    crc = reflect(crc, order);
                }

                crc ^= crcxor;
                // Keeps only order bits, so the 64-bit arithmetic never leaks into a 16-bit
                // result.
                crc &= crcmask;
                return (crc);
            }
            //----------------------------------
            public UInt64 crctable(byte[] p)
            {
                // The augmented table method: it starts from crcinit_nondirect, shifts each input
                // byte in, and then feeds order/8 zero bytes through the register.
                UInt64 crc;

                crc = crcinit_nondirect;

                if (refin != 0)
                {
                    crc = reflect(crc, order);
                }

                int i;

                if (refin == 0)
                {
                    for (i = 0; i < p.Length; i++)
                    {
                        crc = (UInt64)((crc << 8 | p[i]) ^ crctab[(crc >> (order - 8)) & 0xff]);
                    }
                }
                else
                {
                    for (i = 0; i < p.Length; i++)
                    {
                        crc = (UInt64)(((int)(crc >> 8) | p[i] << (order - 8)) ^ (int)crctab[crc & 0xff]);
                    }
                }
                if (refin == 0)
                {
                    for (i = 0; i < order / 8; i++)
                    {
                        crc = (UInt64)((crc << 8) ^ crctab[(crc >> (order - 8)) & 0xff]);
                    }
                }
                else
                {
                    for (i = 0; i < order / 8; i++)
                    {
                        crc = (UInt64)((crc >> 8) ^ crctab[crc & 0xff]);
                    }
                }
                if ((refout ^ refin) != 0)
                {
                    crc = reflect(crc, order);
                }
                crc ^= crcxor;
                crc &= crcmask;
                return (crc);
            }
            //----------------------------------
            public UInt64 crcbitbybit(byte[] p)
            {
                // Bit-by-bit augmented form: each input bit is shifted in at the low end, and the
                // polynomial is applied whenever the high bit falls out. At the end, order zero
                // bits are pushed through.
                int i;
                UInt64 j, c, bit;
                UInt64 crc = crcinit_nondirect;
                for (i = 0; i < p.Length; i++)
                {
                    c = p[i];
                    if (refin != 0)
                    {
                        c = reflect(c, 8);
                    }

                    for (j = 0x80; j != 0; j >>= 1)
                    {
                        bit = crc & crchighbit;
                        crc <<= 1;
                        if ((c & j) != 0)
                        {
                            crc |= 1;
                        }
                        if (bit != 0)
                        {
                            crc ^= polynom;
                        }
                    }
                }

                for (i = 0; i < order; i++)
                {
                    bit = crc & crchighbit;
                    crc <<= 1;
                    if (bit != 0)
                        crc ^= polynom;
                }

                if (refout != 0)
                {
                    crc = reflect(crc, order);
                }

                crc ^= crcxor;
                crc &= crcmask;

                return (crc);
            }
            //----------------------------------
            public UInt64 crcbitbybitfast(byte[] p)
            {
                // Bit-by-bit direct form: each input bit is XORed with the bit leaving the top, so
                // no trailing zero bits are needed.
                int i;
                UInt64 j, c, bit;
                UInt64 crc = crcinit_direct;

                for (i = 0; i < p.Length; i++)
                {
                    c = p[i];
                    if (refin != 0)
                    {
                        c = reflect(c, 8);
                    }

                    for (j = 0x80; j != 0; j >>= 1)
                    {
                        bit = crc & crchighbit;
                        crc <<= 1;
                        if ((c & j) != 0)
                            bit ^= crchighbit;
                        if (bit != 0)
                            crc ^= polynom;
                    }
                }

                if (refout > 0)
                {
                    crc = reflect(crc, order);
                }

                crc ^= crcxor;
                crc &= crcmask;

                return (crc);
            }
            //----------------------------------
            public UInt16 CalcCRCITT(Byte[] p)
            {
                // A stand-alone CRC with polynomial 0x1021 and start value 0xFFFF, most
                // significant bit first, with no reflection and no final XOR. It ignores Init and
                // the table.
                UInt32 wCRCin = 0xFFFF;
                UInt32 wCPoly = 0x1021;
                UInt32 wChar = 0;
                for (int i = 0; i < p.Length; i++)
                {
                    wChar = (UInt32)p[i];
                    // Each byte enters the top of the 16-bit register. Bits shifted above bit 15
                    // are never fed back, so cutting to 16 bits only at the end gives the same
                    // result as masking at every step.
                    wCRCin ^= (wChar << 8);
                    for (int j = 0; j < 8; j++)
                    {
                        if ((wCRCin & 0x8000) > 0)
                        {
                            wCRCin = (wCRCin << 1) ^ wCPoly;
                        }
                        else
                        {
                            wCRCin = wCRCin << 1;
                        }
                            
                    }
                }

                UInt16 wCRCWord =(UInt16)wCRCin ;

                return wCRCWord;
            }

            //----------------------------------
            private UInt64 reflect(UInt64 crc, int bitnum)
            {

                // reflects the lower 'bitnum' bits of 'crc'

                UInt64 i, j = 1, crcout = 0;

                // Reverses the low bitnum bits and drops any bits above them: reflect(0x01, 8) is
                // 0x80, and reflect(0x0003, 16) is 0xC000.
                for (i = (UInt64)1 << (bitnum - 1); i != 0; i >>= 1)
                {
                    if ((crc & i) != 0)
                    {
                        crcout |= j;
                    }
                    j <<= 1;
                }
                return (crcout);
            }

            /// <summary>
            /// Entry i is the register after byte i has been shifted through eight polynomial
            /// steps. With refin set, the byte is reflected going in and the entry is reflected
            /// back, which suits the right-shifting loop in crctablefast.
            /// </summary>
            private void generate_crc_table()
            {
                int i, j;
                UInt64 bit, crc;

                for (i = 0; i < 256; i++)
                {
                    crc = (UInt64)i;
                    if (refin != 0)
                    {
                        crc = reflect(crc, 8);
                    }
                    // Places the byte in the top eight bits of an order-bit register, so byte 0x01
                    // becomes 0x0100 for order 16.
                    crc <<= (order - 8);

                    for (j = 0; j < 8; j++)
                    {
                        bit = crc & crchighbit;
                        crc <<= 1;
                        if (bit != 0)
                            crc ^= polynom;
                    }

                    if (refin != 0)
                    {
                        crc = reflect(crc, order);
                    }
                    crc &= crcmask;
                    crctab[i] = crc;
                }
            }
        }
        #endregion
    }
}
