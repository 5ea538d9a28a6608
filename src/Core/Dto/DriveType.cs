/*
 * Selects how a drive connects: serial port (COM) or TCP.
 */
using ConverterSetting.Core.DataBase;

namespace ConverterSetting.Core.Dto
{
    public enum DriveType
    {
        COM,
        TCP
    }
}
