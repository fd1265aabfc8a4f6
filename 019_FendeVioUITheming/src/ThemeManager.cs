/*
 * Keeps the application's light or dark look in step with a chosen mode. Initialize reads the
 * persisted mode from Theme.json, resolves it (System asks the provider) and applies it once
 * without animation or event. SetMode persists and applies with animation, and provider
 * notifications reapply only while the mode is System. Applying a theme loads the palette XAML,
 * merges its values into Application.Resources (animating existing unfrozen solid brushes),
 * updates the Telerik palette, reloads opted-in merged dictionaries and swaps the color picker's
 * brush dictionary. _mode and _effectiveTheme are the shared state every step reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Newtonsoft.Json;
using FendeVio.Core.Infrastructure.Theming;

namespace FendeVio.UI.Theming
{
    public sealed class ThemeManager : IThemeManager
    {
        private const string LightThemeSource = "pack://application:,,,/FendeVio.UI.Theming;component/Themes/DefaultTheme.xaml";
        private const string DarkThemeSource = "pack://application:,,,/FendeVio.UI.Theming;component/Themes/DarkTheme.xaml";
        private const string ThemeSettingsFileName = "Theme.json";
        private const string ColorPickerLightBrushesSource = "pack://application:,,,/ColorPickerLib;component/Themes/LightBrushs.xaml";
        private const string ColorPickerDarkBrushesSource = "pack://application:,,,/ColorPickerLib;component/Themes/DarkBrushs.xaml";
        /// <summary>
        /// A merged dictionary that has a Source and whose lookup of this key yields true is
        /// reloaded from that Source on every apply instead of being edited in place.
        /// </summary>
        private const string RecreateOnThemeChangeKey = "FendeVio.Resources.RecreateOnThemeChange";
        private static readonly Duration TransitionDuration = new Duration(TimeSpan.FromMilliseconds(300));

        private readonly ISystemThemeProvider _systemThemeProvider;
        private readonly string _themeSettingsFilePath;

        /// <summary>
        /// Starts as Light, so before Initialize this is reported as the old theme and compared
        /// against the target.
        /// </summary>
        private EffectiveTheme _effectiveTheme = EffectiveTheme.Light;
        private bool _initialized;
        private ThemeMode _mode = ThemeMode.System;

        /// <summary>
        /// Subscribes immediately, so a system change arriving before Initialize is handled with
        /// the default System mode.
        /// </summary>
        public ThemeManager(ISystemThemeProvider systemThemeProvider, string appDataFolder)
        {
            _systemThemeProvider = systemThemeProvider;
            _themeSettingsFilePath = BuildThemeSettingsPath(appDataFolder);
            _systemThemeProvider.SystemThemeChanged += OnSystemThemeChanged;
        }

        public ThemeMode Mode => _mode;

        public EffectiveTheme EffectiveTheme => _effectiveTheme;

        public event EventHandler<ThemeChangedEventArgs> ThemeChanged;

        /// <summary>
        /// Sets _initialized before applying, so the non-animated first apply always runs the full
        /// reload rather than ApplyTheme's same-theme shortcut.
        /// </summary>
        public void Initialize()
        {
            if (_initialized)
            {
                return;
            }
            _initialized = true;

            _mode = LoadPersistedMode();
            ApplyTheme(Resolve(_mode), animate: false, raiseEvent: false);
        }

        /// <summary>
        /// Persists and applies even when the mode is unchanged; switching from System to Dark
        /// while already dark skips the reload but still raises ThemeChanged so listeners see the
        /// new mode.
        /// </summary>
        public void SetMode(ThemeMode mode)
        {
            _mode = mode;
            PersistMode(mode);
            ApplyTheme(Resolve(mode), animate: true, raiseEvent: true);
        }

        private void OnSystemThemeChanged(object sender, EventArgs e)
        {
            if (_mode != ThemeMode.System)
            {
                return;
            }
            ApplyTheme(Resolve(_mode), animate: true, raiseEvent: true);
        }

        /// <summary>
        /// The default branch covers values outside the enum's named members, such as a number read
        /// from the settings file, and yields Light.
        /// </summary>
        private EffectiveTheme Resolve(ThemeMode mode)
        {
            switch (mode)
            {
                case ThemeMode.Light:
                    return EffectiveTheme.Light;
                case ThemeMode.Dark:
                    return EffectiveTheme.Dark;
                case ThemeMode.System:
                    return _systemThemeProvider.IsSystemDark ? EffectiveTheme.Dark : EffectiveTheme.Light;
                default:
                    return EffectiveTheme.Light;
            }
        }

        private void ApplyTheme(EffectiveTheme target, bool animate, bool raiseEvent)
        {
            Application application = Application.Current;
            if (application == null)
            {
                return;
            }

            EffectiveTheme oldEffective = _effectiveTheme;
            // After initialization an animated request for the current theme skips reloading; the
            // event, when requested, then carries the same value as old and new. Non-animated
            // calls never take this path.
            if (_initialized && oldEffective == target && animate)
            {
                if (raiseEvent)
                {
                    RaiseThemeChanged(oldEffective);
                }
                return;
            }

            string paletteSource = target == EffectiveTheme.Dark ? DarkThemeSource : LightThemeSource;
            ResourceDictionary targetPalette = LoadPaletteDictionary(paletteSource);
            // A palette that fails to load aborts the whole switch: resources, Telerik colors and
            // _effectiveTheme stay as they were and no event is raised.
            if (targetPalette == null)
            {
                return;
            }

            ResourceDictionary rootResources = application.Resources;

            // First switch cannot animate — brushes do not exist yet. We still go
            // through ApplyPaletteToResources so the first switch materializes real brushes.
            ApplyPaletteToResources(rootResources, targetPalette, animate);

            // Push the same palette into Telerik — without this, Telerik controls keep
            // their built-in default theme and ignore our bindings.
            TelerikThemeBridge.Apply(target);

            // Dictionaries that opted into recreate-on-theme-change (e.g. Ribbon) cannot
            // be mutated in place — Telerik captures converted values at construction.
            RecreateOptedInDictionaries(rootResources);

            // Color picker library has its own MergedDictionaries ordering and must match
            // the active theme for contrast of indicators.
            SwapColorPickerBrushDictionary(rootResources, target);

            // Updated only after every step so RaiseThemeChanged reads the new theme here while
            // receiving the previous one as an argument.
            _effectiveTheme = target;

            if (raiseEvent)
            {
                RaiseThemeChanged(oldEffective);
            }
        }

        /// <summary>
        /// Only keys defined directly in the palette dictionary are enumerated; solid brushes keep
        /// their instance where possible, every other value replaces the root entry.
        /// </summary>
        private static void ApplyPaletteToResources(
            ResourceDictionary rootResources,
            ResourceDictionary targetPalette,
            bool animate)
        {
            foreach (object rawKey in EnumerateKeys(targetPalette))
            {
                object targetValue = targetPalette[rawKey];
                if (targetValue is SolidColorBrush targetBrush)
                {
                    SetSolidColorBrush(
                        rootResources,
                        rawKey,
                        targetBrush.Color,
                        animate);
                }
                else
                {
                    // Non-brush resources (gradients, cursors, doubles, CornerRadius, ...)
                    // are reassigned wholesale.
                    rootResources[rawKey] = targetValue;
                }
            }
        }

        /// <summary>
        /// Three outcomes: equal color does nothing; an unfrozen brush animated in place keeps its
        /// instance so every consumer holding it fades; otherwise a new brush is stored.
        /// Replacements are unfrozen, so a brush replaced on the first switch can be animated on
        /// the next one.
        /// </summary>
        private static void SetSolidColorBrush(ResourceDictionary rootResources, object name, Color value, bool animate)
        {
            SolidColorBrush existing = rootResources[name] as SolidColorBrush;
            if (existing != null && existing.Color == value)
            {
                return;
            }

            if (existing != null && !existing.IsFrozen && animate)
            {
                ColorAnimation animation = new ColorAnimation
                {
                    From = existing.Color,
                    To = value,
                    Duration = TransitionDuration
                };
                existing.BeginAnimation(SolidColorBrush.ColorProperty, animation);
            }
            else
            {
                SolidColorBrush replacement = new SolidColorBrush(value);
                rootResources[name] = replacement;
            }
        }

        /// <summary>
        /// Targets are collected before any replacement so the recursive walk never reads merged
        /// collections that are being edited.
        /// </summary>
        private static void RecreateOptedInDictionaries(ResourceDictionary rootResources)
        {
            var recreateTargets = new List<(ResourceDictionary Owner, int Index, Uri Source)>();
            CollectRecreateTargets(rootResources, recreateTargets);

            foreach (var item in recreateTargets)
            {
                // An index past the current count is skipped instead of throwing.
                if (item.Owner.MergedDictionaries.Count <= item.Index)
                {
                    continue;
                }

                item.Owner.MergedDictionaries[item.Index] = new ResourceDictionary
                {
                    Source = item.Source
                };
            }
        }

        /// <summary>
        /// Depth-first walk; an opted-in dictionary is recorded with its owner and position, and
        /// its own merged dictionaries are not searched.
        /// </summary>
        private static void CollectRecreateTargets(
            ResourceDictionary parent,
            List<(ResourceDictionary, int, Uri)> output)
        {
            for (int i = 0; i < parent.MergedDictionaries.Count; i++)
            {
                ResourceDictionary child = parent.MergedDictionaries[i];
                bool optedIn = child.Source != null
                               && child[RecreateOnThemeChangeKey] is bool flag
                               && flag;

                if (optedIn)
                {
                    output.Add((parent, i, child.Source));
                    continue;
                }

                CollectRecreateTargets(child, output);
            }
        }

        /// <summary>
        /// Example: target Dark while the found source ends in LightBrushs.xaml gives currentlyDark
        /// false, so the entry is replaced with the dark pack URI. With no matching dictionary the
        /// call does nothing.
        /// </summary>
        private static void SwapColorPickerBrushDictionary(ResourceDictionary rootResources, EffectiveTheme target)
        {
            bool darkIsRequested = target == EffectiveTheme.Dark;
            (ResourceDictionary Owner, int Index, Uri Source)? found = FindColorPickerBrushDictionary(rootResources);
            if (!found.HasValue)
            {
                return;
            }

            (ResourceDictionary Owner, int Index, Uri CurrentSource) location = found.Value;
            bool currentlyDark = location.CurrentSource.OriginalString
                .EndsWith("DarkBrushs.xaml", StringComparison.OrdinalIgnoreCase);

            if (darkIsRequested == currentlyDark)
            {
                return;
            }

            if (location.Owner.MergedDictionaries.Count <= location.Index)
            {
                return;
            }

            Uri targetUri = new Uri(
                darkIsRequested ? ColorPickerDarkBrushesSource : ColorPickerLightBrushesSource,
                UriKind.Absolute);

            // Replace the dictionary rather than mutating it in place so that the
            // color picker's brush keys resolve to the active theme.
            location.Owner.MergedDictionaries[location.Index] = new ResourceDictionary
            {
                Source = targetUri
            };
        }

        /// <summary>
        /// Pre-order depth-first search: each child is tested before its descendants, and only the
        /// first match is returned.
        /// </summary>
        private static (ResourceDictionary, int, Uri)? FindColorPickerBrushDictionary(ResourceDictionary parent)
        {
            for (int i = 0; i < parent.MergedDictionaries.Count; i++)
            {
                ResourceDictionary child = parent.MergedDictionaries[i];
                if (IsColorPickerBrushDictionary(child.Source))
                {
                    return (parent, i, child.Source);
                }

                (ResourceDictionary, int, Uri)? nested = FindColorPickerBrushDictionary(child);
                if (nested.HasValue)
                {
                    return nested;
                }
            }
            return null;
        }

        /// <summary>
        /// Case-insensitive: the library name may appear anywhere in the URI, but the file name
        /// must end the string.
        /// </summary>
        private static bool IsColorPickerBrushDictionary(Uri source)
        {
            if (source == null)
            {
                return false;
            }
            string uri = source.OriginalString;
            return uri.IndexOf("ColorPickerLib", StringComparison.OrdinalIgnoreCase) >= 0
                   && (uri.EndsWith("LightBrushs.xaml", StringComparison.OrdinalIgnoreCase)
                       || uri.EndsWith("DarkBrushs.xaml", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Setting Source loads the XAML synchronously; a bad URI, missing resource or parse error
        /// all give null, which ApplyTheme treats as abort.
        /// </summary>
        private static ResourceDictionary LoadPaletteDictionary(string source)
        {
            try
            {
                return new ResourceDictionary { Source = new Uri(source, UriKind.Absolute) };
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns a separate list, so the loop in ApplyPaletteToResources does not iterate the
        /// palette's live Keys collection.
        /// </summary>
        private static IEnumerable<object> EnumerateKeys(ResourceDictionary dictionary)
        {
            var keys = new List<object>(dictionary.Count);
            foreach (object key in dictionary.Keys)
            {
                keys.Add(key);
            }
            return keys;
        }

        /// <summary>
        /// Reads _mode and _effectiveTheme at call time, so it must run after _effectiveTheme is
        /// updated.
        /// </summary>
        private void RaiseThemeChanged(EffectiveTheme oldEffective)
        {
            ThemeChanged?.Invoke(this, new ThemeChangedEventArgs(_mode, _effectiveTheme, oldEffective));
        }

        private ThemeMode LoadPersistedMode()
        {
            try
            {
                if (!File.Exists(_themeSettingsFilePath))
                {
                    // With no saved file, as with a file that cannot be read or parsed, the mode
                    // falls back to System.
                    return ThemeMode.System;
                }
                string json = File.ReadAllText(_themeSettingsFilePath);
                // No enum converter is configured, so Mode is stored as a number; a number outside
                // the named values is passed on and Resolve maps it to Light, while an invalid
                // shape throws and is caught below.
                PersistedThemeSettings persisted = JsonConvert.DeserializeObject<PersistedThemeSettings>(json);
                // A file containing only "null" deserialises to null and also gives System, as does
                // a file without a Mode property through the class default.
                return persisted?.Mode ?? ThemeMode.System;
            }
            catch
            {
                return ThemeMode.System;
            }
        }

        /// <summary>
        /// Writes the whole file each time, creating the folder first; a bare file name yields an
        /// empty directory and skips creation.
        /// </summary>
        private void PersistMode(ThemeMode mode)
        {
            try
            {
                string directory = Path.GetDirectoryName(_themeSettingsFilePath);
                if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }
                string json = JsonConvert.SerializeObject(new PersistedThemeSettings { Mode = mode });
                File.WriteAllText(_themeSettingsFilePath, json);
            }
            catch
            {
                // Theme persistence is best-effort: a failed save must not block the UI.
            }
        }

        /// <summary>
        /// Environment variables are expanded first, so "%APPDATA%\App" becomes the user's roaming
        /// folder plus "\App\Theme.json"; a null folder throws from the constructor.
        /// </summary>
        private static string BuildThemeSettingsPath(string appDataFolder)
        {
            string expanded = Environment.ExpandEnvironmentVariables(appDataFolder);
            return Path.Combine(expanded, ThemeSettingsFileName);
        }

        /// <summary>
        /// The default makes a file without a Mode property load as System.
        /// </summary>
        private sealed class PersistedThemeSettings
        {
            public ThemeMode Mode { get; set; } = ThemeMode.System;
        }
    }
}
