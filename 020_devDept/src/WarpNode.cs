/*
 * Construction keeps only the record's first integer parameter as a reference id; resolving looks
 * that id up, resolves the style entry it names, then marks this entry finished.
 */
using System.Collections.Generic;

/// <summary>
/// A fill area style: its first reference, the style's colour (Style).
/// </summary>
internal sealed class WarpNode : EntryBase
{
    internal FaceEntity Style;

    private int referenceId = -1;

    internal WarpNode(ObjectData data, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(data.Index, data.Name, string.Empty, entries, ref position, flag)
    {
        referenceId = data.GetInteger(0, 0);
    }

    internal override void ResolveReferences(Dictionary<int, EntryBase> entries, bool flag)
    {
        // When the lookup gives no FaceEntity, Style stays null, yet the entry is still marked
        // finished, so no later pass retries it.
        Style = EntryBase.Lookup(referenceId, entries) as FaceEntity;
        if (Style != null)
            Style.Resolve(entries, flag);
        Finished = true;
    }
}
