/*
 * A plain data record for one audit log row, identified by dataset, timestamp ticks and id, with
 * change details kept as a JSON string.
 */
namespace FendeVio.LocalCache.Entities
{
    public class AuditLogEntry
    {
        public string DatasetId { get; set; } = string.Empty;
        public long TimestampUtcTicks { get; set; }
        public string Id { get; set; } = string.Empty;
        /// <summary>
        /// The null-forgiving defaults leave these null until a caller sets them, unlike the
        /// string.Empty defaults above.
        /// </summary>
        public string CollectionName { get; set; } = null!;
        public string EntityId { get; set; } = null!;
        public string UserId { get; set; } = null!;
        public int Action { get; set; }
        /// <summary>
        /// Defaults to an empty JSON array rather than null.
        /// </summary>
        public string ChangesJson { get; set; } = "[]";
        public string? Origin { get; set; }
        public int? ItemCount { get; set; }
        public bool DeltaTruncated { get; set; }
        public bool FlattenFailed { get; set; }
    }
}
