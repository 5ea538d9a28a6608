/*
 * Defines the Modbus operations on a drive connection: opening with drive info, choosing the
 * station, reading and writing values, and enabling or disabling. Reads and writes of 16-bit
 * values return HslCommunication OperateResult objects that carry success and error details. The
 * 32-bit, float and double reads return bare values, and double writes return only a bool.
 */
using ConverterSetting.Core.Dto;
using HslCommunication;
using System;
using System.Threading.Tasks;


namespace ConverterSetting.Helper
{
    public interface IModbusBaseService
    {
        /// <summary>
        /// 通讯使能状态
        /// </summary>
        bool EnableState { set; get; }


        /// <summary>
        /// Sets the Modbus station number used to address the device.
        /// </summary>
        void SetStation(int station);

        /// <summary>
        /// 通讯连接状态
        /// </summary>
       bool Connected { get; }

        /// <summary>
        /// 打开设备连接
        /// </summary>
        /// <param name="drive"></param>
        /// <returns></returns>
        OperateResult Open(DriveInfo drive);

        bool Close();

        OperateResult<ushort> ReadUInt16(string address);

        OperateResult<short> ReadInt16(string address);

        OperateResult<short[]> ReadInt16(string address, ushort length);

        OperateResult<ushort[]> ReadUInt16(string address, ushort length);
        /// <summary>
        /// Returns a bare int rather than an OperateResult, so a failed read cannot be reported
        /// through the return value.
        /// </summary>
        int ReadInt32(string address);

        int[] ReadInt32(string address, ushort length);

        float ReadFloat(string address);

        float[] ReadFloat(string address, ushort length);

        double ReadDouble(string address);

        double[] ReadDouble(string address, ushort length);



        OperateResult Write(string address, Int16 value);
        OperateResult Write(string address, Int16[] value);

        OperateResult Write(string address, UInt16 value);
        OperateResult Write(string address, UInt16[] value);
       

        bool Write(string address, double value);

        bool Write(string address, double[] values);

        /// <summary>
        /// Returns the raw bytes read at the given address, wrapped in an OperateResult.
        /// </summary>
        OperateResult<byte[]> ReadCustomer(string address);

        /// <summary>
        /// 使能
        /// </summary>
        /// <returns></returns>
        Task<OperateResult> Enable();
        /// <summary>
        /// 去使能
        /// </summary>
        /// <returns></returns>
        Task<OperateResult> Disable();
                

    }
}
