using System.Collections.Generic;

/// <summary>
/// The record a block reference link points at: it names a placed product shape (Reference, its
/// first reference), looked up when the link is resolved.
/// </summary>
internal sealed class FoldNode : EntryBase
{
    internal BlockReference2 Reference;

    private int referenceId = -1;

    internal FoldNode(ObjectData data, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(data.qmi, data.qmh, string.Empty, entries, ref position, flag)
    {
        referenceId = data.GetInteger(0, 0);
    }

    internal override void ResolveReferences(Dictionary<int, EntryBase> entries, bool flag)
    {
        Reference = EntryBase.tvr(referenceId, entries) as BlockReference2;
        tvk = true;
    }
}
