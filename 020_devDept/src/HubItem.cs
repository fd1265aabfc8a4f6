using System.Collections.Generic;

/// <summary>
/// A tolerance value: the references of its limit measures, in the order written.
/// </summary>
internal sealed class HubItem : EntryBase
{
    internal List<int> LimitIds = new List<int>();

    internal HubItem(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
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
            LimitIds = TextParser.ParseIntegers(ParameterText);
            Stage = ParseState.Parsed;
        }
        Finished = true;
    }
}
