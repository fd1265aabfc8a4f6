using System.Collections.Generic;

/// <summary>
/// A typed record that the item loader makes from a parsed record. Nothing reads its parameters,
/// so it keeps its entry (id and type name) and is resolved as soon as it is made.
/// </summary>
internal sealed class InvertNode : EntryBase
{
    internal InvertNode(ObjectData data, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(data.Index, data.Name, string.Empty, entries, ref position, flag)
    {
        Finished = true;
    }
}
