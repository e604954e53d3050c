/*
 * The game's TCP connection to its server. Connecting, sending and receiving run on the socket's
 * own threads; every callback and event is handed to the main thread through the Scheduler.
 * After StartReceive each chunk read (up to the read length) raises ReceiveEvent.
 */
using System.Net.Sockets;

namespace Nirvana
{
    /// <summary>
    /// Holds one TcpClient and its stream at a time. Connect replaces whatever was there, and each
    /// asynchronous continuation captures the client or stream it started with and compares it with
    /// the current field once it runs through Scheduler.PostTask, so results from a superseded
    /// connection are dropped. stream is set only after a connect succeeds; SendMsg and
    /// StartReceive need it, and Disconnect and Clear null both fields.
    /// </summary>
    public sealed class NetClient
    {
        public delegate void ConnectDelegate(bool success);

        public delegate void SendDelegate(bool success);

        public delegate void DisconnectDelegate();

        public delegate void ReceiveDelegate(byte[] data, int length);

        private TcpClient client;
        private NetworkStream stream;
        /// <summary>
        /// Buffer size for each read, 8192 by default; it affects only reads started after it is
        /// changed.
        /// </summary>
        private int readLength = 8192;

        public event DisconnectDelegate DisconnectEvent;

        public event ReceiveDelegate ReceiveEvent;

        /// <summary>
        /// Both timeouts are copied into the TcpClient at Connect, so they must be set before
        /// connecting.
        /// </summary>
        public int ReceiveTimeout { get; set; }

        public int SendTimeout { get; set; }

        public void SetReadLength(int length)
        {
            readLength = length;
        }

        /// <summary>
        /// Acts only on a client that exists, i.e. after Connect; any nonzero onOff turns KeepAlive
        /// on.
        /// </summary>
        public void SetKeepAlive(uint onOff, uint keepAliveTime, uint keepAliveInterval)
        {
            if (client != null)
            {
                client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, onOff != 0);
            }
        }

        public void Connect(string host, int port)
        {
            Connect(host, port, null);
        }

        public void Connect(string host, int port, ConnectDelegate complete)
        {
            // Any earlier connection is closed silently; DisconnectEvent is not raised.
            Clear();
            TcpClient connecting = new TcpClient();
            connecting.ReceiveTimeout = ReceiveTimeout;
            connecting.SendTimeout = SendTimeout;
            client = connecting;
            connecting.ConnectAsync(host, port).ContinueWith(task =>
            {
                // A faulted connect, or a client that did not end up connected, counts as failure.
                bool success = !task.IsFaulted && connecting.Connected;
                Scheduler.PostTask(() =>
                {
                    // If Connect or Clear ran in the meantime, connecting is no longer client, so
                    // its stream is not taken and complete gets false.
                    if (success && client == connecting)
                    {
                        stream = connecting.GetStream();
                    }

                    if (complete != null)
                    {
                        complete(success && client == connecting);
                    }
                });
            });
        }

        public void SendMsg(byte[] data)
        {
            SendMsg(data, null);
        }

        public void SendMsg(byte[] data, SendDelegate complete)
        {
            // Snapshot of the field; with no stream, complete is called synchronously with false.
            NetworkStream current = stream;
            if (current == null)
            {
                if (complete != null)
                {
                    complete(false);
                }

                return;
            }

            current.WriteAsync(data, 0, data.Length).ContinueWith(task =>
            {
                bool success = !task.IsFaulted;
                Scheduler.PostTask(() =>
                {
                    if (complete != null)
                    {
                        complete(success);
                    }
                });
            });
        }

        public void StartReceive()
        {
            NetworkStream current = stream;
            if (current == null)
            {
                return;
            }

            // A new buffer for every read, so the array handed to ReceiveEvent is not overwritten
            // by the next read.
            byte[] buffer = new byte[readLength];
            current.ReadAsync(buffer, 0, buffer.Length).ContinueWith(task =>
            {
                // A fault, a cancellation and a zero-byte read all become 0, which closes the
                // connection below.
                int length = task.IsFaulted || task.IsCanceled ? 0 : task.Result;
                Scheduler.PostTask(() =>
                {
                    // Reads finishing after a reconnect or Clear are ignored, and their loop ends.
                    if (stream != current)
                    {
                        return;
                    }

                    if (length <= 0)
                    {
                        Disconnect();
                        return;
                    }

                    if (ReceiveEvent != null)
                    {
                        ReceiveEvent(buffer, length);
                    }

                    // The next read starts only after the listeners ran, so one loop never has two
                    // reads outstanding.
                    StartReceive();
                });
            });
        }

        /// <summary>
        /// Closes the connection and tells the disconnect listeners.
        /// </summary>
        public void Disconnect()
        {
            // DisconnectEvent fires only if there was a stream, so calling Disconnect twice or
            // before connecting raises nothing.
            bool wasConnected = stream != null;
            Clear();
            if (wasConnected && DisconnectEvent != null)
            {
                DisconnectEvent();
            }
        }

        /// <summary>
        /// Closes the connection without telling anyone.
        /// </summary>
        public void Clear()
        {
            if (client != null)
            {
                // Reads still pending on the closed stream are dropped later by the stream check
                // in StartReceive.
                client.Close();
            }

            client = null;
            stream = null;
        }
    }
}
