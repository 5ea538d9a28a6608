namespace ConverterSetting
{
    /// <summary>
    /// One motor parameter that the factory test writes: its name, register address and value.
    /// </summary>
    public class ParameterConfig
    {
        public string Name { get; set; }

        public string Address { get; set; }

        public double Value { get; set; }
    }
}
