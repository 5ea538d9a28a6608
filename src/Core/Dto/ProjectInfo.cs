using System.Collections.Generic;

namespace ConverterSetting.Core.Dto
{
    /// <summary>
    /// Groups a project's identity with the drives it contains; Drives is not initialised here, so
    /// it stays null until assigned.
    /// </summary>
    public class ProjectInfo
    {
        /// <summary>
        /// 项目编号
        /// </summary>
        public string ProjectId { get; set; }

        /// <summary>
        /// 项目名称 
        /// </summary>
        public string ProjectName { get; set; }

        /// <summary>
        /// 驱动列表
        /// </summary>
        public List<DriveInfo> Drives { get; set; }
    }
}
