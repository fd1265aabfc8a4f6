using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

/// <summary>
/// What the usage reporter keeps between runs, as JSON in its state file: when it last gathered a
/// report and last tried to send, and the reports not yet sent.
/// </summary>
internal sealed class UsageState
{
    public DateTime LastCollectedUtc { get; set; }

    public DateTime LastSendAttemptUtc { get; set; }

    public List<ReportInfo> Reports { get; set; } = new List<ReportInfo>();

    /// <summary>Reads the state from the start of the stream; an empty stream gives a new state.</summary>
    internal static UsageState Read(Stream stream)
    {
        if (stream.Length == 0)
            return new UsageState();
        stream.Position = 0;
        byte[] bytes = new byte[stream.Length];
        int read = 0;
        while (read < bytes.Length)
            read += stream.Read(bytes, read, bytes.Length - read);
        return JsonSerializer.Deserialize<UsageState>(bytes) ?? new UsageState();
    }

    /// <summary>Writes the state over the stream's content; the stream stays open.</summary>
    internal void Write(Stream stream)
    {
        byte[] bytes = JsonSerializer.SerializeToUtf8Bytes(this);
        stream.Position = 0;
        stream.SetLength(0);
        stream.Write(bytes, 0, bytes.Length);
    }

    /// <summary>True when a report was already gathered on the same UTC day: one run a day does the work.</summary>
    internal bool IsUpToDate(DateTime now) => LastCollectedUtc.Date == now.Date;

    /// <summary>Drops the oldest reports beyond <paramref name="limit"/>.</summary>
    internal void ApplyLimit(int limit)
    {
        if (Reports.Count > limit)
            Reports.RemoveRange(0, Reports.Count - Math.Max(limit, 0));
    }

    /// <summary>True when the settings' interval has passed since the last attempt to send.</summary>
    internal bool ShouldSend(UsageSettings settings, DateTime now) => now - LastSendAttemptUtc >= TimeSpan.FromDays(settings.SendIntervalDays);
}
