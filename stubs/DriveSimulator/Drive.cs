// Stand-in for the drive (frequency converter): a Modbus TCP slave on 127.0.0.1, optionally a
// Modbus RTU slave on a serial device, over 65536 holding registers per station, and the drive's
// text log on its own TCP port.
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DriveSimulator
{
    /// <summary>
    /// Keeps one 65536-register table per station number, created on first use and seeded from the
    /// presets. Requests for functions 03, 06 and 16 from both the TCP and the serial paths go
    /// through Answer, which serves any station number and logs each request or refusal to every
    /// connected log client. Port and LogPort hold the ports actually bound only after Start has
    /// run. Each listener, each Modbus connection and the serial reader get their own background
    /// thread. Stop clears running and closes the listeners, the serial port and the client
    /// sockets, so blocked reads fail and those threads end.
    /// </summary>
    public class Drive : IDisposable
    {
        private readonly string serialPath;
        private readonly int baudRate;
        private readonly object registerLock = new object();
        private readonly Dictionary<byte, ushort[]> stations = new Dictionary<byte, ushort[]>();
        private readonly Dictionary<int, ushort> presets = new Dictionary<int, ushort>();
        private readonly List<Socket> modbusClients = new List<Socket>();
        private readonly List<Socket> logClients = new List<Socket>();
        private TcpListener modbusListener;
        private TcpListener logListener;
        private SerialPort serialPort;
        private volatile bool running;

        /// <summary>
        /// Port 0 picks a free port (see Port and LogPort after Start); a null serialPath serves
        /// TCP only. A pty needs the process started with LD_PRELOAD of libptyshim.so.
        /// </summary>
        public Drive(int port = 502, int logPort = 15000, string serialPath = null, int baudRate = 9600)
        {
            Port = port;
            LogPort = logPort;
            this.serialPath = serialPath;
            this.baudRate = baudRate;
        }

        public int Port { get; private set; }

        public int LogPort { get; private set; }

        public void Start()
        {
            modbusListener = Listen(Port);
            Port = ((IPEndPoint)modbusListener.LocalEndpoint).Port;
            logListener = Listen(LogPort);
            LogPort = ((IPEndPoint)logListener.LocalEndpoint).Port;
            if (serialPath != null)
            {
                serialPort = new SerialPort(serialPath, baudRate);
                serialPort.Open();
            }
            running = true;
            Run(() => Accept(modbusListener, client => Run(() => ServeTcp(client)), modbusClients));
            Run(() => Accept(logListener, client => { }, logClients));
            if (serialPort != null)
            {
                Run(ServeSerial);
            }
        }

        public void Stop()
        {
            running = false;
            modbusListener?.Stop();
            logListener?.Stop();
            serialPort?.Close();
            foreach (var clients in new[] { modbusClients, logClients })
            {
                lock (clients)
                {
                    clients.ForEach(c => c.Close());
                    clients.Clear();
                }
            }
        }

        public void Dispose()
        {
            Stop();
        }

        /// <summary>
        /// Sets the register on every station, those addressed so far and those to come.
        /// </summary>
        public void Preset(int address, ushort value)
        {
            lock (registerLock)
            {
                presets[address] = value;
                foreach (ushort[] table in stations.Values)
                {
                    table[address] = value;
                }
            }
        }

        public ushort GetRegister(byte station, int address)
        {
            lock (registerLock)
            {
                return Table(station)[address];
            }
        }

        public void SetRegister(byte station, int address, ushort value)
        {
            lock (registerLock)
            {
                Table(station)[address] = value;
            }
        }

        private ushort[] Table(byte station)
        {
            if (!stations.TryGetValue(station, out ushort[] table))
            {
                table = new ushort[65536];
                foreach (var preset in presets)
                {
                    table[preset.Key] = preset.Value;
                }
                stations[station] = table;
            }
            return table;
        }

        private static TcpListener Listen(int port)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            // A drive restarted on the same port must not wait for old connections to time out.
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            return listener;
        }

        private static void Run(ThreadStart work)
        {
            new Thread(work) { IsBackground = true }.Start();
        }

        private void Accept(TcpListener listener, Action<Socket> serve, List<Socket> clients)
        {
            while (running)
            {
                Socket client;
                try
                {
                    client = listener.AcceptSocket();
                }
                catch (Exception) when (!running)
                {
                    return;
                }
                lock (clients)
                {
                    clients.Add(client);
                }
                serve(client);
            }
        }

        /// <summary>
        /// Answers MBAP framed requests until the client goes away.
        /// </summary>
        private void ServeTcp(Socket client)
        {
            try
            {
                while (running)
                {
                    byte[] header = Receive(client, 7);
                    if (header == null)
                    {
                        break;
                    }
                    byte[] pdu = Receive(client, (header[4] << 8 | header[5]) - 1);
                    if (pdu == null)
                    {
                        break;
                    }
                    byte[] reply = Answer(header[6], pdu);
                    byte[] frame = new byte[7 + reply.Length];
                    Array.Copy(header, frame, 4);
                    frame[4] = (byte)((reply.Length + 1) >> 8);
                    frame[5] = (byte)(reply.Length + 1);
                    frame[6] = header[6];
                    reply.CopyTo(frame, 7);
                    client.Send(frame);
                }
            }
            catch (Exception ex) when (ex is SocketException || ex is ObjectDisposedException)
            {
            }
            lock (modbusClients)
            {
                modbusClients.Remove(client);
            }
            client.Close();
        }

        /// <summary>
        /// Returns null when the peer closes the connection.
        /// </summary>
        private static byte[] Receive(Socket socket, int length)
        {
            byte[] data = new byte[length];
            int received = 0;
            while (received < length)
            {
                int count = socket.Receive(data, received, length - received, SocketFlags.None);
                if (count == 0)
                {
                    return null;
                }
                received += count;
            }
            return data;
        }

        /// <summary>
        /// An RTU request ends where the line goes quiet; frames with a wrong CRC are ignored.
        /// </summary>
        private void ServeSerial()
        {
            var frame = new List<byte>();
            byte[] buffer = new byte[512];
            while (running)
            {
                try
                {
                    serialPort.ReadTimeout = frame.Count == 0 ? 200 : 20;
                    int count = serialPort.Read(buffer, 0, buffer.Length);
                    frame.AddRange(buffer.Take(count));
                }
                catch (TimeoutException)
                {
                    if (frame.Count >= 4 && Crc(frame, frame.Count - 2) == (frame[frame.Count - 2] | frame[frame.Count - 1] << 8))
                    {
                        byte[] reply = Answer(frame[0], frame.Skip(1).Take(frame.Count - 3).ToArray());
                        var answer = new List<byte> { frame[0] };
                        answer.AddRange(reply);
                        ushort crc = Crc(answer, answer.Count);
                        answer.Add((byte)crc);
                        answer.Add((byte)(crc >> 8));
                        serialPort.Write(answer.ToArray(), 0, answer.Count);
                    }
                    frame.Clear();
                }
                catch (Exception ex)
                {
                    if (running)
                    {
                        Console.Error.WriteLine($"Serial port {serialPath}: {ex.Message}");
                    }
                    return;
                }
            }
        }

        private static ushort Crc(List<byte> frame, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= frame[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc;
        }

        /// <summary>
        /// Carries out one request PDU on the station's registers and returns the reply PDU.
        /// </summary>
        private byte[] Answer(byte station, byte[] pdu)
        {
            byte function = pdu.Length > 0 ? pdu[0] : (byte)0;
            if (function != 0x03 && function != 0x06 && function != 0x10)
            {
                return Refuse(function, 1);
            }
            if (pdu.Length < 5 || function == 0x10 && (pdu.Length < 6 || pdu.Length != 6 + pdu[5]))
            {
                return Refuse(function, 3);
            }
            int address = pdu[1] << 8 | pdu[2];
            int value = pdu[3] << 8 | pdu[4];
            if (function == 0x06)
            {
                SetRegister(station, address, (ushort)value);
                Log($"write {address} = {value}");
                return pdu.Take(5).ToArray();
            }
            // value is the register count for functions 03 and 16.
            int limit = function == 0x03 ? 125 : 123;
            if (value < 1 || value > limit || function == 0x10 && pdu[5] != value * 2)
            {
                return Refuse(function, 3);
            }
            if (address + value > 65536)
            {
                return Refuse(function, 2);
            }
            var registers = new ushort[value];
            lock (registerLock)
            {
                ushort[] table = Table(station);
                for (int i = 0; i < value; i++)
                {
                    if (function == 0x10)
                    {
                        table[address + i] = (ushort)(pdu[6 + i * 2] << 8 | pdu[7 + i * 2]);
                    }
                    registers[i] = table[address + i];
                }
            }
            if (function == 0x10)
            {
                Log($"write {address} = {string.Join(" ", registers)}");
                return pdu.Take(5).ToArray();
            }
            Log($"read {address} x {value}");
            byte[] reply = new byte[2 + value * 2];
            reply[0] = 0x03;
            reply[1] = (byte)(value * 2);
            for (int i = 0; i < value; i++)
            {
                reply[2 + i * 2] = (byte)(registers[i] >> 8);
                reply[3 + i * 2] = (byte)registers[i];
            }
            return reply;
        }

        private byte[] Refuse(byte function, byte code)
        {
            Log($"refuse function {function}: exception {code}");
            return new byte[] { (byte)(function | 0x80), code };
        }

        /// <summary>
        /// Sends one line to every log client; a client that cannot take it is dropped.
        /// </summary>
        private void Log(string line)
        {
            byte[] data = Encoding.UTF8.GetBytes(line + "\r\n");
            lock (logClients)
            {
                foreach (Socket client in logClients.ToList())
                {
                    try
                    {
                        client.Send(data);
                    }
                    catch (Exception ex) when (ex is SocketException || ex is ObjectDisposedException)
                    {
                        logClients.Remove(client);
                        client.Close();
                    }
                }
            }
        }
    }
}
