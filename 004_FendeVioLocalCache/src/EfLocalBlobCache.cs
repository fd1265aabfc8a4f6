/*
 * Stores and retrieves byte blobs in the local database, each identified by a cache key and
 * category pair. Every call opens its own short-lived context from the factory. Reads stamp the
 * last-access time, which the eviction service uses to choose what to delete. Writes insert or
 * overwrite the entry and then run eviction.
 */
using Microsoft.EntityFrameworkCore;
using FendeVio.LocalCache.Entities;

namespace FendeVio.LocalCache;

public class EfLocalBlobCache : ILocalBlobCache
{
    private readonly IDbContextFactory<LocalCacheDbContext> _dbContextFactory;
    private readonly CacheEvictionService _evictionService;

    public EfLocalBlobCache(IDbContextFactory<LocalCacheDbContext> dbContextFactory, CacheEvictionService evictionService)
    {
        _dbContextFactory = dbContextFactory;
        _evictionService = evictionService;
    }

    public async Task<byte[]?> TryGetAsync(string cacheKey, string category, CancellationToken cancellationToken = default)
    {
        await using var db = await _dbContextFactory.CreateDbContextAsync(cancellationToken);
        var entry = await db.CacheEntries
            .FirstOrDefaultAsync(e => e.CacheKey == cacheKey && e.Category == category, cancellationToken);

        if (entry == null)
            return null;

        // This is saved on every hit, so a read also costs a write; it is what keeps frequently
        // read entries from being evicted first.
        entry.LastAccessedAt = DateTime.UtcNow;
        await db.SaveChangesAsync(cancellationToken);
        return entry.Data;
    }

    public async Task PutAsync(
        string cacheKey,
        string category,
        byte[] data,
        string contentType,
        DateTime? sourceUploadedAt,
        long? sourceFileSize,
        CancellationToken cancellationToken = default)
    {
        var now = DateTime.UtcNow;
        await using var db = await _dbContextFactory.CreateDbContextAsync(cancellationToken);
        var existing = await db.CacheEntries
            .FirstOrDefaultAsync(e => e.CacheKey == cacheKey && e.Category == category, cancellationToken);

        // This is an insert-or-update: a new entity is tracked with only its key, and the
        // assignments below fill both new and existing rows.
        if (existing == null)
        {
            existing = new CacheEntry { CacheKey = cacheKey, Category = category };
            db.CacheEntries.Add(existing);
        }

        existing.ContentType = contentType;
        existing.Data = data;
        existing.SourceUploadedAt = sourceUploadedAt;
        existing.SourceFileSize = sourceFileSize;
        existing.CachedAt = now;
        existing.LastAccessedAt = now;

        await db.SaveChangesAsync(cancellationToken);
        // Eviction runs after the save so the new data counts toward the total. Because the entry
        // has just been stamped as the latest access, it is removed last, though an entry that
        // alone exceeds the target is removed as well.
        await _evictionService.EvictIfNeededAsync(cancellationToken);
    }

    public async Task RemoveAsync(string cacheKey, string category, CancellationToken cancellationToken = default)
    {
        await using var db = await _dbContextFactory.CreateDbContextAsync(cancellationToken);
        var entry = await db.CacheEntries
            .FirstOrDefaultAsync(e => e.CacheKey == cacheKey && e.Category == category, cancellationToken);

        if (entry != null)
        {
            db.CacheEntries.Remove(entry);
            await db.SaveChangesAsync(cancellationToken);
        }
    }
}
