using System.Collections.Generic;

/// <summary>
/// The property table of a binary model file's scene graph: for each element (by object id) the
/// pairs of property atoms (key, value) it has. It reads as a count of elements, then for each its
/// id and its pairs of key and value ids, ended by a key id of 0.
/// </summary>
internal sealed class ReferenceTable
{
    private readonly Dictionary<int, PropertyPairs> elements;

    private ReferenceTable(Dictionary<int, PropertyPairs> elements)
    {
        this.elements = elements;
    }

    /// <summary>The pairs of the element, or null when it has none.</summary>
    public PropertyPairs GetMapping(int objectId)
    {
        return elements.TryGetValue(objectId, out PropertyPairs pairs) ? pairs : null;
    }

    public static ReferenceTable Read(BitReader reader)
    {
        ValueReader values = reader.GetReader();
        int count = values.ReadInt32();
        var elements = new Dictionary<int, PropertyPairs>();
        for (int i = 0; i < count; i++)
        {
            int objectId = values.ReadInt32();
            var pairs = new Dictionary<int, int>();
            for (int key = values.ReadInt32(); key != 0; key = values.ReadInt32())
                pairs[key] = values.ReadInt32();
            elements[objectId] = new PropertyPairs(pairs);
        }
        return new ReferenceTable(elements);
    }
}

/// <summary>The property pairs of one element: the value atom's id by the key atom's.</summary>
internal sealed class PropertyPairs
{
    private readonly Dictionary<int, int> pairs;

    internal PropertyPairs(Dictionary<int, int> pairs)
    {
        this.pairs = pairs;
    }

    public Dictionary<int, int> Map() => pairs;
}
