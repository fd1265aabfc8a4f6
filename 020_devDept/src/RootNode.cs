using System.Collections.Generic;

/// <summary>
/// A grouped record of the root kind (a representation context written as a list of sub-records):
/// its typed parts, in the order read. The PMI reader finds the context's units among them.
/// </summary>
internal sealed class RootNode : EntryBase
{
    internal List<EntryBase> Items = new List<EntryBase>();

    internal RootNode(ObjectData data, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(data.Index, data.Name, string.Empty, entries, ref position, flag)
    {
    }

    internal override void AddChild(EntryBase child)
    {
        Items.Add(child);
    }
}
