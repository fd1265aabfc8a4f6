using System;
using Microsoft.Win32;
using FendeVio.Core.Infrastructure.Theming;

namespace FendeVio.UI.Theming
{
    /// <summary>
    /// Watches Windows 10/11 personalization registry changes and reports whether the
    /// system is currently in dark mode (AppsUseLightTheme = 0).
    /// </summary>
    /// <remarks>
    /// Thread-handle note: <see cref="SystemEvents.UserPreferenceChanged"/> runs on the
    /// thread that owns its hidden window — construct this watcher on the UI thread (or a
    /// thread that pumps messages) for reliable notifications.
    /// </remarks>
    public sealed class SystemThemeWatcher : ISystemThemeProvider, IDisposable
    {
        private const string PersonalizeKey = @"Software\Microsoft\Windows\CurrentVersion\Themes\Personalize";
        private const string AppsUseLightThemeValue = "AppsUseLightTheme";

        private bool _isDark;
        private bool _disposed;

        public SystemThemeWatcher()
        {
            // The value is read once here, so IsSystemDark is correct before the first preference
            // change arrives.
            _isDark = ReadIsDarkFromRegistry();
            SystemEvents.UserPreferenceChanged += OnUserPreferenceChanged;
        }

        public bool IsSystemDark => _isDark;

        public event EventHandler SystemThemeChanged;

        private void OnUserPreferenceChanged(object sender, UserPreferenceChangedEventArgs e)
        {
            // The light/dark switch shows up under the General category, and other categories are
            // ignored so the registry is not reread for them.
            if (e.Category != UserPreferenceCategory.General)
            {
                return;
            }

            bool wasDark = _isDark;
            bool nowDark = ReadIsDarkFromRegistry();
            // Repeated General notifications that leave the setting unchanged raise no event, so
            // listeners only see real flips.
            if (nowDark == wasDark)
            {
                return;
            }

            _isDark = nowDark;
            SystemThemeChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// A missing key, a missing value, a non-integer value or any read failure all count as
        /// light. Only an integer 0 means dark.
        /// </summary>
        private static bool ReadIsDarkFromRegistry()
        {
            try
            {
                using RegistryKey key = Registry.CurrentUser.OpenSubKey(PersonalizeKey);
                if (key == null)
                {
                    return false;
                }
                object raw = key.GetValue(AppsUseLightThemeValue);
                if (raw is int i)
                {
                    return i == 0;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        public void Dispose()
        {
            if (_disposed)
            {
                return;
            }
            _disposed = true;
            // Unhooking the static event is required, because otherwise SystemEvents keeps this
            // instance reachable and keeps calling it.
            SystemEvents.UserPreferenceChanged -= OnUserPreferenceChanged;
        }
    }
}
