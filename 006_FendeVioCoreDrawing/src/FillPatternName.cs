using FendeVio.Models;

namespace FendeVio.Core.Drawing;

/// <summary>
/// Maps glass and panel fill values to the hatch pattern names used on
/// the drawing document. "OUTLINE" selects no hatch fill.
/// </summary>
public static class FillPatternName {
    public const string OutlineOnly = "OUTLINE";

    /// <summary>
    /// Resolves the hatch pattern for a glass fill.
    /// <see cref="FillPatterns.InheritFromSettings"/> defers to the
    /// settings GlassPattern; absent settings fall back to solid.
    /// </summary>
    public static string For(FillPatterns fill, RoamingDrawingSettings? settings) {
        if (fill == FillPatterns.InheritFromSettings) {
            // Settings whose GlassPattern is itself InheritFromSettings fall to the default arm
            // and resolve to SOLID.
            fill = settings?.GlassPattern ?? FillPatterns.Solid;
        }
        return fill switch {
            FillPatterns.Solid => "SOLID",
            FillPatterns.Crosshatch => "CrossHatchPattern",
            FillPatterns.Diagonal => "DiagonalPattern",
            FillPatterns.Dots => "DotPattern",
            FillPatterns.Nothing => OutlineOnly,
            _ => "SOLID"
        };
    }

    /// <summary>
    /// Maps a panel infill type to its line-hatch name ("CONC"/"BLOCK"/
    /// "BRICK"), or null for PanelInfill.Nothing.
    /// </summary>
    public static string? For(PanelInfill fill) => fill switch {
        PanelInfill.Nothing => null,
        PanelInfill.Conc => "CONC",
        PanelInfill.Block => "BLOCK",
        PanelInfill.Brick => "BRICK",
        _ => null
    };
}
