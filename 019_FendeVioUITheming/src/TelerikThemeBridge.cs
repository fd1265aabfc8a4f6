/*
 * Maps an effective theme onto Telerik's shared Windows8 palette by writing six fixed colors into
 * the singleton palette instance. Dark gets one color set and every other theme value gets the
 * light set. Callers must invoke Apply after each theme switch, because the palette keeps whatever
 * was written last.
 */
using System.Windows.Media;
using Telerik.Windows.Controls;
using FendeVio.Core.Infrastructure.Theming;

namespace FendeVio.UI.Theming
{
    /// <summary>
    /// Telerik does not read theme colors from <see cref="System.Windows.Application.Resources"/>.
    /// It expects you to mutate <see cref="Windows8Palette"/> at startup and after each switch;
    /// control presenters then re-read palette brushes and redraw.
    /// </summary>
    internal static class TelerikThemeBridge
    {
        public static void Apply(EffectiveTheme theme)
        {
            Windows8Palette palette = Windows8Palette.Palette;
            // Only Dark is matched explicitly; any other enum value, including Light, takes the
            // default branch and receives the light colors.
            switch (theme)
            {
                case EffectiveTheme.Dark:
                    ApplyDark(palette);
                    break;
                default:
                    ApplyLight(palette);
                    break;
            }
        }

        /// <summary>
        /// Writes the same six properties as ApplyDark, so a switch in either direction overwrites
        /// every color the other set wrote; a property set in only one of the two methods would
        /// keep its stale value after switching back.
        /// </summary>
        private static void ApplyLight(Windows8Palette p)
        {
            p.AccentColor = Color.FromRgb(0x1B, 0xA1, 0xE2);
            p.BasicColor = Color.FromRgb(0xCC, 0xCC, 0xCC);
            p.StrongColor = Color.FromRgb(0x33, 0x33, 0x33);
            p.MainColor = Color.FromRgb(0xFF, 0xFF, 0xFF);
            p.MarkerColor = Color.FromRgb(0x33, 0x33, 0x33);
            p.ValidationColor = Color.FromRgb(0xE5, 0x1C, 0x23);
        }

        private static void ApplyDark(Windows8Palette p)
        {
            p.AccentColor = Color.FromRgb(0x1E, 0x7C, 0xAA);
            p.BasicColor = Color.FromRgb(0x66, 0x66, 0x66);
            p.StrongColor = Color.FromRgb(0xE7, 0xE7, 0xE7);
            p.MainColor = Color.FromRgb(0x20, 0x20, 0x20);
            p.MarkerColor = Color.FromRgb(0xE1, 0xE1, 0xE1);
            p.ValidationColor = Color.FromRgb(0xFF, 0x4D, 0x4D);
        }
    }
}
