using System.Collections.Generic;

/// <summary>
/// The link of a product shape to its representation: the shape (Placement, the first reference).
/// </summary>
internal sealed class BlockTableRecord : EntryBase
{
    internal PlacementEntity Placement;

    private int placementId = -1;

    internal BlockTableRecord(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(id, name, text, entries, ref position, flag)
    {
        ResolveReferences(entries, flag);
    }

    /// <summary>
    /// Reads the references on the first call; later calls look them up until the first is found.
    /// </summary>
    internal override void ResolveReferences(Dictionary<int, EntryBase> entries, bool flag)
    {
        tvk = false;
        if (tvf == ParseState.Reading)
        {
            List<int> ids = RecordReferences.Read(tvj);
            placementId = RecordReferences.At(ids, 0);
            tvf = ParseState.Parsed;
            return;
        }
        if (tvf == ParseState.Parsed)
        {
            Placement = EntryBase.tvr(placementId, entries) as PlacementEntity;
            if (Placement != null)
                tvf = ParseState.Resolved;
        }
        tvk = tvf == ParseState.Resolved;
    }
}
