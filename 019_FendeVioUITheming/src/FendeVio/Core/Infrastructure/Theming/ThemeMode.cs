namespace FendeVio.Core.Infrastructure.Theming
{
    /// <summary>The theme the user chose: follow the system, or a fixed light or dark theme.</summary>
    public enum ThemeMode
    {
        System,
        Light,
        Dark
    }

    /// <summary>The theme actually applied once <see cref="ThemeMode.System"/> is resolved.</summary>
    public enum EffectiveTheme
    {
        Light,
        Dark
    }
}
