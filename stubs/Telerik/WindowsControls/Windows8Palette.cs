// Stand-in for the process-wide colour palette of the WPF control library that 019's
// TelerikThemeBridge recolours (not served by the NuGet proxy): one shared instance whose six
// colours the theme manager sets; controls of that library are not part of this repository.
using System.Windows.Media;

namespace Telerik.Windows.Controls
{
    public sealed class Windows8Palette
    {
        public static Windows8Palette Palette { get; } = new Windows8Palette();

        public Color AccentColor { get; set; }
        public Color BasicColor { get; set; }
        public Color StrongColor { get; set; }
        public Color MainColor { get; set; }
        public Color MarkerColor { get; set; }
        public Color ValidationColor { get; set; }
    }
}
