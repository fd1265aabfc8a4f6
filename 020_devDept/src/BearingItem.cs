using System.Collections.Generic;

/// <summary>
/// A datum: its identifier (the label written on the drawing, the last token of the record).
/// </summary>
internal sealed class BearingItem : EntryBase
{
    internal string Identifier = string.Empty;

    internal BearingItem(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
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
            List<string> tokens = TextParser.ParseTokens(ParameterText);
            if (tokens.Count > 0)
            {
                Identifier = tokens[tokens.Count - 1];
            }
            Stage = ParseState.Parsed;
        }
        Finished = true;
    }
}
