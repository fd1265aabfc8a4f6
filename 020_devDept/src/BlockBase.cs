using System.Collections.Generic;
using System.Globalization;
using devDept.Geometry;

/// <summary>
/// A tessellated face: its name and its coordinates list (coordinatesId, the reference that the constructor
/// takes off the text), then its triangles. This kind lists the triangles by their three indices
/// (1-based, through the index map when the face has one); the face of strips and fans
/// (MeshBlock) reads its own.
/// </summary>
internal class BlockBase : EntryBase
{
    protected int coordinatesId = -1;

    internal BlockBase(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(id, name, text, entries, ref position, flag)
    {
        ClutchItem.TakeField(ref ParameterText);
        string coordinates = ClutchItem.TakeField(ref ParameterText).TrimStart('#');
        int.TryParse(coordinates, NumberStyles.Integer, CultureInfo.InvariantCulture, out coordinatesId);
        Finished = true;
    }

    /// <summary>
    /// Reads the count, normals, link, index map and triangles that follow the coordinates, in this
    /// order, and returns the points with the triangles. Call it once: each field is taken off the
    /// text.
    /// </summary>
    public virtual System.ValueTuple<Point3D[], List<IndexTriangle>> ReadGeometry(Dictionary<int, EntryBase> links)
    {
        ClutchItem list = EntryBase.Lookup(coordinatesId, links) as ClutchItem;
        Point3D[] points = list != null ? list.GetPoints() : new Point3D[0];
        ClutchItem.TakeField(ref ParameterText);
        ClutchItem.TakeListField(ref ParameterText);
        ClutchItem.TakeField(ref ParameterText);
        string[] map = ClutchItem.SplitItem(ClutchItem.TakeListField(ref ParameterText));
        List<int> indexMap = new List<int>();
        foreach (string value in map)
        {
            int index;
            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out index))
                indexMap.Add(index);
        }
        List<IndexTriangle> triangles = new List<IndexTriangle>();
        foreach (string triangle in ClutchItem.SplitList(ClutchItem.TakeListField(ref ParameterText)))
        {
            string[] corners = ClutchItem.SplitItem(triangle);
            if (corners.Length == 3)
                triangles.Add(new IndexTriangle(Vertex(corners[0], indexMap), Vertex(corners[1], indexMap), Vertex(corners[2], indexMap)));
        }
        return (points, triangles);
    }

    /// <summary>A 1-based index, read through the 1-based index map when there is one, as a 0-based vertex.</summary>
    private static int Vertex(string text, List<int> indexMap)
    {
        int index = int.Parse(text, CultureInfo.InvariantCulture);
        return indexMap.Count == 0 ? index - 1 : indexMap[index - 1] - 1;
    }
}
