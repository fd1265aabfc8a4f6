using FendeVio.Models;

namespace FendeVio.LocalCache;

/// <summary>Disk + memory cache for <see cref="FendeVioResourceName"/> assets on the project store path.</summary>
public interface IStoredResourceFileCache
{
    /// <summary>
    /// Returns null when the resource is cached neither in memory nor on disk.
    /// </summary>
    Task<CachedFileResult?> TryGetAsync(FendeVioResourceName wrn, CancellationToken cancellationToken = default);

    /// <summary>Persists validated bytes (memory + disk).</summary>
    Task PutAsync(
        FendeVioResourceName wrn,
        byte[] data,
        string? contentType,
        DateTime? sourceUploadedAt = null,
        long? sourceFileSize = null,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Removes the resource from the cache so the next read misses.
    /// </summary>
    Task InvalidateAsync(FendeVioResourceName wrn, CancellationToken cancellationToken = default);

    /// <summary>Fetches image bytes under <paramref name="keys"/> and writes disk cache + memory where applicable.</summary>
    Task FetchBatchAndCacheAsync(IReadOnlyList<string> keys, CancellationToken cancellationToken = default);
}
