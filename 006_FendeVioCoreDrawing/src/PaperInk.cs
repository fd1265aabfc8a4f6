using System;
using System.Drawing;

namespace FendeVio.Core.Drawing;

/// <summary>
/// Adjusts colours for drawing on white paper: pale greys become black
/// and other pale colours are darkened to a fixed luma, so near-white
/// entities do not vanish.
/// </summary>
internal static class PaperInk {
    private const double PaleLuma = 0.55;   // at or below this the colour is kept as picked
    private const double InkLuma = 0.42;   // luma after darkening (mid grey)
    private const float GreySaturation = 0.15f;   // below this a pale colour is drawn black

    public static Color ForWhitePaper(Color color) {
        double luma = Luma(color);
        // Colours with luma 0.55 or less are dark enough to keep unchanged.
        if (luma <= PaleLuma) {
            return color;
        }

        // Near-grey pale colours go to black instead of a muddy grey.
        bool grey = color.GetSaturation() < GreySaturation;
        if (grey) {
            return Color.Black;
        }

        // Scales every channel by the same factor so the hue is kept and luma lands at 0.42. For
        // example luma 0.84 halves each channel. Alpha is kept.
        double k = InkLuma / luma;
        return Color.FromArgb(color.A,
            Channel(color.R * k), Channel(color.G * k), Channel(color.B * k));
    }

    /// <summary>
    /// Rec. 601 luma weights, normalised to the range 0 to 1.
    /// </summary>
    private static double Luma(Color color) =>
        (0.299 * color.R + 0.587 * color.G + 0.114 * color.B) / 255.0;

    private static int Channel(double value) =>
        Math.Clamp((int)Math.Round(value), 0, 255);
}
