using System.Collections.Generic;

/// <summary>
/// A tolerance given to a dimension: the dimension (SourceId) and the tolerance record
/// (TargetId), the first two references of the record; -1 when missing.
/// </summary>
internal sealed class SpokeItem : ReferencePairEntry
{
    internal SpokeItem(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(id, name, text, entries, ref position, flag)
    {
    }
}
