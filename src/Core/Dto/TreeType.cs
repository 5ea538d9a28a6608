/*
 * Kinds of nodes in the tree menu; Project is 0 and later members count up from it.
 */
namespace ConverterSetting.Core.Dto
{
    /// <summary>
    /// 树形菜单类型
    /// </summary>
    public enum TreeType
    {
        Project = 0,
        Drive,
        FunCodeGroup,
        FunCode,
        Control,
        CompareDefault,
        DriveFault,
        DriveState,
        FrequencyConverter,
        DriveLog,
    }
}
