/*
 * Name and value pair used for dropdown options and level labels.
 */
namespace ConverterSetting.Core.DataBase
{
    public class OptionInfo
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
