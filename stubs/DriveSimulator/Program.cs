// Stand-in for the drive, from the command line:
// DriveSimulator.exe [--port 502] [--log-port 15000] [--serial /tmp/ttyDrive] [--baud 9600] [address=value ...]
// Each address=value (decimal) presets a register on every station; a pty given to --serial needs
// LD_PRELOAD=stubs/libptyshim.so. Prints "ready ..." once it serves.
using System;
using System.Collections.Generic;
using System.Threading;

namespace DriveSimulator
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 502;
            int logPort = 15000;
            int baudRate = 9600;
            string serialPath = null;
            var presets = new Dictionary<int, ushort>();
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    switch (args[i])
                    {
                        case "--port":
                            port = int.Parse(args[++i]);
                            break;
                        case "--log-port":
                            logPort = int.Parse(args[++i]);
                            break;
                        case "--serial":
                            serialPath = args[++i];
                            break;
                        case "--baud":
                            baudRate = int.Parse(args[++i]);
                            break;
                        default:
                            string[] preset = args[i].Split('=');
                            // A negative value is stored as its 16-bit two's complement.
                            presets[ushort.Parse(preset[0])] = (ushort)int.Parse(preset[1]);
                            break;
                    }
                }
            }
            catch (Exception)
            {
                Console.Error.WriteLine("usage: DriveSimulator.exe [--port 502] [--log-port 15000] [--serial /tmp/ttyDrive] [--baud 9600] [address=value ...]");
                return 2;
            }
            var drive = new Drive(port, logPort, serialPath, baudRate);
            foreach (var preset in presets)
            {
                drive.Preset(preset.Key, preset.Value);
            }
            drive.Start();
            Console.WriteLine($"ready port={drive.Port} log-port={drive.LogPort}" + (serialPath != null ? $" serial={serialPath}" : ""));
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
