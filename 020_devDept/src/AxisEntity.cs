using System.Collections.Generic;

/// <summary>
/// A shape representation link of the kind placed by a style: the product shape (Placement, the first
/// reference).
/// </summary>
internal sealed class AxisEntity : EntryBase
{
    internal PlacementEntity Placement;

    private int placementId = -1;

    internal AxisEntity(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(id, name, text, entries, ref position, flag)
    {
        ResolveReferences(entries, flag);
    }

    /// <summary>
    /// Reads the references on the first call; later calls look them up until the first is found.
    /// </summary>
    internal override void ResolveReferences(Dictionary<int, EntryBase> entries, bool flag)
    {
        Finished = false;
        if (Stage == ParseState.Reading)
        {
            List<int> ids = RecordReferences.Read(ParameterText);
            placementId = RecordReferences.At(ids, 0);
            Stage = ParseState.Parsed;
            return;
        }
        if (Stage == ParseState.Parsed)
        {
            Placement = EntryBase.Lookup(placementId, entries) as PlacementEntity;
            if (Placement != null)
                Stage = ParseState.Resolved;
        }
        Finished = Stage == ParseState.Resolved;
    }
}
