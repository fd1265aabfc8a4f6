using System;

namespace FendeVio.Core.Infrastructure.Theming
{
    public interface IThemeManager
    {
        ThemeMode Mode { get; }
        EffectiveTheme EffectiveTheme { get; }
        event EventHandler<ThemeChangedEventArgs> ThemeChanged;
        void Initialize();
        void SetMode(ThemeMode mode);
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
