/*
 * Bounds the total size of cached blob data by deleting the least recently accessed entries.
 * Removal starts only when the summed byte lengths exceed the hard limit and goes on until the
 * total is at or below the lower target, so sizes between the two limits trigger nothing.
 */
using Microsoft.EntityFrameworkCore;

namespace FendeVio.LocalCache;

public class CacheEvictionService
{
    private const long HardLimitBytes = 262_144_000L;
    private const long TargetBytes = 235_929_600L;

    private readonly IDbContextFactory<LocalCacheDbContext> _dbContextFactory;

    public CacheEvictionService(IDbContextFactory<LocalCacheDbContext> dbContextFactory)
    {
        _dbContextFactory = dbContextFactory;
    }

    public async Task EvictIfNeededAsync(CancellationToken cancellationToken = default)
    {
        await using var db = await _dbContextFactory.CreateDbContextAsync(cancellationToken);

        var totalSize = await db.CacheEntries.SumAsync(e => (long?)e.Data.Length, cancellationToken) ?? 0;

        if (totalSize > HardLimitBytes)
        {
            while (totalSize > TargetBytes)
            {
                var oldest = await db.CacheEntries
                    .OrderBy(e => e.LastAccessedAt)
                    .FirstOrDefaultAsync(cancellationToken);

                if (oldest == null)
                    break;

                db.CacheEntries.Remove(oldest);
                await db.SaveChangesAsync(cancellationToken);

                // The total is kept by subtraction rather than summed again, and an empty table
                // ends the loop through the null check.
                totalSize -= oldest.Data.Length;
            }
        }
    }
}
