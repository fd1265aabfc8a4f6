using System.Collections.Generic;

/// <summary>
/// A record that links two others: its first two references, SourceId and TargetId; -1 when missing.
/// The kinds of link derive from it.
/// </summary>
internal abstract class ReferencePairEntry : EntryBase
{
    internal int SourceId = -1;

    internal int TargetId = -1;

    protected ReferencePairEntry(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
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
        if (Stage == ParseState.Reading)
        {
            List<int> ids = TextParser.ParseIntegers(ParameterText);
            if (ids.Count > 0)
            {
                SourceId = ids[0];
            }
            if (ids.Count > 1)
            {
                TargetId = ids[1];
            }
            Stage = ParseState.Parsed;
        }
        Finished = true;
    }
}
