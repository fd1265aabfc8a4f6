using System.Collections.Generic;

/// <summary>
/// A link from a shape aspect (SourceId) to the model item it stands on (TargetId), the
/// first two references of the record; -1 when missing. The PMI reader maps aspects to faces by it.
/// </summary>
internal sealed class CylinderItem : ReferencePairEntry
{
    internal CylinderItem(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(id, name, text, entries, ref position, flag)
    {
    }
}
