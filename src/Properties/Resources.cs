using System.Drawing;
using System.IO;

namespace FirmwareUpdateLib.Properties
{
    /// <summary>
    /// The marks shown on PB1 to PB12. Check.png and Uncheck.png are blank placeholder images
    /// until the real art is supplied. Each read gives a new image, because ClearImage disposes
    /// the ones it clears.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap Check
        {
            get { return Load("Check.png"); }
        }

        internal static Bitmap Uncheck
        {
            get { return Load("Uncheck.png"); }
        }

        private static Bitmap Load(string name)
        {
            using (Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("FirmwareUpdateLib.Resources." + name))
            using (Image image = Image.FromStream(stream))
            {
                return new Bitmap(image);
            }
        }
    }
}
