using System.Collections.Generic;

/// <summary>
/// The record a block reference link points at: the side style of a surface style usage, whose
/// first reference is its fill area (Appearance), or, for a product's shape, the placed product
/// shape itself (Reference). Looked up when the link is resolved.
/// </summary>
internal sealed class FoldNode : EntryBase
{
    internal BlockReference2 Reference;

    internal BendNode Appearance;

    private int referenceId = -1;

    internal FoldNode(ObjectData data, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(data.Index, data.Name, string.Empty, entries, ref position, flag)
    {
        referenceId = data.GetInteger(0, 0);
    }

    internal override void ResolveReferences(Dictionary<int, EntryBase> entries, bool flag)
    {
        EntryBase entry = EntryBase.Lookup(referenceId, entries);
        Reference = entry as BlockReference2;
        Appearance = entry as BendNode;
        if (Appearance != null)
            Appearance.ResolveReferences(entries, flag);
        Finished = true;
    }
}
