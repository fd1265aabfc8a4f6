using System;
using System.IO;
using System.Text.Json;

/// <summary>
/// The usage reporter's settings: whether reports are gathered, how many are kept, and how often
/// they are sent. They are kept as JSON beside the reporter's state and replaced by the server's
/// answer to each report sent; until then the defaults hold.
/// </summary>
internal sealed class UsageSettings
{
    private const string FileName = "usage-settings.json";

    /// <summary>
    /// Where usage reports are posted: this machine. Nothing is sent when nothing listens there
    /// (the post fails, is traced, and the reports stay queued).
    /// </summary>
    internal static Uri ServerAddress { get; set; } = new Uri("http://127.0.0.1:8767/");

    /// <summary>Whether reports are gathered and sent; when false only the session id is sent.</summary>
    public bool Enabled { get; set; } = true;

    /// <summary>The most reports kept while they wait to be sent.</summary>
    public int ReportLimit { get; set; } = 30;

    /// <summary>The days between two sends.</summary>
    public int SendIntervalDays { get; set; } = 7;

    internal int GetReportLimit() => ReportLimit;

    internal static UsageSettings Load(string folder)
    {
        string path = Path.Combine(folder, FileName);
        return File.Exists(path) ? Parse(File.ReadAllText(path)) : new UsageSettings();
    }

    /// <summary>Reads settings written as JSON; a field the text lacks keeps its default.</summary>
    internal static UsageSettings Parse(string json) => JsonSerializer.Deserialize<UsageSettings>(json) ?? new UsageSettings();

    internal void Save(string folder) => File.WriteAllText(Path.Combine(folder, FileName), JsonSerializer.Serialize(this));
}
