// Stand-in for the protocol core that HslCommunication's Modbus TCP and RTU clients share:
// functions 03, 06 and 16 on holding registers, one request at a time per client. The framing
// (MBAP or station address and CRC) is left to ModbusTcpNet and ModbusRtu.
using System;
using System.Linq;

namespace HslCommunication.ModBus
{
    public abstract class ModbusDevice
    {
        /// <summary>
        /// Milliseconds to wait for a connection or a reply.
        /// </summary>
        internal const int ReplyTimeout = 3000;

        /// <summary>
        /// Taken for every request, so a heartbeat thread and the UI never interleave frames.
        /// </summary>
        internal readonly object RequestLock = new object();

        protected ModbusDevice(byte station)
        {
            Station = station;
        }

        public byte Station { get; set; }

        /// <summary>
        /// Sends one request PDU (function code and data) to the station and returns the reply PDU.
        /// </summary>
        internal abstract OperateResult<byte[]> Exchange(byte station, byte[] pdu);

        /// <summary>
        /// Reads length registers from the decimal register address; two bytes per register, high
        /// byte first.
        /// </summary>
        public OperateResult<byte[]> Read(string address, ushort length)
        {
            if (!ushort.TryParse(address, out ushort start))
            {
                return Fail<byte[]>($"Invalid register address: {address}");
            }
            var reply = Request(new byte[] { 0x03, (byte)(start >> 8), (byte)start, (byte)(length >> 8), (byte)length });
            if (!reply.IsSuccess)
            {
                return reply;
            }
            if (reply.Content.Length != 2 + length * 2)
            {
                return Fail<byte[]>($"Reply carries {reply.Content.Length - 2} bytes for {length} registers");
            }
            return Ok(reply.Content.Skip(2).ToArray());
        }

        public OperateResult<ushort> ReadUInt16(string address) => ReadOne(address, 1, ToUInt16);

        public OperateResult<ushort[]> ReadUInt16(string address, ushort length) => ReadMany(address, length, 1, ToUInt16);

        public OperateResult<short> ReadInt16(string address) => ReadOne(address, 1, ToInt16);

        public OperateResult<short[]> ReadInt16(string address, ushort length) => ReadMany(address, length, 1, ToInt16);

        public OperateResult<int> ReadInt32(string address) => ReadOne(address, 2, ToInt32);

        public OperateResult<int[]> ReadInt32(string address, ushort length) => ReadMany(address, length, 2, ToInt32);

        public OperateResult<float> ReadFloat(string address) => ReadOne(address, 2, ToFloat);

        public OperateResult<float[]> ReadFloat(string address, ushort length) => ReadMany(address, length, 2, ToFloat);

        public OperateResult<double> ReadDouble(string address) => ReadOne(address, 4, ToDouble);

        public OperateResult<double[]> ReadDouble(string address, ushort length) => ReadMany(address, length, 4, ToDouble);

        public OperateResult Write(string address, short value) => WriteSingle(address, (ushort)value);

        public OperateResult Write(string address, ushort value) => WriteSingle(address, value);

        public OperateResult Write(string address, short[] values) => Write(address, ToBytes(values, BitConverter.GetBytes));

        public OperateResult Write(string address, ushort[] values) => Write(address, ToBytes(values, BitConverter.GetBytes));

        public OperateResult Write(string address, double value) => Write(address, new[] { value });

        public OperateResult Write(string address, double[] values) => Write(address, ToBytes(values, BitConverter.GetBytes));

        /// <summary>
        /// Writes the bytes to consecutive registers with function 16, high byte first; an odd
        /// count leaves the low byte of the last register zero.
        /// </summary>
        public OperateResult Write(string address, byte[] values)
        {
            if (!ushort.TryParse(address, out ushort start))
            {
                return Fail<byte[]>($"Invalid register address: {address}");
            }
            int count = (values.Length + 1) / 2;
            byte[] pdu = new byte[6 + count * 2];
            pdu[0] = 0x10;
            pdu[1] = (byte)(start >> 8);
            pdu[2] = (byte)start;
            pdu[3] = (byte)(count >> 8);
            pdu[4] = (byte)count;
            pdu[5] = (byte)(count * 2);
            values.CopyTo(pdu, 6);
            return ToWriteResult(Request(pdu));
        }

        private OperateResult WriteSingle(string address, ushort value)
        {
            if (!ushort.TryParse(address, out ushort start))
            {
                return Fail<byte[]>($"Invalid register address: {address}");
            }
            return ToWriteResult(Request(new byte[] { 0x06, (byte)(start >> 8), (byte)start, (byte)(value >> 8), (byte)value }));
        }

        private static OperateResult ToWriteResult(OperateResult<byte[]> reply)
        {
            if (!reply.IsSuccess)
            {
                return reply;
            }
            if (reply.Content.Length != 5)
            {
                return Fail<byte[]>("Write reply has the wrong length");
            }
            return new OperateResult { IsSuccess = true };
        }

        /// <summary>
        /// Sends the PDU under this client's lock and turns an exception reply into a failure.
        /// </summary>
        private OperateResult<byte[]> Request(byte[] pdu)
        {
            OperateResult<byte[]> reply;
            lock (RequestLock)
            {
                reply = Exchange(Station, pdu);
            }
            if (!reply.IsSuccess)
            {
                return reply;
            }
            byte[] answer = reply.Content;
            if (answer.Length == 2 && answer[0] == (pdu[0] | 0x80))
            {
                return Fail<byte[]>($"Modbus exception {answer[1]} for function {pdu[0]}");
            }
            if (answer.Length == 0 || answer[0] != pdu[0])
            {
                return Fail<byte[]>($"Unexpected reply to function {pdu[0]}");
            }
            return reply;
        }

        private OperateResult<T[]> ReadMany<T>(string address, ushort length, int registers, Func<byte[], int, T> convert)
        {
            var read = Read(address, (ushort)(length * registers));
            if (!read.IsSuccess)
            {
                return Fail<T[]>(read.Message);
            }
            var values = new T[length];
            for (int i = 0; i < length; i++)
            {
                values[i] = convert(read.Content, i * registers * 2);
            }
            return Ok(values);
        }

        private OperateResult<T> ReadOne<T>(string address, int registers, Func<byte[], int, T> convert)
        {
            var read = ReadMany(address, 1, registers, convert);
            return read.IsSuccess ? Ok(read.Content[0]) : Fail<T>(read.Message);
        }

        /// <summary>
        /// Copies size bytes from offset, turning big-endian register order into the host's order
        /// or back.
        /// </summary>
        private static byte[] Reorder(byte[] data, int offset, int size)
        {
            byte[] bytes = new byte[size];
            Array.Copy(data, offset, bytes, 0, size);
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }
            return bytes;
        }

        private static ushort ToUInt16(byte[] data, int offset) => BitConverter.ToUInt16(Reorder(data, offset, 2), 0);

        private static short ToInt16(byte[] data, int offset) => BitConverter.ToInt16(Reorder(data, offset, 2), 0);

        private static int ToInt32(byte[] data, int offset) => BitConverter.ToInt32(Reorder(data, offset, 4), 0);

        private static float ToFloat(byte[] data, int offset) => BitConverter.ToSingle(Reorder(data, offset, 4), 0);

        private static double ToDouble(byte[] data, int offset) => BitConverter.ToDouble(Reorder(data, offset, 8), 0);

        /// <summary>
        /// Each value big-endian, one after the other: high word first.
        /// </summary>
        private static byte[] ToBytes<T>(T[] values, Func<T, byte[]> getBytes)
        {
            return values.SelectMany(v =>
            {
                byte[] bytes = getBytes(v);
                return Reorder(bytes, 0, bytes.Length);
            }).ToArray();
        }

        internal static OperateResult<T> Ok<T>(T content) => new OperateResult<T> { IsSuccess = true, Content = content };

        internal static OperateResult<T> Fail<T>(string message) => new OperateResult<T> { IsSuccess = false, Message = message };
    }
}
