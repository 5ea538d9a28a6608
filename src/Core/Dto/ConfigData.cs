/*
 * Pairs a display text with a value, both set by the constructor and still writable afterwards.
 */
namespace ConverterSetting.Core.Dto
{
    public class ConfigData
    {
        public ConfigData(string displayMember, string valueMember)
        {
            DisplayMember = displayMember;
            ValueMember = valueMember;
        }

        public string DisplayMember { get; set; }

        public string ValueMember { get; set; }
    }
}
