using FendeVio.LocalCache.Entities;

namespace FendeVio.LocalCache;

/// <summary>Per-dataset rolling window of immutable <see cref="Models.AuditRecordListItem"/> rows for the Events log.</summary>
public interface IAuditLogCache
{
    /// <summary>
    /// Returns the stored paging state for one dataset; a dataset with no saved state still yields
    /// a state object, never null.
    /// </summary>
    Task<AuditLogSyncState> GetSyncStateAsync(string datasetId, CancellationToken cancellationToken = default);

    /// <summary>
    /// Persists the state passed in, which carries its own dataset id, so no separate id argument
    /// is taken.
    /// </summary>
    Task SaveSyncStateAsync(AuditLogSyncState state, CancellationToken cancellationToken = default);

    /// <summary>
    /// Counts only the rows of the given dataset; other datasets sharing the store are excluded.
    /// </summary>
    Task<int> CountAsync(string datasetId, CancellationToken cancellationToken = default);

    /// <summary>
    /// Keyset page ordering matches server <c>GetAuditRecordsAsync</c>: SQLite stores UTC sort ticks (<c>MAX</c> for null) and <c>Id</c> for tie-break.
    /// </summary>
    /// <param name="collectionName">When non-null, restricts to the same collection filter as the server (<c>StringComparison.OrdinalIgnoreCase</c> equality).</param>
    /// <param name="entityId">When non-null, restricts to the same entity id filter as the server (ordinal equality).</param>
    Task<IReadOnlyList<Models.AuditRecordListItem>> PageAsync(
        string datasetId,
        int take,
        long? sinceUtcTicks,
        long? beforeUtcTicks,
        string? beforeId,
        string? collectionName,
        string? entityId,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Writes the given rows into the dataset's window; trimming is a separate step through
    /// TrimToNewestAsync.
    /// </summary>
    Task UpsertAsync(
        string datasetId,
        IReadOnlyList<Models.AuditRecordListItem> items,
        CancellationToken cancellationToken = default);

    /// <summary>Removes rows beyond <paramref name="keep"/>, oldest first (same UTC key as server page ordering).</summary>
    Task<AuditLogCursor?> TrimToNewestAsync(string datasetId, int keep, CancellationToken cancellationToken = default);

    /// <summary>Deletes every cached audit row for the dataset.</summary>
    Task DeleteDatasetAsync(string datasetId, CancellationToken cancellationToken = default);
}
