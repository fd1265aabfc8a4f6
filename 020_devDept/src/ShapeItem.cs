using System.Collections.Generic;

/// <summary>
/// A shape representation of the shape kind: its name, its items and its context (Representation,
/// the reference after the item list), whose units the PMI reader takes.
/// </summary>
internal sealed class ShapeItem : RepresentationEntry
{
    internal ShapeItem(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(id, name, text, entries, ref position, flag)
    {
    }
}
