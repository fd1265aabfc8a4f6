using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Converters;

namespace FendeVio.Core.Infrastructure.Diagnostics;

/// <summary>
/// Persisted profile configuration for <see cref="DebugTracer"/>: per-category
/// enable flags plus the file-output toggle. Serialized to JSON under
/// %appdata%\ValvoTec\FendeVio\16.0\debugtracer.json.
/// </summary>
public class DebugTracerConfig
{
    private const string AppDataFolder = @"%appdata%\ValvoTec\FendeVio\16.0";

    private static readonly object _lock = new();
    private static DebugTracerConfig _instance;

    /// <summary>
    /// The loaded configuration, lazily loaded on first access. Thread-safe.
    /// </summary>
    public static DebugTracerConfig Instance
    {
        get
        {
            // Double-checked lock: the unlocked check avoids locking once loaded, and ??= inside
            // the lock stops two threads both loading.
            if (_instance is null)
            {
                lock (_lock)
                {
                    _instance ??= Load();
                }
            }

            return _instance;
        }
    }

    private static string ConfigFilePath =>
        Path.Combine(System.Environment.ExpandEnvironmentVariables(AppDataFolder), "debugtracer.json");

    /// <summary>
    /// Per-category enable flags keyed by category name.
    /// </summary>
    public Dictionary<string, bool> Categories { get; set; } = new();

    /// <summary>
    /// File-output toggle, persisted with the configuration.
    /// </summary>
    public bool WriteToFile { get; set; }

    /// <summary>
    /// Raised when categories change or the configuration is reloaded.
    /// </summary>
    public static event System.EventHandler ConfigChanged;

    public DebugTracerConfig()
    {
        WriteToFile = false;
        // Seeds one entry per enum member, so a fresh config lists every category as off.
        foreach (DebugCategory cat in System.Enum.GetValues(typeof(DebugCategory)).Cast<DebugCategory>())
        {
            Categories[cat.ToString()] = GetDefaultForCategory(cat);
        }
    }

    /// <summary>
    /// Default enable state for a category; every category starts off.
    /// </summary>
    private static bool GetDefaultForCategory(DebugCategory category)
    {
        return false;
    }

    /// <summary>
    /// True when the category is enabled.
    /// </summary>
    public bool IsEnabled(DebugCategory category)
    {
        string key = category.ToString();
        // A category missing from the dictionary reads as disabled.
        return Categories.TryGetValue(key, out var enabled) && enabled;
    }

    /// <summary>
    /// Enables or disables a single category and raises <see cref="ConfigChanged"/>.
    /// </summary>
    public void SetEnabled(DebugCategory category, bool enabled)
    {
        Categories[category.ToString()] = enabled;
        // The event is static, so handlers hear changes from any instance, not only Instance.
        ConfigChanged?.Invoke(this, System.EventArgs.Empty);
    }

    /// <summary>
    /// Enables every category and raises <see cref="ConfigChanged"/>.
    /// </summary>
    public void EnableAll()
    {
        foreach (DebugCategory cat in System.Enum.GetValues(typeof(DebugCategory)).Cast<DebugCategory>())
        {
            Categories[cat.ToString()] = true;
        }
        ConfigChanged?.Invoke(this, System.EventArgs.Empty);
    }

    /// <summary>
    /// Disables every category and raises <see cref="ConfigChanged"/>.
    /// </summary>
    public void DisableAll()
    {
        foreach (DebugCategory cat in System.Enum.GetValues(typeof(DebugCategory)).Cast<DebugCategory>())
        {
            Categories[cat.ToString()] = false;
        }
        ConfigChanged?.Invoke(this, System.EventArgs.Empty);
    }

    /// <summary>
    /// Loads the JSON file from disk, merging in any new categories that were added to the software.
    /// </summary>
    public static DebugTracerConfig Load()
    {
        try
        {
            if (File.Exists(ConfigFilePath))
            {
                string json = File.ReadAllText(ConfigFilePath);
                // Newtonsoft reuses the existing dictionary, so categories the constructor seeded
                // but the file omits stay present with their defaults.
                var config = Newtonsoft.Json.JsonConvert.DeserializeObject<DebugTracerConfig>(json);
                if (config != null)
                {
                    var changed = false;
                    foreach (DebugCategory cat in System.Enum.GetValues(typeof(DebugCategory)).Cast<DebugCategory>())
                    {
                        string name = cat.ToString();
                        // Normally every category is already present after deserializing, so this
                        // merge catches only cases where the file left the dictionary null-free
                        // but reduced.
                        if (!config.Categories.ContainsKey(name))
                        {
                            config.Categories[name] = GetDefaultForCategory(cat);
                            changed = true;
                        }
                    }
                    if (changed)
                    {
                        // Writes back only when something was added, so an unchanged file is not
                        // rewritten on every load.
                        config.Save();
                    }
                    return config;
                }
            }
        }
        catch (System.Exception)
        {
            // Ignore config load issues, but keep the existing file untouched
            return new DebugTracerConfig();
        }

        // Fall back to defaults and write them to disk.
        var defaults = new DebugTracerConfig();
        defaults.Save();
        return defaults;
    }

    /// <summary>
    /// Saves the current configuration to its JSON file.
    /// </summary>
    public void Save()
    {
        try
        {
            string? dir = Path.GetDirectoryName(ConfigFilePath);
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }

            // StringEnumConverter affects only enum-typed values; category keys are already
            // strings.
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented, new Newtonsoft.Json.JsonSerializerSettings
            {
                Converters = new System.Collections.Generic.List<Newtonsoft.Json.JsonConverter>
                {
                    new StringEnumConverter()
                }
            });
            // Failures here, such as a read-only folder, are swallowed so a failed save never
            // stops the caller.
            File.WriteAllText(ConfigFilePath, json);
        }
        catch (System.Exception)
        {
            // Ignore config save issues
        }
    }

    /// <summary>
    /// Force reload from disk and update the Instance.
    /// </summary>
    public static void Reload()
    {
        lock (_lock)
        {
            // Replaces the instance even when already loaded, so holders of the old reference keep
            // stale settings.
            _instance = Load();
        }
        // Raised outside the lock so handlers can read Instance without deadlocking.
        ConfigChanged?.Invoke(_instance, System.EventArgs.Empty);
    }
}
