using System.Collections.Generic;

/// <summary>What the usage reporter posts: the schema version, the session id and the queued reports.</summary>
internal sealed class UsageReport
{
    public int SchemaVersion { get; set; }

    public string SessionId { get; set; }

    public List<ReportInfo> Reports { get; set; }
}
