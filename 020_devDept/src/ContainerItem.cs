using System.Collections.Generic;

/// <summary>
/// A plain measure value: the first number of the record (0 when there is none).
/// </summary>
internal sealed class ContainerItem : EntryBase
{
    internal double Value;

    internal ContainerItem(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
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
            Value = TextParser.ParseFirstDouble(ParameterText, 0.0);
            Stage = ParseState.Parsed;
        }
        Finished = true;
    }
}
