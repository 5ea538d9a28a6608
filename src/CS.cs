/*
 * Declares drive model options and one enum mixing register addresses with motor command codes.
 */
namespace ConverterSetting
{
    /// <summary>
    /// 驱动器型号
    /// </summary>
    public enum DriveModel
    {
        ModelOne,
        ModelTwo,
        ModelThree,
    }

    public enum MotorOperationMode
    {
        Address = 0x2000,
        FaultResetAddress = 0x3600,
        // 状态字0：初始状态；2：初始化状态；1：运行状态；正转指令
        PositiveDirectionRun = 1,
        /// <summary>
        /// PositiveDirectionRun and the later FaultReset share the value 1, so they compare equal.
        /// </summary>
        ReverseDirectionRun = 2,
        PositiveDirectionJog = 3,
        ReverseDirectionJog = 4,
        Stop = 5,
        FreeStop = 6,
        //故障复位1：可以故障复位2：不能复位
        FaultReset = 1,
        JogStop = 8

    };

    
    
}
