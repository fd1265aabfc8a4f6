/*
 * A plain data record of per-dataset sync progress: a head and a tail position, each as ticks plus
 * id, and a flag for complete history.
 */
namespace FendeVio.LocalCache.Entities
{
    public class AuditLogSyncState
    {
        public string DatasetId { get; set; } = string.Empty;
        public long HeadTicks { get; set; }
        public string HeadId { get; set; } = string.Empty;
        public long TailTicks { get; set; }
        public string TailId { get; set; } = string.Empty;
        public bool HistoryComplete { get; set; }
    }
}
