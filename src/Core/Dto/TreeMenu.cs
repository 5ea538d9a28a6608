/*
 * Describes one tree node, linked to its parent through ParentId and carrying an image kind, a
 * function code and a drive Id.
 */
namespace ConverterSetting.Core.Dto
{
    public class TreeMenu
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string ParentId { get; set; }
        public TreeType ImgIndex { get; set; }

        /// <summary>
        /// 功能码
        /// </summary>
        public string FunCode { get; set; }

        /// <summary>
        /// 驱动Id
        /// </summary>
        public int DriveId { get; set; }
    }
}
