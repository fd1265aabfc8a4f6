using System.Collections.Generic;

/// <summary>
/// The fill area of a surface style: its first reference, a fill area style (Assignment) or
/// directly the style's colour (Style).
/// </summary>
internal sealed class BendNode : EntryBase
{
    internal WarpNode Assignment;

    internal FaceEntity Style;

    private int referenceId = -1;

    internal BendNode(ObjectData data, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(data.Index, data.Name, string.Empty, entries, ref position, flag)
    {
        referenceId = data.GetInteger(0, 0);
    }

    internal override void ResolveReferences(Dictionary<int, EntryBase> entries, bool flag)
    {
        EntryBase entry = EntryBase.Lookup(referenceId, entries);
        Assignment = entry as WarpNode;
        Style = entry as FaceEntity;
        if (Assignment != null)
            Assignment.ResolveReferences(entries, flag);
        if (Style != null)
            Style.Resolve(entries, flag);
        Finished = true;
    }
}
