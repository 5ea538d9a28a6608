// Stand-in for HslCommunication's ModbusRtu: a Modbus RTU client (station address, PDU, CRC-16)
// over a System.IO.Ports.SerialPort.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;

namespace HslCommunication.ModBus
{
    /// <summary>
    /// Wraps each request from ModbusDevice as station, PDU and CRC, writes it to the serial port,
    /// and returns the reply PDU without its station and CRC. Call SerialPortInni and then Open
    /// before any read or write; on a closed port Exchange fails at once. A reply that misses the
    /// one reply-timeout deadline, has a wrong CRC or comes from another station also gives a
    /// failed result.
    /// </summary>
    public class ModbusRtu : ModbusDevice, IDisposable
    {
        private readonly SerialPort serialPort = new SerialPort();

        public ModbusRtu(byte station) : base(station)
        {
        }

        /// <summary>
        /// Lets the caller set the port name, baud rate, data bits, stop bits and parity.
        /// </summary>
        public void SerialPortInni(Action<SerialPort> initialize)
        {
            initialize(serialPort);
        }

        public OperateResult Open()
        {
            try
            {
                serialPort.Open();
                return new OperateResult { IsSuccess = true };
            }
            catch (Exception ex)
            {
                return Fail<byte[]>($"Opening {serialPort.PortName} failed: {ex.Message}");
            }
        }

        public bool IsOpen()
        {
            return serialPort.IsOpen;
        }

        public void Close()
        {
            if (serialPort.IsOpen)
            {
                serialPort.Close();
            }
        }

        public void Dispose()
        {
            Close();
            serialPort.Dispose();
        }

        internal override OperateResult<byte[]> Exchange(byte station, byte[] pdu)
        {
            if (!serialPort.IsOpen)
            {
                return Fail<byte[]>($"Serial port {serialPort.PortName} is not open");
            }
            var frame = new List<byte> { station };
            frame.AddRange(pdu);
            AppendCrc(frame);
            try
            {
                serialPort.DiscardInBuffer();
                serialPort.Write(frame.ToArray(), 0, frame.Count);
                DateTime deadline = DateTime.UtcNow.AddMilliseconds(ReplyTimeout);
                var reply = new List<byte>();
                // Station, function and one more byte tell the length: an exception reply has 5
                // bytes, a read reply 5 plus its byte count, a write reply 8.
                Receive(reply, 3, deadline);
                int length = (reply[1] & 0x80) != 0 ? 5 : reply[1] == 0x03 ? 5 + reply[2] : 8;
                Receive(reply, length, deadline);
                var check = reply.Take(length - 2).ToList();
                AppendCrc(check);
                if (reply[length - 2] != check[length - 2] || reply[length - 1] != check[length - 1])
                {
                    return Fail<byte[]>("Reply has a wrong CRC");
                }
                if (reply[0] != station)
                {
                    return Fail<byte[]>($"Reply comes from station {reply[0]}, not {station}");
                }
                return Ok(reply.GetRange(1, length - 3).ToArray());
            }
            catch (TimeoutException)
            {
                return Fail<byte[]>($"No reply from station {station} on {serialPort.PortName} within {ReplyTimeout} ms");
            }
            catch (Exception ex) when (ex is IOException || ex is InvalidOperationException)
            {
                return Fail<byte[]>($"Serial port {serialPort.PortName}: {ex.Message}");
            }
        }

        /// <summary>
        /// Reads until the buffer holds count bytes, or throws TimeoutException at the deadline.
        /// </summary>
        private void Receive(List<byte> buffer, int count, DateTime deadline)
        {
            byte[] chunk = new byte[count];
            while (buffer.Count < count)
            {
                int remaining = (int)(deadline - DateTime.UtcNow).TotalMilliseconds;
                if (remaining <= 0)
                {
                    throw new TimeoutException();
                }
                serialPort.ReadTimeout = remaining;
                int read = serialPort.Read(chunk, 0, count - buffer.Count);
                buffer.AddRange(chunk.Take(read));
            }
        }

        /// <summary>
        /// CRC-16 of the Modbus polynomial (0xA001 reflected), low byte first.
        /// </summary>
        private static void AppendCrc(List<byte> frame)
        {
            ushort crc = 0xFFFF;
            foreach (byte b in frame)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            frame.Add((byte)crc);
            frame.Add((byte)(crc >> 8));
        }
    }
}
