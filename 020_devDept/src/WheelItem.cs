using System.Collections.Generic;

/// <summary>
/// A datum system: the references of its datum reference compartments, in precedence order.
/// </summary>
internal sealed class WheelItem : EntryBase
{
    internal List<int> ReferenceIds = new List<int>();

    internal WheelItem(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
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
            ReferenceIds = TextParser.ParseIntegers(ParameterText);
            Stage = ParseState.Parsed;
        }
        Finished = true;
    }
}
