using System;
using System.Collections.Generic;

namespace FendeVio.Models
{
    /// <summary>
    /// One row of a dataset's audit log (the Events log), as the server lists it.
    /// </summary>
    public class AuditRecordListItem
    {
        public string Id { get; set; }
        public DateTime Timestamp { get; set; }
        public string CollectionName { get; set; }
        public string EntityId { get; set; }
        public string UserId { get; set; }
        public AuditAction Action { get; set; }
        public string Origin { get; set; }
        public int? ItemCount { get; set; }
        public bool DeltaTruncated { get; set; }
        public bool FlattenFailed { get; set; }
        public List<AuditFieldChange> Changes { get; set; }
    }

    /// <summary>
    /// What an audit record did; stored and read back by its number.
    /// </summary>
    public enum AuditAction
    {
    }

    /// <summary>
    /// One changed field of an audit record; its callers read no member of it.
    /// </summary>
    public class AuditFieldChange
    {
    }
}
