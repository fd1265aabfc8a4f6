using System.Collections.Generic;

/// <summary>
/// A relation between two shape aspects, the first two references of the record (-1 when
/// missing); the PMI reader carries face indices and datum labels along chains of them.
/// </summary>
internal sealed class RimItem : EntryBase
{
    internal int FirstId = -1;

    internal int SecondId = -1;

    internal RimItem(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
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
                FirstId = ids[0];
            }
            if (ids.Count > 1)
            {
                SecondId = ids[1];
            }
            Stage = ParseState.Parsed;
        }
        Finished = true;
    }
}
