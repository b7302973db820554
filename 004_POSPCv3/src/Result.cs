/*
 * Holds the outcome of one request as plain settable properties and defines the numeric result
 * codes in the nested return_codes enum. Each property only stores and returns its backing field,
 * with no checking or conversion, so a value comes back exactly as it was assigned. Every string
 * field starts as an empty string and ReturnCode starts at 0. Because ReturnCode is an int rather
 * than the enum, comparing it with a named code takes a cast, for example
 * (int)return_codes.RET_OK, which is 100.
 */
namespace POS_PC_v3
{
    public class Result
    {
        private string m_ReqID = "";
        private string m_SerialTransaction = "";
        private string m_TraceNumber = "";
        private string m_TerminalNo = "";
        private string m_TransactionDate = "";
        private string m_TransactionTime = "";
        private string m_PAN = "";
        private string m_AccountNo = "";
        private string m_ReasonCode = "";
        /// <summary>
        /// Starts at 0, which is below the lowest return_codes value of 100, so an unassigned
        /// ReturnCode matches no named code.
        /// </summary>
        private int m_ReturnCode = 0;
        private string m_PcId = "";
        public string ReqID
        {
            get { return m_ReqID; }
            set { m_ReqID = value; }
        }
        public string SerialTransaction
        {
            get { return m_SerialTransaction; }
            set { m_SerialTransaction = value; }
        }
        public string TraceNumber
        {
            get { return m_TraceNumber; }
            set { m_TraceNumber = value; }
        }
        public string TerminalNo
        {
            get { return m_TerminalNo; }
            set { m_TerminalNo = value; }
        }
        public string TransactionDate
        {
            get { return m_TransactionDate; }
            set { m_TransactionDate = value; }
        }
        public string TransactionTime
        {
            get { return m_TransactionTime; }
            set { m_TransactionTime = value; }
        }
        public string PAN
        {
            get { return m_PAN; }
            set { m_PAN = value; }
        }
        public string AccountNo
        {
            get { return m_AccountNo; }
            set { m_AccountNo = value; }
        }
        public string ReasonCode
        {
            get { return m_ReasonCode; }
            set { m_ReasonCode = value; }
        }
        /// <summary>
        /// Stored as an int, so any integer is accepted, including values that return_codes does
        /// not name.
        /// </summary>
        public int ReturnCode
        {
            get { return m_ReturnCode; }
            set { m_ReturnCode = value; }
        }
        public string PcID
        {
            get { return m_PcId; }
            set { m_PcId = value; }
        }


        /// <summary>
        /// Backed by int, so each member casts straight to and from ReturnCode; the values are not
        /// contiguous.
        /// </summary>
        public enum return_codes: int
        {
            
            // Return code Requests
	        RET_OK = 100,

	        /// <summary>
	        /// The first run of codes goes from 101 up to 134 with no gaps.
	        /// </summary>
	        ERR_PC_INVALID_REC_SIZE                    = 101,
	        ERR_POS_INVALID_DATA                       = 102,
	        ERR_PC_INVALID_REC_PROCESS_CODE            = 103,
	        ERR_PC_INVALID_AMOUNT					   = 104,
	        ERR_PC_INVALID_INPUT_PAYERID				= 105,
	        ERR_PC_INVALID_INPUT_TIMEOUT				= 106,
	        ERR_PC_PORT_TIMEOUT_FOR_REC				= 107,
	        ERR_POS_RESPONSE_RECEIVED_TOO_LATE			= 108,
	        ERR_POS_FAILED_TRANSACTION					= 109,
	        ERR_POS_PRINTER							    = 110,	
	        ERR_POS_COMMUNICATION						= 111,		
	        ERR_POS_TO_SEND_TRANSACTION				= 112,		
	        ERR_PC_INVALID_INPUT_PORTNAME				= 113,		
	        ERR_POS_USER_ABORT							=114,
	        ERR_PC_INVALID_INPUT_BILLID				= 115,
	        ERR_PC_INVALID_INPUT_PAYID					= 116,
	        ERR_PC_PORT_OPEN_FAILED					= 117,	
	        ERR_PC_PORT_ACCESS_FAILED					= 118,
	        ERR_PC_INVALID_PORT_STATE					= 119,
	        ERR_PC_INVALID_PORT_PARAMETERS				= 120,
	        ERR_PC_INVALID_PORT_NAME					= 121,
	        ERR_PC_NULL_STR_TO_WRITE_IN_PORT			= 122,
	        ERR_PC_PORT_TIMEOUT_FOR_SEND				= 123,
	        ERR_POS_CARD_SWIPE_FAILED					= 124,
	        ERR_PC_INVALID_INPUT_ACCOUNTID				= 125,
	        ERR_POS_INVALID_INPUT_ACCOUNTID			= 126,
	        ERR_POS_INVALID_INPUT_PAYERID  			= 127,
	        ERR_POS_INVALID_INPUT_AMOUNT				= 128,
	        ERR_POS_INVALID_INPUT_REFRENCE_NUMBER		= 129,
	        ERR_POS_INVALID_INPUT_BILL_ID				= 130,
	        ERR_POS_INVALID_INPUT_PAYMENT_ID			= 131,
	        ERR_POS_INVALID_INPUT_ADDITIONALDATA		= 132,
	        ERR_POS_INVALID_MULTI_PAYMENT_AMOUNT		= 133,
	        ERR_POS_UNCONFIRM_REC_DATA					= 134,			
	        /// <summary>
	        /// Numbering starts again at 161, so 135 through 160 have no name here.
	        /// </summary>
	        ERR_PC_INVALID_INPUT_MULTI_PAYMENT_REQUEST_LIST = 161,
	        ERR_PC_INVALID_INPUT_MULTI_PAYMENT_AMOUNT	    = 162,
	        ERR_PC_INVALID_INPUT_REFERENCE_NUMBER  	        = 163,
            ERR_POS_PC_CRCERROR_INVALID_DATA         = 164,
            ERR_PC_INVALID_POSPC_COMMUNICATION_TYPE  = 165,
            ERR_PC_INVALID_INPUT_TCP_SOCKET_PORT  = 166,
            ERR_PC_INVALID_INPUT_TCP_SOCKET_RECEIVED_TIMEOUT  = 167,
            ERR_PC_TCP_SOCKET_FAILED  = 168,
            ERR_PC_TCP_SOCKET_SEND_MSG_FAILED  = 169,
            ERR_PC_TCP_SOCKET_RECEIVED_MSG_FAILED  = 170,
            ERR_PC_INVALID_INPUT_MERCHANT_MESSAGE = 171,
	        ERR_PC_PREPARE_TLV_MSG_FAILED			= 172,
	        ERR_PC_PORT_EXCEPTION_FOR_REC				= 173,	
	        ERR_PC_NULL_STR_IN_READ_PORT				= 174,
            ERR_PC_CALCULATE_CRC_ERROR		    	    = 175,
	        ERR_PC_INVALID_INPUT_MERCHANT_FIELD         = 176,
            /// <summary>
            /// These two codes sit inside the numbered range but carry RET_ names rather than ERR_
            /// names.
            /// </summary>
            RET_OK_RequestID			                = 177,
	        RET_POS_Busy 			                    = 178,
	        /// <summary>
	        /// 200 is the highest value, well above 178, leaving 179 through 199 unnamed.
	        /// </summary>
	        ERR_POS_PC_OTHER							= 200
            	
	
        };
    }
}
