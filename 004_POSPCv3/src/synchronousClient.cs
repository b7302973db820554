/*
 * A blocking TCP client built on one static Socket that is shared by every caller in the process.
 * StartClient has to run first, because it creates that socket and connects it. SendClient and
 * GetClient then write and read on it, and ShutDown disconnects it. If any of the other methods is
 * called before StartClient, the field is still null and the call throws NullReferenceException.
 */
using System;
using System.Text;
using System.Net.Sockets;
using System.Threading;
using System.Text;

namespace POS_PC_v3
{
    // State object for reading client data asynchronously
    public class StateObject
    {
        // Client  socket.
        public Socket workSocket = null;
        // Size of receive buffer.
        public const int BufferSize = 256;
        // Receive buffer.
        public byte[] buffer = new byte[BufferSize];
        // Received data string.
        public StringBuilder sb = new StringBuilder();
    }

    public class synchronousClient
    {
        private static Socket sender;
        private static Socket client;
        private static ManualResetEvent connectDone =
            new ManualResetEvent(false);
        private static ManualResetEvent sendDone =
            new ManualResetEvent(false);
        private static ManualResetEvent receiveDone =
            new ManualResetEvent(false);

        private static String response = String.Empty;

        /// <summary>
        /// Builds a new IPv4 stream socket and connects it, blocking until the connection succeeds
        /// or throws.
        /// </summary>
        public static void StartClient(string remotIP, int port)
        {
            sender = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            sender.Connect(remotIP, port);
        }

        /// <summary>
        /// The byte count returned by Send is kept in a local and is not passed back to the caller.
        /// </summary>
        public static void SendClient(byte[] buffer)
        {
            int sent = sender.Send(buffer);
        }

        /// <summary>
        /// Returns the number of bytes actually read, which can be fewer than the buffer length. A
        /// return of 0 means the remote side closed the connection.
        /// </summary>
        public static int GetClient(byte[] buffer)
        {
            int bytesRec = sender.Receive(buffer);
            return bytesRec;
        }

        /// <summary>
        /// Passing false means this socket cannot be reused afterwards, so StartClient must run
        /// again. The method always returns 0.
        /// </summary>
        public static int ShutDown()
        {
            sender.Disconnect(false);
            return 0;
        }
    }

}
