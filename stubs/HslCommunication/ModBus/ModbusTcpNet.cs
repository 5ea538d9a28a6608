// Stand-in for HslCommunication's ModbusTcpNet: a Modbus TCP client (MBAP header, the station
// as unit id) over one long-lived socket that only ConnectServer opens.
using System;
using System.IO;
using System.Net.Sockets;

namespace HslCommunication.ModBus
{
    public class PipeTcpNet
    {
        /// <summary>
        /// Null before ConnectServer, after ConnectClose and after a failed request.
        /// </summary>
        public Socket Socket { get; internal set; }
    }

    public class ModbusTcpNet : ModbusDevice, IDisposable
    {
        private readonly string ipAddress;
        private readonly int port;
        private ushort transactionId;

        public readonly PipeTcpNet pipeTcpNet = new PipeTcpNet();

        public ModbusTcpNet(string ipAddress, int port, byte station) : base(station)
        {
            this.ipAddress = ipAddress;
            this.port = port;
        }

        public OperateResult ConnectServer()
        {
            lock (RequestLock)
            {
                ConnectClose();
                var socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                try
                {
                    IAsyncResult pending = socket.BeginConnect(ipAddress, port, null, null);
                    if (!pending.AsyncWaitHandle.WaitOne(ReplyTimeout))
                    {
                        socket.Close();
                        return Fail<byte[]>($"Connecting to {ipAddress}:{port} timed out");
                    }
                    socket.EndConnect(pending);
                }
                catch (Exception ex)
                {
                    socket.Close();
                    return Fail<byte[]>($"Connecting to {ipAddress}:{port} failed: {ex.Message}");
                }
                socket.NoDelay = true;
                socket.ReceiveTimeout = ReplyTimeout;
                socket.SendTimeout = ReplyTimeout;
                pipeTcpNet.Socket = socket;
                return new OperateResult { IsSuccess = true };
            }
        }

        public void ConnectClose()
        {
            Socket socket = pipeTcpNet.Socket;
            pipeTcpNet.Socket = null;
            socket?.Close();
        }

        public void Dispose()
        {
            ConnectClose();
        }

        internal override OperateResult<byte[]> Exchange(byte station, byte[] pdu)
        {
            Socket socket = pipeTcpNet.Socket;
            // With no socket the request fails at once, and after a failed request the socket
            // stays null, so every later request fails until ConnectServer runs again;
            // HslCommunication's ModbusTcpNet instead opens a connection for the request itself,
            // or reconnects on the next request after a failure.
            if (socket == null)
            {
                return Fail<byte[]>($"Not connected to {ipAddress}:{port}");
            }
            ushort id = ++transactionId;
            byte[] frame = new byte[7 + pdu.Length];
            frame[0] = (byte)(id >> 8);
            frame[1] = (byte)id;
            frame[4] = (byte)((pdu.Length + 1) >> 8);
            frame[5] = (byte)(pdu.Length + 1);
            frame[6] = station;
            pdu.CopyTo(frame, 7);
            try
            {
                socket.Send(frame);
                byte[] header = Receive(socket, 7);
                byte[] reply = Receive(socket, (header[4] << 8 | header[5]) - 1);
                if ((header[0] << 8 | header[1]) != id)
                {
                    throw new IOException("Reply belongs to another request");
                }
                return Ok(reply);
            }
            catch (Exception ex) when (ex is SocketException || ex is IOException || ex is ObjectDisposedException)
            {
                // The stream may be out of step now, so the connection is dropped.
                if (pipeTcpNet.Socket == socket)
                {
                    ConnectClose();
                }
                bool timedOut = ex is SocketException socketError
                    && (socketError.SocketErrorCode == SocketError.TimedOut || socketError.SocketErrorCode == SocketError.WouldBlock);
                string reason = timedOut ? $"no reply within {ReplyTimeout} ms" : ex.Message;
                return Fail<byte[]>($"Modbus TCP {ipAddress}:{port}: {reason}");
            }
        }

        private static byte[] Receive(Socket socket, int length)
        {
            byte[] data = new byte[length];
            int received = 0;
            while (received < length)
            {
                int count = socket.Receive(data, received, length - received, SocketFlags.None);
                if (count == 0)
                {
                    throw new IOException("Connection closed by the drive");
                }
                received += count;
            }
            return data;
        }
    }
}
