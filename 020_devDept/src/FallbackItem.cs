using System.Collections.Generic;

/// <summary>
/// A geometric tolerance: its kind (the index of pmiGeometricDimensionType that its type name,
/// or for a grouped record its text, names; -1 when none), its material condition (0 none, then the
/// three TextParser.GetStyleCode finds), the magnitude measure and the toleranced shape aspect (the
/// first two references) and the datum references that follow.
/// </summary>
internal sealed class FallbackItem : EntryBase
{
    internal int ToleranceType = -1;

    internal int MaterialCondition;

    internal int MagnitudeId = -1;

    internal int TargetId = -1;

    internal List<int> DatumIds = new List<int>();

    internal FallbackItem(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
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
            string upper = ParameterText.ToUpperInvariant();
            ToleranceType = TextParser.GetKeywordIndex(RecordType);
            if (ToleranceType < 0)
            {
                ToleranceType = TextParser.FindKeywordIndex(upper);
            }
            MaterialCondition = TextParser.GetStyleCode(upper);
            List<int> ids = TextParser.ParseIntegers(ParameterText);
            if (ids.Count > 0)
            {
                MagnitudeId = ids[0];
            }
            if (ids.Count > 1)
            {
                TargetId = ids[1];
            }
            for (int i = 2; i < ids.Count; i++)
            {
                DatumIds.Add(ids[i]);
            }
            Stage = ParseState.Parsed;
        }
        Finished = true;
    }
}
