using System.Runtime.InteropServices;

namespace PosInterface
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class Enums
    {
        public Enums()
        {

        }

        public enum ComunicationType
        {
            None ,
            SerialPort,
            LAN
        }

        public enum TransactionType
        {
            /// <summary>
            /// Numbering starts at 1, so a default zero matches no transaction type.
            /// </summary>
            Payment = 1, Bill = 2,
        }
    }
}
