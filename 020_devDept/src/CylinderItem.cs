using System.Collections.Generic;

/// <summary>
/// A link from a shape aspect (SourceId) to the model item it stands on (TargetId), the
/// first two references of the record; -1 when missing. The PMI reader maps aspects to faces by it.
/// </summary>
internal sealed class CylinderItem : EntryBase
{
    internal int SourceId = -1;

    internal int TargetId = -1;

    internal CylinderItem(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(id, name, text, entries, ref position, flag)
    {
        ResolveReferences(entries, flag);
    }

    /// <summary>
    /// The text is read only on the first call, while the state is still 0; nothing is left to
    /// look up, so the entry is resolved after it.
    /// </summary>
    internal override void ResolveReferences(Dictionary<int, EntryBase> entries, bool flag)
    {
        if (tvf == ParseState.Reading)
        {
            List<int> ids = TextParser.ParseIntegers(tvj);
            if (ids.Count > 0)
            {
                SourceId = ids[0];
            }
            if (ids.Count > 1)
            {
                TargetId = ids[1];
            }
            tvf = ParseState.Parsed;
        }
        tvk = true;
    }
}
