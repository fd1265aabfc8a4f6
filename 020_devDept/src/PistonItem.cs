using System.Collections.Generic;

/// <summary>
/// A set of planar placements: the shape representation (Representation, the first reference)
/// whose placements become planes.
/// </summary>
internal sealed class PistonItem : EntryBase
{
    internal EntryItem Representation;

    private int representationId = -1;

    internal PistonItem(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(id, name, text, entries, ref position, flag)
    {
        ResolveReferences(entries, flag);
    }

    /// <summary>
    /// Reads the reference on the first call; later calls look it up until it is found.
    /// </summary>
    internal override void ResolveReferences(Dictionary<int, EntryBase> entries, bool flag)
    {
        Finished = false;
        if (Stage == ParseState.Reading)
        {
            representationId = RecordReferences.At(RecordReferences.Read(ParameterText), 0);
            Stage = ParseState.Parsed;
            return;
        }
        if (Stage == ParseState.Parsed)
        {
            Representation = EntryBase.Lookup(representationId, entries) as EntryItem;
            if (Representation != null)
                Stage = ParseState.Resolved;
        }
        Finished = Stage == ParseState.Resolved;
    }
}
