namespace ConverterSetting.Core.DataBase
{
    /// <summary>
    /// 上传下载
    /// </summary>
    public class FunCodeResponse
    {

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
        /// 设定值
        /// </summary>
        public string setValue { get; set; }
        /// <summary>
        /// 缩放比例
        /// </summary>
        public string scale { get; set; }

        /// <summary>
       /// 写入等级 0名 可任意读写 1名 运行时不可写 2名 只读 3名 可写不可读
       /// </summary>
        public string writeLevel { get; set; }

        /// <summary>
        /// 显示等级 0名 下拉 1名 十进制 2名 十六进制 3名 隐藏
        /// </summary>
        public string showLevel { get; set; }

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


    }
}
