// Stand-in for Telerik UI for WPF (not served by NuGet): the Office2013 theme palette with its font settings.
using System.Windows.Media;

namespace Telerik.Windows.Controls
{
    public class Office2013Palette
    {
        public enum ColorVariation
        {
            White
        }

        private static readonly Office2013Palette palette = new Office2013Palette();

        public static Office2013Palette Palette
        {
            get { return palette; }
        }

        public ColorVariation Variation { get; private set; }

        public FontFamily FontFamily { get; set; } = new FontFamily("Segoe UI");

        public double FontSize { get; set; } = 15;

        public double FontSizeL { get; set; } = 24;

        public static void LoadPreset(ColorVariation preset)
        {
            palette.Variation = preset;
        }
    }
}
