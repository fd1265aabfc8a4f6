/*
 * A plain data record for one cached blob: key, category, raw bytes, optional content type and
 * source metadata, and times of caching and last access.
 */
namespace FendeVio.LocalCache.Entities
{
    public class CacheEntry
    {
        public string CacheKey { get; set; } = string.Empty;
        public string Category { get; set; } = string.Empty;
        /// <summary>
        /// Starts as an empty array, so Data is not null on a new instance.
        /// </summary>
        public byte[] Data { get; set; } = Array.Empty<byte>();
        public string? ContentType { get; set; }
        public DateTime? SourceUploadedAt { get; set; }
        public long? SourceFileSize { get; set; }
        public DateTime CachedAt { get; set; }
        public DateTime LastAccessedAt { get; set; }
    }
}
