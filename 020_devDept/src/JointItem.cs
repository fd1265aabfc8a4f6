using System.Collections.Generic;

/// <summary>
/// A size dimension: the shape aspect it applies to (the first reference, -1 when missing) and
/// its label (the first token of the record).
/// </summary>
internal sealed class JointItem : EntryBase
{
    internal int TargetId = -1;

    internal string Label = string.Empty;

    internal JointItem(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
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
                TargetId = ids[0];
            }
            List<string> tokens = TextParser.ParseTokens(ParameterText);
            if (tokens.Count > 0)
            {
                Label = tokens[0];
            }
            Stage = ParseState.Parsed;
        }
        Finished = true;
    }
}
