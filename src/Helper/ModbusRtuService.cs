/*
 * Wraps an HslCommunication Modbus RTU client so that one serial link is opened, used and closed
 * through a single object. Open builds the client from a DriveInfo, and every read and write then
 * goes through Locked, which takes the shared _lock. A background loop started in the constructor
 * writes 1 to the heartbeat register about once a second while the link is open. RefreshTimestamp
 * can hold that write back. Enable and Disable write the enable register and keep EnableState in
 * step with what was last written successfully.
 */
using ConverterSetting.Core.Dto;
using HslCommunication;
using HslCommunication.ModBus;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace ConverterSetting.Helper
{
    public class ModbusRtuService : IModbusBaseService
    {
        public ModbusRtuService()
        {
            // The heartbeat loop runs for the object's whole life and stops only when
            // heartbeatTokenSource is cancelled; it does nothing until Open has produced a client
            // whose port is open.
            Task.Factory.StartNew(async () =>
            {
                while (!heartbeatTokenSource.IsCancellationRequested)
                {
                    try
                    {
                        if (Connected && CheckLastUpdate())
                        {
                            // Write also takes _lock, and Monitor locks are re-entrant on the same
                            // thread, so this outer lock nests without blocking itself.
                            lock (_lock)
                            {
                                Write(heartbeatAddress.ToString(), (short)1);
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        // The delay sits in finally so that a failed or skipped write still waits
                        // a second before the next check, rather than spinning.
                        await Task.Delay(1000);
                    }
                }
            }, heartbeatTokenSource.Token);
        }
        private ModbusRtu modbusRtu;
        public bool EnableState { get; set; }

        /// <summary>
        /// Heartbeat and public reads and writes take this one monitor, so requests never
        /// interleave on the serial line.
        /// </summary>
        private readonly object _lock = new();
        /// <summary>
        /// Starts at construction time, so the first heartbeat can go out no earlier than one
        /// second after the object is created.
        /// </summary>
        private DateTime _lastUpdateTime = DateTime.Now;

        private int heartbeatAddress = 13056;
        private int enabledAddress = 13312;
        /// <summary>
        /// Field initializers run before the constructor body, so this source exists when the
        /// constructor reads its token.
        /// </summary>
        readonly CancellationTokenSource heartbeatTokenSource = new();

        /// <summary>
        /// With the last refresh at 10:00:00.4, a check at 10:00:01.2 gives 0.8 s and skips the
        /// heartbeat, while a check at 10:00:01.5 gives 1.1 s and sends it.
        /// </summary>
        public bool CheckLastUpdate()
        {
            return (DateTime.Now - _lastUpdateTime).TotalSeconds >= 1;
        }

        public void RefreshTimestamp()
        {
            _lastUpdateTime = DateTime.Now;
        }
        public bool Connected => modbusRtu is not null && modbusRtu.IsOpen();
        /// <summary>
        /// Any existing client is closed first.
        /// </summary>
        public OperateResult Open(DriveInfo drive)
        {
            if (modbusRtu is not null)
            {
                Close();
            }
            // The station is cast unchecked to a byte, so values above 255 wrap; for example, 257
            // becomes 1.
            modbusRtu = new ModbusRtu((byte)drive.Station);
            modbusRtu.SerialPortInni(sp =>
            {
                sp.PortName = drive.PortName;
                sp.BaudRate = drive.BaudRate;
                // A DataBits of 0 is treated as unset and replaced by 8.
                sp.DataBits = drive.DataBits == 0 ? 8 : drive.DataBits;
                sp.StopBits = drive.StopBits;
                sp.Parity = drive.Parity;
            });
            return modbusRtu.Open();
        }

        /// <summary>
        /// Returns true when no client has ever been opened; it returns false only when closing or
        /// disposing throws.
        /// </summary>
        public bool Close()
        {
            try
            {
                if (modbusRtu is not null)
                {
                    modbusRtu.Close();
                    modbusRtu.Dispose();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Every public read and write funnels through here, so the heartbeat cannot send a frame
        /// while another request is waiting for its reply.
        /// </summary>
        private T Locked<T>(Func<T> request)
        {
            lock (_lock)
            {
                return request();
            }
        }

        public OperateResult<ushort> ReadUInt16(string address)
          => Locked(() => modbusRtu.ReadUInt16(address));
        public OperateResult<short> ReadInt16(string address)
           => Locked(() => modbusRtu.ReadInt16(address));
        public OperateResult<short[]> ReadInt16(string address, ushort length)
            => Locked(() => modbusRtu.ReadInt16(address, length));
        /// <summary>
        /// These overloads return only Content, so callers never see IsSuccess; the short and
        /// ushort versions return the whole OperateResult instead.
        /// </summary>
        public int ReadInt32(string address)
            => Locked(() => modbusRtu.ReadInt32(address).Content);
        public int[] ReadInt32(string address, ushort length)
           => Locked(() => modbusRtu.ReadInt32(address, length).Content);

        public float ReadFloat(string address)
          => Locked(() => modbusRtu.ReadFloat(address).Content);
        public float[] ReadFloat(string address, ushort length)
         => Locked(() => modbusRtu.ReadFloat(address, length).Content);

        public double ReadDouble(string address)
            => Locked(() => modbusRtu.ReadDouble(address).Content);
        public double[] ReadDouble(string address, ushort length)
            => Locked(() => modbusRtu.ReadDouble(address, length).Content);


        public OperateResult Write(string address, short value)
            => Locked(() => modbusRtu.Write(address, value));
        public OperateResult Write(string address, short[] value)
            => Locked(() => modbusRtu.Write(address, value));

        public OperateResult Write(string address, ushort value)
            => Locked(() => modbusRtu.Write(address, value));
        public OperateResult Write(string address, ushort[] value)
            => Locked(() => modbusRtu.Write(address, value));
        public bool Write(string address, double value)
            => Locked(() => modbusRtu.Write(address, value).IsSuccess);
        public bool Write(string address, double[] values)
            => Locked(() => modbusRtu.Write(address, values).IsSuccess);

        /// <summary>
        /// Always reads a fixed length of 16 from the given start address.
        /// </summary>
        public OperateResult<byte[]> ReadCustomer(string address)
            => Locked(() => modbusRtu.Read(address, 16));

        public OperateResult Write(string address, byte[] values)
            => Locked(() => modbusRtu.Write(address, values));

        public OperateResult<ushort[]> ReadUInt16(string address, ushort length)
           => Locked(() => modbusRtu.ReadUInt16(address, length));

        public async Task<OperateResult> Enable()
        {
            await Task.CompletedTask;
            // EnableState takes the write's success flag, so a failed enable also leaves it false.
            var result = Write(enabledAddress.ToString(), (short)1);
            EnableState = result.IsSuccess;
            return result;
        }

        public async Task<OperateResult> Disable()
        {
            await Task.CompletedTask;
            var result = Write(enabledAddress.ToString(), (short)0);
            // After a failed disable, EnableState keeps its earlier value.
            if (result.IsSuccess)
            {
                EnableState = false;
            }
            return result;
        }
        /// <summary>
        /// Affects only the current client; a later Open takes the station from its DriveInfo
        /// again.
        /// </summary>
        public void SetStation(int station)
        {
            if (modbusRtu is not null)
                modbusRtu.Station = (byte)station;
        }

    }
}
