using System.Collections.Generic;
using System.ComponentModel;

namespace ConverterSetting.Core.DataBase
{
    /// <summary>
    /// 功能码信息表
    /// </summary>
    public class FunCodeInfo
    {
        /// <summary>
        /// 组编号 与组表中的Key相一致
        /// </summary>
        public string groupNum { get; set; }

        /// <summary>
        /// 功能码主键
        /// </summary>
        public string funCode { get; set; }

        /// <summary>
        /// 以太网地址
        /// </summary>
        public string ethAddr { get; set; }

        /// <summary>
        /// 串口地址
        /// </summary>
        public string comAddr { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 默认值
        /// </summary>
        public string defaultVal { get; set; }

        /// <summary>
        /// 当前值
        /// </summary>
        public string currentValue { get; set; }
        /// <summary>
        /// 缩放比例
        /// </summary>
        public int scale { get; set; }

        /// <summary>
       /// 写入等级 0名 可任意读写 1名 运行时不可写 2名 只读 3名 可写不可读
       /// </summary>
        public WriteLevelEnums writeLevel { get; set; }

        /// <summary>
        /// 显示等级 0名 下拉 1名 十进制 2名 十六进制 3名 隐藏
        /// </summary>
        public ShowLevelEnums showLevel { get; set; }

        /// <summary>
        ///  写入等级信息
        /// </summary>
        public OptionInfo writeLevelInfo { get; set; }

        /// <summary>
        /// 显示等级信息
        /// </summary>
        public OptionInfo showLevelInfo { get; set; }

        /// <summary>
        /// 功能码选项 显示等级为下拉 显示
        /// </summary>
        public List< OptionInfo> options { get; set; }

        /// <summary>
        /// 最小值
        /// </summary>
        public string minVal { get; set; }

        /// <summary>
        /// 最大值
        /// </summary>
        public string maxVal { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public string unit { get; set; }

        /// <summary>
        /// 详情 最小单位的功能介绍
        /// </summary>
        public string details { get; set; }

        /// <summary>
        /// 描述 功能码详细描述 eg：读取电机位置的功能码详细描述是什么，如何使用位置功能码
        /// </summary>
        public string description { get; set; }

        /// <summary>
        /// 是否只读
        /// </summary>
        public bool isRead { get; set; }
        /// <summary>
        /// 是否可写
        /// </summary>
        public bool isEdit { get; set; }

    }

    /// <summary>
    /// 写入等级
    /// </summary>
    public enum WriteLevelEnums
    {
        /// <summary>
        /// The Description text is the label shown for this level; values 0 to 3 match the
        /// numbering in the writeLevel comment, so keep them in step when adding members.
        /// </summary>
        [Description("可任意读写")]
        ReadAndWriteUnlimite=0,
        /// <summary>
        /// Writable only while the drive is stopped.
        /// </summary>
        [Description("运行时不可写")]
        RuntimeUnWritable=1,
        /// <summary>
        /// Never written back to the drive.
        /// </summary>
        [Description("只读")]
        ReadOnly=2 ,
        /// <summary>
        /// Can be written but reading it back gives no usable value.
        /// </summary>
        [Description("可写不可读")]
        WritableAndUnreadable=3,
    }

    /// <summary>
    /// 显示等级
    /// </summary>
    public enum ShowLevelEnums
    {
        /// <summary>
        /// Values 0 to 3 match the numbering in the showLevel comment; the Description text is the
        /// display label.
        /// </summary>
        [Description("下拉显示")]
        DropDownDisplay=0,
        /// <summary>
        /// Shown as a plain decimal number.
        /// </summary>
        [Description("十进制显示")]
        DecimalDisplay=1,
        /// <summary>
        /// Shown in hexadecimal.
        /// </summary>
        [Description("十六进制显示")]
        HexaDecimalDisplay=2 ,
        /// <summary>
        /// Not shown at all.
        /// </summary>
        [Description("隐藏显示")]
        HideDisplay=3,
    }
}
