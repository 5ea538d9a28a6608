using System.Drawing;

namespace ConverterSetting.Properties
{
    /// <summary>
    /// The program's images, embedded from this folder: green and grey are the status lamps of
    /// DriveStateUserControl (blank placeholders in those two colours).
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap green { get; } = Load("green.png");

        internal static Bitmap grey { get; } = Load("grey.png");

        private static Bitmap Load(string name)
        {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("ConverterSetting.Properties." + name));
        }
    }
}
