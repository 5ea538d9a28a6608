using System.Collections.Generic;
using System.IO.Ports;

namespace ConverterSetting.Core.Dto
{
    /// <summary>
    /// One drive of a project, as saved in the project's JSON file: its station, its link (TCP or
    /// COM settings) and the function-code values last held for it.
    /// </summary>
    public class DriveInfo
    {
        /// <summary>
        /// 站号 the drive's Modbus station, also its id in the project
        /// </summary>
        public int Station { get; set; }

        public string Name { get; set; }

        public string Ip { get; set; }

        public int Port { get; set; }

        public DriveType DriveType { get; set; }

        public DriveModel DriveModel { get; set; }

        public string PortName { get; set; }

        public int BaudRate { get; set; }

        public int DataBits { get; set; }

        public StopBits StopBits { get; set; }

        public Parity Parity { get; set; }

        /// <summary>
        /// 功能码值 key is funCode, value is its current value
        /// </summary>
        public Dictionary<string, string> FunCodeValues { get; set; }
    }
}
