using System;

namespace FendeVio.Core.Infrastructure.Theming
{
    /// <summary>
    /// The service under which the shell finds the ThemeManager; nothing in the repository calls
    /// through it, so it names no members.
    /// </summary>
    public interface IThemeManager
    {
    }

    /// <summary>Tells whether the operating system is in dark mode, and when that changes.</summary>
    public interface ISystemThemeProvider
    {
        bool IsSystemDark { get; }
        event EventHandler SystemThemeChanged;
    }

    public sealed class ThemeChangedEventArgs : EventArgs
    {
        public ThemeChangedEventArgs(ThemeMode mode, EffectiveTheme newTheme, EffectiveTheme oldTheme)
        {
            Mode = mode;
            NewTheme = newTheme;
            OldTheme = oldTheme;
        }

        public ThemeMode Mode { get; }
        public EffectiveTheme NewTheme { get; }
        public EffectiveTheme OldTheme { get; }
    }
}
