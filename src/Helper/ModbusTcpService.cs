/*
 * Wraps one HslCommunication ModbusTcpNet client behind IModbusBaseService and keeps the link
 * alive with a background heartbeat. Open replaces any earlier client, and every read and write
 * takes _lock and stamps _lastUpdateTime first. The loop started by the constructor writes 1 to a
 * fixed register only after a second with no such traffic, so regular polling keeps it quiet.
 * Enable and Disable write 1 or 0 to another fixed register and track EnableState, and Dispose
 * stops the loop and closes the client.
 */
using ConverterSetting.Core.Dto;
using HslCommunication;
using HslCommunication.ModBus;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace ConverterSetting.Helper
{
    public class ModbusTcpService : IModbusBaseService, IDisposable
    {
        /// <summary>
        /// Only a successful Enable sets this to true, while Open, Close and a successful Disable
        /// reset it to false.
        /// </summary>
        public bool EnableState { get; set; } = false;
        /// <summary>
        /// Stays null until the first Open, and the read and write methods dereference it directly,
        /// so Open must be called before any of them.
        /// </summary>
        private ModbusTcpNet modbusTcpNet = null;
        /// <summary>
        /// Serializes all traffic, the heartbeat included. Because C# lock is re-entrant, the
        /// heartbeat holding it while calling Write does not block itself.
        /// </summary>
        private readonly object _lock = new object();
        /// <summary>
        /// Returns false when no client, pipe or socket exists. Otherwise it reports the socket's
        /// Connected flag, which reflects the last operation rather than a live probe.
        /// </summary>
        public bool Connected
        {
            get
            {
                if (modbusTcpNet?.pipeTcpNet?.Socket == null)
                {
                    return false;
                }
                return modbusTcpNet.pipeTcpNet.Socket.Connected;
            }
        }

        /// <summary>
        /// Before Open this does nothing. Values above 255 wrap in the byte cast, so 258 becomes 2.
        /// </summary>
        public void SetStation(int station)
        {
            if(modbusTcpNet != null)
            {
                modbusTcpNet.Station = (byte)station;
            }
        }
        private DateTime _lastUpdateTime = DateTime.Now;
        /// <summary>
        /// Passed as text through ToString, so the client sees the decimal address "13056", and the
        /// enable register likewise becomes "13312".
        /// </summary>
        private int heartbeatAddress = 0x3300;
        private int enabledAddress = 0x3400;
        /// <summary>
        /// Only Dispose cancels this. The loop checks it at the top of each pass, so it ends about
        /// one delay period after Dispose.
        /// </summary>
        private CancellationTokenSource heartbeatTokenSource = new CancellationTokenSource();
        public ModbusTcpService()
        {
            Task.Factory.StartNew(async () =>
            {
                while (!heartbeatTokenSource.IsCancellationRequested)
                {
                    try
                    {
                        //心跳
                        try
                        {
                            // Writes only when connected and idle for at least a second. The
                            // heartbeat's own Write refreshes the timestamp, so with no other
                            // traffic it fires roughly every one to two seconds.
                            if (this.Connected && this.CheckLastUpdate())
                            {
                                lock (_lock)
                                {
                                    // Rechecked under the lock because Open or Close, which do not
                                    // take _lock, may have changed the client since the Connected
                                    // test.
                                    if (this.modbusTcpNet?.pipeTcpNet?.Socket != null)
                                    {
                                        this.Write(heartbeatAddress.ToString(), (short)1);
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    finally
                    {
                        // Placed in finally so the one-second pace holds even after an exception,
                        // which prevents a tight retry loop.
                        await Task.Delay(1000);
                    }
                }
            }, heartbeatTokenSource.Token);
        }
        /// <summary>
        /// For example, 1.2 s elapsed gives true and 0.8 s gives false.
        /// </summary>
        public bool CheckLastUpdate()
        {
            return (DateTime.Now - _lastUpdateTime).TotalSeconds >= 1.0;
        }
        public void RefreshTimestamp()
        {
            _lastUpdateTime = DateTime.Now;
        }

        /// <summary>
        /// Closes any existing client first and clears EnableState. Station is cast to byte, and
        /// ConnectServer's result, with its success flag and message, is returned as is.
        /// </summary>
        public OperateResult Open(DriveInfo drive)
        {
            if (modbusTcpNet != null) Close();
            EnableState = false;
            modbusTcpNet = new ModbusTcpNet(drive.Ip, drive.Port, (byte)drive.Station);
            return modbusTcpNet.ConnectServer();
        }
        /// <summary>
        /// Clears EnableState even when no client exists, and any exception while closing is
        /// swallowed and reported only as false.
        /// </summary>
        public bool Close()
        {
            try
            {
                EnableState = false;
                if (modbusTcpNet != null)
                {
                    modbusTcpNet.ConnectClose();
                    modbusTcpNet.Dispose();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Every read and write follows this pattern: take _lock, refresh the timestamp so the
        /// heartbeat stays quiet, then forward to the client.
        /// </summary>
        public OperateResult<ushort> ReadUInt16(string address)
        {
            lock (_lock)
            {
                RefreshTimestamp();
                return modbusTcpNet.ReadUInt16(address);
            }
        }

        public OperateResult<short> ReadInt16(string address)
        {
            lock (_lock)
            {
                RefreshTimestamp();
                return modbusTcpNet.ReadInt16(address);
            }
        }

        public OperateResult<short[]> ReadInt16(string address, ushort length)
        {
            lock (_lock)
            {
                RefreshTimestamp();
                return modbusTcpNet.ReadInt16(address, length);
            }
        }

        /// <summary>
        /// Unwraps Content, so the caller loses IsSuccess and the error message, and the int array,
        /// float and double reads below do the same.
        /// </summary>
        public int ReadInt32(string address)
        {
            lock (_lock)
            {
                RefreshTimestamp();
                return modbusTcpNet.ReadInt32(address).Content;
            }
        }

        public int[] ReadInt32(string address, ushort length)
        {
            lock (_lock)
            {
                RefreshTimestamp();
                return modbusTcpNet.ReadInt32(address, length).Content;
            }
        }

        public float ReadFloat(string address)
        {
            lock (_lock)
            {
                RefreshTimestamp();
                return modbusTcpNet.ReadFloat(address).Content;
            }
        }

        public float[] ReadFloat(string address, ushort length)
        {
            lock (_lock)
            {
                RefreshTimestamp();
                return modbusTcpNet.ReadFloat(address, length).Content;
            }
        }

        public double ReadDouble(string address)
        {
            lock (_lock) {
                RefreshTimestamp();
                return modbusTcpNet.ReadDouble(address).Content;
            }
        }

        public double[] ReadDouble(string address, ushort length)
        {
            lock (_lock)
            {
                RefreshTimestamp();
                return modbusTcpNet.ReadDouble(address, length).Content;
            }
        }

        public OperateResult Write(string address, short value)
        {
            lock (_lock)
            {
                RefreshTimestamp();
                return modbusTcpNet.Write(address, value);
            }
        }

        public OperateResult Write(string address, short[] value)
        {
            lock (_lock)
            {
                RefreshTimestamp();
                return modbusTcpNet.Write(address, value);
            }
        }

        public OperateResult Write(string address, ushort value)
        {
            lock (_lock)
            {
                RefreshTimestamp();
                return modbusTcpNet.Write(address, value);
            }
        }

        public OperateResult Write(string address, ushort[] value)
        {
            lock (_lock)
            {
                RefreshTimestamp();
                return modbusTcpNet.Write(address, value);
            }
        }

        public bool Write(string address, double value)
        {
            lock (_lock)
            {
                RefreshTimestamp();
                return modbusTcpNet.Write(address, value).IsSuccess;
            }
        }

        public bool Write(string address, double[] values)
        {
            lock (_lock)
            {
                RefreshTimestamp();
                return modbusTcpNet.Write(address, values).IsSuccess;
            }
        }
        /// <summary>
        /// Reads a fixed block of 0x10 (16) units starting at address and returns them as raw bytes
        /// for the caller to decode.
        /// </summary>
        public OperateResult<byte[]> ReadCustomer(string address)
        {
            lock (_lock)
            {
                RefreshTimestamp();
                return modbusTcpNet.Read(address, 0x10);
            }
        }

        public OperateResult Write(string address, byte[] values)
        {
            lock (_lock)
            {
                RefreshTimestamp();
                return modbusTcpNet.Write(address, values);
            }
        }

        public OperateResult<ushort[]> ReadUInt16(string address, ushort length)
        {
            lock (_lock)
            {
                RefreshTimestamp();
                return modbusTcpNet.ReadUInt16(address, length);
            }
        }

        public void Dispose()
        {
            // Stops the heartbeat loop and closes the connection.
            heartbeatTokenSource.Cancel();
            Close();
        }

        /// <summary>
        /// Runs synchronously despite being async, and EnableState mirrors the write result, so a
        /// failed write also clears it.
        /// </summary>
        public async Task<OperateResult> Enable()
        {
            await Task.CompletedTask;
            OperateResult ret = this.Write(enabledAddress.ToString(), (short)1);
            EnableState = ret.IsSuccess;
            return ret;
        }
        /// <summary>
        /// Only a successful write clears EnableState, so after a failed write the flag keeps its
        /// previous value.
        /// </summary>
        public async Task<OperateResult> Disable()
        {
            await Task.CompletedTask;
            OperateResult ret = this.Write(enabledAddress.ToString(), (short)0);
            if (ret.IsSuccess)
            {
                EnableState = false;
            }
            return ret;
        }
    }
}
