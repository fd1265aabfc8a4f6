using System.Collections.Generic;
using System.Linq;

/// <summary>
/// A shape representation made of mapped items: its name, its items (the mapped items among them in
/// Pairs, each an instance of another representation) and its context (Representation, the reference
/// after the item list), whose units the PMI reader takes.
/// </summary>
internal sealed class DimensionEntity : RepresentationEntry
{
    /// <summary>The mapped items among the items, in order.</summary>
    internal List<PairReferenceLoader> Pairs => Items.OfType<PairReferenceLoader>().ToList();

    internal DimensionEntity(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(id, name, text, entries, ref position, flag)
    {
    }
}
