/*
 * Five plain data carriers, each holding only public get/set auto-properties with no logic, so a
 * new instance starts with every bool false, the strings null and the ints 0. The bool classes are
 * flag sets a caller fills in from drive readings or tests. DriveListInfo is the row type that
 * ProjectService.GetDriveListInfo builds for the list of drives.
 */
namespace ConverterSetting.Core.Dto
{
    public class EquipmentTestState
    {
        public bool AllEnabled { get; set; }
        public bool LedTest { get; set; }
        public bool DIoTest { get; set; }
        public bool MotorBrakeTest { get; set; }
    }

    /// <summary>
    /// The nine flags carry only their numbered names; their meaning is set by whoever fills them.
    /// </summary>
    public class EquipmentTestInfoState
    {
        public bool State1 { get; set; }
        public bool State2 { get; set; }
        public bool State3 { get; set; }
        public bool State4 { get; set; }
        public bool State5 { get; set; }
        public bool State6 { get; set; }
        public bool State7 { get; set; }
        public bool State8 { get; set; }
        public bool State9 { get; set; }
    }

    public class EquipmentDIState
    {
        public bool DI1 { get; set; }
        public bool DI2 { get; set; }
        public bool DI3 { get; set; }
        public bool DI4 { get; set; }
        public bool DI5 { get; set; }
        public bool DI6 { get; set; }
        public bool DI7 { get; set; }
        public bool DI8 { get; set; }
        public bool DI9 { get; set; }
        public bool DI10 { get; set; }
        public bool DI11 { get; set; }
        public bool DI12 { get; set; }
    }

    public class EquipmentDOState
    {
        public bool DO1 { get; set; }
        public bool DO2 { get; set; }
    }

    public class DriveState
    {
        public bool PositiveSpinRunning { get; set; }
        public bool ReversalRunning { get; set; }
        public bool FrequencyConverterDown { get; set; }
        public bool FrequencyConverterFault { get; set; }
        public bool FrequencyConverterPOFFStatus { get; set; }
        public bool NotReadyToRun { get; set; }
        public bool OperationalReadines { get; set; }
        public bool NoOverloadWarning { get; set; }
        public bool OverloadWarning { get; set; }
        public bool KeyboardControl { get; set; }
        public bool TerminalControl { get; set; }
        public bool CommunicationControl { get; set; }
    }

    /// <summary>
    /// GetDriveListInfo sets both Id and Station to the drive's station, DriveType to "TCP/IP" or
    /// "COM", and ConnectionState to a display label.
    /// </summary>
    public class DriveListInfo
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string DriveType { get; set; }
        public int Station { get; set; }
        public string ConnectionState { get; set; }
    }
}
