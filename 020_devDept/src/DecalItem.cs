using System.Collections.Generic;

/// <summary>
/// The link of a product's shape to its representation: the shape (Reference, or Link when it is
/// given through a block reference link), the first reference; and the representation, the second,
/// held under its kind (Dimension, Resolver, Entry, Group, Shape or Anchor).
/// </summary>
internal sealed class DecalItem : EntryBase
{
    internal BlockReference2 Reference;

    internal BlockReferenceLink Link;

    internal DimensionEntity Dimension;

    internal ReferenceResolver Resolver;

    internal EntryItem Entry;

    internal ReferenceGroup Group;

    internal ShapeItem Shape;

    internal AnchorItem Anchor;

    private int shapeId = -1;

    private int representationId = -1;

    internal DecalItem(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(id, name, text, entries, ref position, flag)
    {
        ResolveReferences(entries, flag);
    }

    /// <summary>
    /// Reads the two references on the first call; later calls look them up until both are found.
    /// </summary>
    internal override void ResolveReferences(Dictionary<int, EntryBase> entries, bool flag)
    {
        Finished = false;
        if (Stage == ParseState.Reading)
        {
            List<int> ids = RecordReferences.Read(ParameterText);
            shapeId = RecordReferences.At(ids, 0);
            representationId = RecordReferences.At(ids, 1);
            Stage = ParseState.Parsed;
            return;
        }
        if (Stage == ParseState.Parsed)
        {
            EntryBase shape = EntryBase.Lookup(shapeId, entries);
            Reference = shape as BlockReference2;
            Link = shape as BlockReferenceLink;
            EntryBase representation = EntryBase.Lookup(representationId, entries);
            Dimension = representation as DimensionEntity;
            Resolver = representation as ReferenceResolver;
            Entry = representation as EntryItem;
            Group = representation as ReferenceGroup;
            Shape = representation as ShapeItem;
            Anchor = representation as AnchorItem;
            if (shape != null && representation != null)
                Stage = ParseState.Resolved;
        }
        Finished = Stage == ParseState.Resolved;
    }
}
