using System.Collections.Generic;

/// <summary>
/// The sub-record whose type marks a grouped record as a units scope (ItemLoader.ResolveGroupType).
/// It carries no value of its own.
/// </summary>
internal sealed class ScaleNode : UnitsScope
{
    internal ScaleNode(ObjectData data, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(data, entries, ref position, flag)
    {
        Finished = true;
    }
}
