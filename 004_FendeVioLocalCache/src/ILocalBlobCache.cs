namespace FendeVio.LocalCache;

/// <summary>Disk cache for immutable import workbook bytes keyed by blob id (no metadata refetch on hit).</summary>
public interface ILocalBlobCache
{
    /// <summary>
    /// Returns null on a miss; a hit is served from disk alone, with no metadata lookup.
    /// </summary>
    Task<byte[]?> TryGetAsync(string cacheKey, string category, CancellationToken cancellationToken = default);

    /// <summary>
    /// Both key and category identify an entry, so the same pair must be used for reads and
    /// removal.
    /// </summary>
    Task PutAsync(
        string cacheKey,
        string category,
        byte[] data,
        string? contentType,
        DateTime? sourceUploadedAt,
        long? sourceFileSize,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Deletes the entry stored under this key and category pair.
    /// </summary>
    Task RemoveAsync(string cacheKey, string category, CancellationToken cancellationToken = default);
}
