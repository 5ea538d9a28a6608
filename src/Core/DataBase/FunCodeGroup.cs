using ConverterSetting.Core.DataBase;

namespace ConverterSetting.Core.DataBase
{
    /// <summary>
    /// 功能码组表
    /// </summary>
    public class FunCodeGroup
    {
        /// <summary>
        /// 菜单组编号 主键
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// 名字
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }

    }
}
