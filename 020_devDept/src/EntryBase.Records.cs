using System.Collections.Generic;

internal abstract partial class EntryBase
{
    /// <summary>The record (product definition) the entry belongs to.</summary>
    internal EntryRecord Record;

    /// <summary>Ties the entry to the record it belongs to.</summary>
    internal void AttachRecord(EntryRecord record)
    {
        Record = record;
    }

    /// <summary>Hands the record on; an entry that points at another hands it on to that one.</summary>
    internal virtual void Propagate(EntryRecord record)
    {
        Record = record;
    }

    /// <summary>Takes the styling link that applies to the entry; only the entries that use one keep it.</summary>
    internal virtual void SetMaterial(LinkNode node)
    {
    }
}
