/*
 * Converts between setting strings and SvgColorMode. Parse ignores case but does not trim, and
 * null or any unknown text gives EntityColors. ToSettingValue maps each mode back to its lowercase
 * setting, so "Paper" round-trips to "paper".
 */
namespace FendeVio.Core.Drawing;

public static class SvgColorModes {
    public const string EntitySetting = "entity";
    public const string PaperSetting = "paper";
    public const string MonoSetting = "mono";

    public static SvgColorMode Parse(string? value) =>
        value?.ToLowerInvariant() switch {
            PaperSetting => SvgColorMode.PaperInk,
            MonoSetting => SvgColorMode.Monochrome,
            _ => SvgColorMode.EntityColors
        };

    public static string ToSettingValue(SvgColorMode mode) => mode switch {
        SvgColorMode.PaperInk => PaperSetting,
        SvgColorMode.Monochrome => MonoSetting,
        _ => EntitySetting
    };
}
