using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace ConverterSetting.Core
{
    public class DriveLogService
    {
        private readonly ProjectService projectService;
        private EventHandler<string> driveLogBeginReceive;

        /// <summary>
        /// Single receive buffer shared by every BeginReceive; each chunk is copied out before the
        /// next receive is posted, so at most 1024 bytes arrive per callback.
        /// </summary>
        private byte[] dataReceived = new byte[1024];
        /// <summary>
        /// Keeps the bytes of a character split across two chunks until the rest arrives
        /// </summary>
        private Decoder logDecoder = Encoding.UTF8.GetDecoder();
        private Socket tcpClient = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        public DriveLogService(ProjectService projectService)
        {
            this.projectService = projectService;
        }

        /// <summary>
        /// Drive device log communication is connected or not
        /// </summary>
        public bool Connected => tcpClient.Connected;

        /// <summary>
        /// Drive device log communication begins to receive disposable events
        /// </summary>
        public event EventHandler<string> DriveLogBeginReceive
        {
            add
            {
                driveLogBeginReceive += value;
            }

            remove
            {
                driveLogBeginReceive -= value;
            }
        }

        #region Other methods

        /// <summary>
        /// Connects to the current drive's log port only when its Modbus link is already connected;
        /// otherwise returns without touching the socket.
        /// </summary>
        public async Task Open()
        {
            int driveId = projectService.GetCurrentDriveId();
            var driveModbus = projectService.GetDriveModbus(driveId);
            if (driveModbus is null || !driveModbus.Connected)
            {
                return;
            }
            // A socket cannot reconnect after Close, so a fresh one is created for every Open; the
            // old one is closed whether or not it ever connected.
            tcpClient.Close();
            tcpClient = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            logDecoder = Encoding.UTF8.GetDecoder();

            await Task.Run(async () =>
            {
                var drives = projectService.GetDrives();
                if (drives.Any())
                {
                    var drive = drives.FirstOrDefault(p => p.Station == projectService.GetCurrentDriveId());
                    if (drive != null)
                    {
                        try
                        {
                            // An empty drive IP falls back to the loopback address; the log stream
                            // always uses port 15000, not the drive's Modbus port.
                            string ip = string.IsNullOrEmpty(drive.Ip) ? "127.0.0.1" : drive.Ip;
                            IPEndPoint serverEndPort = new IPEndPoint(IPAddress.Parse(ip), 15000);
                            // Any connect or parse failure is swallowed, so callers see the
                            // outcome only through Connected.
                            await tcpClient.ConnectAsync(serverEndPort);
                            if (tcpClient.Connected)
                            {
                                WaitForData();
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            });
        }

        public void Close()
        {
            if (tcpClient != null && tcpClient.Connected)
            {
                tcpClient.Close();
            }
        }

        /// <summary>
        /// Posts one asynchronous receive; OnDataReceived posts the next, forming a continuous
        /// receive loop.
        /// </summary>
        public void WaitForData()
        {
            try
            {
                if (tcpClient != null)
                {
                    tcpClient.BeginReceive(dataReceived, 0, dataReceived.Length, SocketFlags.None,
                    new AsyncCallback(OnDataReceived), null);
                }
            }
            catch (Exception)
            {
            }
        }

        public void OnDataReceived(IAsyncResult asyn)
        {
            try
            {
                // A zero-byte read means the peer closed, and ends the loop; errors end it silently.
                int iRx = tcpClient.EndReceive(asyn);
                if (iRx == 0)
                {
                    return;
                }
                byte[] dataArray = new byte[iRx];
                Buffer.BlockCopy(dataReceived, 0, dataArray, 0, iRx);
                // Decoded before the next receive is posted, so the chunks pass the decoder in
                // order; a multi-byte UTF-8 character split across two chunks comes out whole.
                char[] chars = new char[logDecoder.GetCharCount(dataArray, 0, iRx)];
                logDecoder.GetChars(dataArray, 0, iRx, chars, 0);
                string receivedString = new string(chars);
                WaitForData();
                driveLogBeginReceive?.Invoke(this, receivedString);
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
