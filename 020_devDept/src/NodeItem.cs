using System.Collections.Generic;

/// <summary>
/// A product definition: the node of the product structure that shapes, placements and instances
/// refer to by its id. Nothing of its parameters beyond its name is read.
/// </summary>
internal sealed class NodeItem : EntryBase
{
    internal NodeItem(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(id, name, text, entries, ref position, flag)
    {
        Finished = true;
    }
}
