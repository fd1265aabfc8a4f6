/*
 * Stores audit records and a per-dataset sync state (head and tail cursors plus a history-complete
 * flag) through an EF Core context factory. Each public method creates and disposes its own
 * context, so no tracked entities are shared between calls. UpsertAsync maps incoming list items
 * onto rows through Copy. PageAsync filters through Matching, pages newest-first by the (timestamp
 * ticks, id) pair and maps rows back through ToListItem. TrimToNewestAsync keeps only the newest
 * rows and reports the oldest kept position, while DeleteDatasetAsync removes a dataset's entries
 * and its sync state.
 */
using System.Text.Json;
using Microsoft.EntityFrameworkCore;
using FendeVio.LocalCache.Entities;
using FendeVio.Models;

namespace FendeVio.LocalCache;

public sealed class AuditLogCache : IAuditLogCache
{
    /// <summary>
    /// Copy serializes and ToListItem deserializes with these same options, so changing the naming
    /// policy would stop stored ChangesJson property names matching on read.
    /// </summary>
    private static readonly JsonSerializerOptions JsonOptions = new() { PropertyNamingPolicy = JsonNamingPolicy.CamelCase };
    private readonly IDbContextFactory<LocalCacheDbContext> _dbContextFactory;

    public AuditLogCache(IDbContextFactory<LocalCacheDbContext> dbContextFactory)
    {
        _dbContextFactory = dbContextFactory;
    }

    public async Task<AuditLogSyncState?> GetSyncStateAsync(string datasetId, CancellationToken cancellationToken = default)
    {
        await using var db = await _dbContextFactory.CreateDbContextAsync(cancellationToken);
        // Returns a detached object, or null when no state was ever saved for the dataset;
        // SaveSyncStateAsync copies its fields rather than attaching it.
        return await db.AuditLogSyncStates.AsNoTracking().FirstOrDefaultAsync(s => s.DatasetId == datasetId, cancellationToken);
    }

    public async Task SaveSyncStateAsync(AuditLogSyncState state, CancellationToken cancellationToken = default)
    {
        await using var db = await _dbContextFactory.CreateDbContextAsync(cancellationToken);
        // Loaded with tracking so the field assignments in the else branch are detected by
        // SaveChangesAsync.
        var existing = await db.AuditLogSyncStates.FirstOrDefaultAsync(s => s.DatasetId == state.DatasetId, cancellationToken);
        if (existing is null)
        {
            // A fresh entity is added instead of the caller's object, so that object never becomes
            // attached to this short-lived context.
            db.AuditLogSyncStates.Add(new AuditLogSyncState
            {
                DatasetId = state.DatasetId,
                HeadTicks = state.HeadTicks,
                HeadId = state.HeadId,
                TailTicks = state.TailTicks,
                TailId = state.TailId,
                HistoryComplete = state.HistoryComplete
            });
        }
        else
        {
            existing.HeadTicks = state.HeadTicks;
            existing.HeadId = state.HeadId;
            existing.TailTicks = state.TailTicks;
            existing.TailId = state.TailId;
            existing.HistoryComplete = state.HistoryComplete;
        }
        await db.SaveChangesAsync(cancellationToken);
    }

    public async Task<int> CountAsync(string datasetId, CancellationToken cancellationToken = default)
    {
        await using var db = await _dbContextFactory.CreateDbContextAsync(cancellationToken);
        return await db.AuditLogEntries.CountAsync(e => e.DatasetId == datasetId, cancellationToken);
    }

    public async Task<IReadOnlyList<AuditRecordListItem>> PageAsync(string datasetId, int take, long? sinceUtcTicks, long? beforeUtcTicks, string? beforeId, string? collectionName, string? entityId, CancellationToken cancellationToken = default)
    {
        await using var db = await _dbContextFactory.CreateDbContextAsync(cancellationToken);
        var query = Matching(db, datasetId, sinceUtcTicks, collectionName, entityId);
        // The keyset condition needs both parts; ticks without an id adds no filter. Before (100,
        // "b") it keeps (99, "z") and (100, "a") but drops (100, "b") and (100, "c").
        if (beforeUtcTicks.HasValue && !string.IsNullOrWhiteSpace(beforeId))
        {
            var ticks = beforeUtcTicks.Value;
            query = query.Where(e => e.TimestampUtcTicks < ticks || (e.TimestampUtcTicks == ticks && e.Id.CompareTo(beforeId) < 0));
        }
        // The sort order matches the keyset tuple, so the last row's ticks and id serve as the
        // next call's beforeUtcTicks and beforeId.
        var rows = await query.OrderByDescending(e => e.TimestampUtcTicks).ThenByDescending(e => e.Id).Take(take).ToListAsync(cancellationToken);
        return rows.Select(ToListItem).ToList();
    }

    public async Task UpsertAsync(string datasetId, IReadOnlyList<AuditRecordListItem> items, CancellationToken cancellationToken = default)
    {
        // An empty batch returns before any context is opened.
        if (items.Count == 0) return;
        await using var db = await _dbContextFactory.CreateDbContextAsync(cancellationToken);
        var ids = items.Select(i => i.Id).ToList();
        // A single query loads the batch's existing rows, keyed by Id, within this dataset only.
        var existing = await db.AuditLogEntries.Where(e => e.DatasetId == datasetId && ids.Contains(e.Id)).ToDictionaryAsync(e => e.Id, cancellationToken);
        foreach (var item in items)
        {
            if (!existing.TryGetValue(item.Id, out var row))
            {
                row = new AuditLogEntry { DatasetId = datasetId, Id = item.Id };
                db.AuditLogEntries.Add(row);
                // Recording the new row means a repeated Id later in the same batch updates this
                // row instead of adding a duplicate, so the last occurrence wins.
                existing[item.Id] = row;
            }
            Copy(item, row);
        }
        await db.SaveChangesAsync(cancellationToken);
    }

    public async Task<AuditLogCursor?> TrimToNewestAsync(string datasetId, int keep, CancellationToken cancellationToken = default)
    {
        if (keep < 1) throw new ArgumentOutOfRangeException(nameof(keep));
        await using var db = await _dbContextFactory.CreateDbContextAsync(cancellationToken);
        var count = await db.AuditLogEntries.CountAsync(e => e.DatasetId == datasetId, cancellationToken);
        // At or under the limit nothing is deleted and null is returned.
        if (count <= keep) return null;
        // Skip(keep - 1) selects the keep-th newest row. With keep = 3 and rows at ticks 50, 40,
        // 30 and 20, it selects the row at 30.
        var boundary = await db.AuditLogEntries.AsNoTracking().Where(e => e.DatasetId == datasetId).OrderByDescending(e => e.TimestampUtcTicks).ThenByDescending(e => e.Id).Skip(keep - 1).Select(e => new { e.TimestampUtcTicks, e.Id }).FirstAsync(cancellationToken);
        var ticks = boundary.TimestampUtcTicks;
        var id = boundary.Id;
        // Deletes rows strictly older than the boundary, so the boundary stays. In the example
        // only the row at 20 is removed and three remain. ExecuteDeleteAsync runs in the database
        // without loading rows.
        await db.AuditLogEntries.Where(e => e.DatasetId == datasetId && (e.TimestampUtcTicks < ticks || (e.TimestampUtcTicks == ticks && e.Id.CompareTo(id) < 0))).ExecuteDeleteAsync(cancellationToken);
        // The cursor is the position of the oldest row still kept.
        return new AuditLogCursor(ticks, id);
    }

    public async Task DeleteDatasetAsync(string datasetId, CancellationToken cancellationToken = default)
    {
        await using var db = await _dbContextFactory.CreateDbContextAsync(cancellationToken);
        await db.AuditLogEntries.Where(e => e.DatasetId == datasetId).ExecuteDeleteAsync(cancellationToken);
        await db.AuditLogSyncStates.Where(s => s.DatasetId == datasetId).ExecuteDeleteAsync(cancellationToken);
    }

    private static IQueryable<AuditLogEntry> Matching(LocalCacheDbContext db, string datasetId, long? sinceUtcTicks, string? collectionName, string? entityId)
    {
        var query = db.AuditLogEntries.AsNoTracking().Where(e => e.DatasetId == datasetId);
        // The lower bound is inclusive.
        if (sinceUtcTicks.HasValue) query = query.Where(e => e.TimestampUtcTicks >= sinceUtcTicks.Value);
        // The collection name compares ignoring case, as IAuditLogCache says (SQLite's NOCASE folds A-Z).
        if (!string.IsNullOrWhiteSpace(collectionName)) query = query.Where(e => EF.Functions.Collate(e.CollectionName, "NOCASE") == collectionName);
        // Blank or whitespace filters are treated as absent; the entity id must match exactly.
        if (!string.IsNullOrWhiteSpace(entityId)) query = query.Where(e => e.EntityId == entityId);
        return query;
    }

    private static void Copy(AuditRecordListItem item, AuditLogEntry row)
    {
        // Stored ticks are always UTC ticks, which is what PageAsync and TrimToNewestAsync
        // compare.
        row.TimestampUtcTicks = AsUtc(item.Timestamp).Ticks;
        row.CollectionName = item.CollectionName;
        row.EntityId = item.EntityId;
        row.UserId = item.UserId;
        // Stored as the enum's number, so ToListItem's cast back depends on AuditAction values
        // keeping their numbers.
        row.Action = (int)item.Action;
        row.Origin = item.Origin;
        row.ItemCount = item.ItemCount;
        row.DeltaTruncated = item.DeltaTruncated;
        row.FlattenFailed = item.FlattenFailed;
        // Null Changes are stored as an empty JSON array.
        row.ChangesJson = JsonSerializer.Serialize(item.Changes ?? [], JsonOptions);
    }

    /// <summary>
    /// Timestamp is rebuilt with Kind set to Utc, and a null deserialization result becomes an
    /// empty list.
    /// </summary>
    private static AuditRecordListItem ToListItem(AuditLogEntry row) => new()
    {
        Id = row.Id,
        Timestamp = new DateTime(row.TimestampUtcTicks, DateTimeKind.Utc),
        CollectionName = row.CollectionName,
        EntityId = row.EntityId,
        UserId = row.UserId,
        Action = (AuditAction)row.Action,
        Origin = row.Origin,
        ItemCount = row.ItemCount,
        DeltaTruncated = row.DeltaTruncated,
        FlattenFailed = row.FlattenFailed,
        Changes = JsonSerializer.Deserialize<List<AuditFieldChange>>(row.ChangesJson, JsonOptions) ?? []
    };

    /// <summary>
    /// Unspecified values are relabelled as UTC without shifting the clock, while Local values are
    /// converted.
    /// </summary>
    private static DateTime AsUtc(DateTime value) => value.Kind == DateTimeKind.Utc ? value : value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
}
