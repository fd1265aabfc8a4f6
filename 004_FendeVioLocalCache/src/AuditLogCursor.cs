namespace FendeVio.LocalCache;

/// <summary>
/// Position of a change-log entry in the audit log.
/// </summary>
/// <param name="TimestampUtcTicks">UTC tick timestamp of the change-log entry.</param>
/// <param name="Id">Id of the change-log entry.</param>
public readonly record struct AuditLogCursor(long TimestampUtcTicks, string Id);
