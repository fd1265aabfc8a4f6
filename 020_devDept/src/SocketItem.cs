using System.Collections.Generic;

/// <summary>
/// A location dimension between two shape aspects, the first two references of the record
/// (-1 when missing).
/// </summary>
internal sealed class SocketItem : EntryBase
{
    internal int FirstTargetId = -1;

    internal int SecondTargetId = -1;

    internal SocketItem(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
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
                FirstTargetId = ids[0];
            }
            if (ids.Count > 1)
            {
                SecondTargetId = ids[1];
            }
            Stage = ParseState.Parsed;
        }
        Finished = true;
    }
}
