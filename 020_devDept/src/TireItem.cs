using System.Collections.Generic;

/// <summary>
/// A datum reference compartment: the datum it names (the first reference, -1 when missing)
/// and its material condition modifier (0 none, then the three conditions TextParser.GetStyleCode
/// finds in the record).
/// </summary>
internal sealed class TireItem : EntryBase
{
    internal int DatumId = -1;

    internal int Modifier;

    internal TireItem(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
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
                DatumId = ids[0];
            }
            Modifier = TextParser.GetStyleCode(ParameterText.ToUpperInvariant());
            Stage = ParseState.Parsed;
        }
        Finished = true;
    }
}
