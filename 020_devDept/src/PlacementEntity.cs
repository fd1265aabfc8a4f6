using System.Collections.Generic;

/// <summary>
/// The shape of a product definition: the definition it belongs to (Node, its first reference).
/// </summary>
internal sealed class PlacementEntity : EntryBase
{
    internal NodeItem Node;

    private int nodeId = -1;

    internal PlacementEntity(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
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
            nodeId = RecordReferences.At(ids, 0);
            Stage = ParseState.Parsed;
            return;
        }
        if (Stage == ParseState.Parsed)
        {
            Node = EntryBase.Lookup(nodeId, entries) as NodeItem;
            if (Node != null)
                Stage = ParseState.Resolved;
        }
        Finished = Stage == ParseState.Resolved;
    }
}
