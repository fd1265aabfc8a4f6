/// <summary>
/// Finds the size a mesh asks for at a point: from the element of the old mesh that holds it
/// (TetraMeshSearch), or else from the nearest old vertex, for points within the box.
/// </summary>
internal sealed class MeshSizeLocator
{
    private readonly BufferPair sizes;

    private readonly TetraMeshSearch search;

    private readonly PointSearchBounds.AxisAlignedBox box;

    public MeshSizeLocator(BufferPair sizes, TetraMeshSearch search, PointSearchBounds.AxisAlignedBox box)
    {
        this.sizes = sizes;
        this.search = search;
        this.box = box;
        search.BuildBoxes();
    }

    public TetraMeshSearch Search()
    {
        return search;
    }

    /// <summary>The old vertex nearest the point, uint.MaxValue when there is none.</summary>
    public uint NearestVertex(uint point)
    {
        return search.NearestVertex(search.PointAt(point));
    }

    /// <summary>Whether the point has its size already.</summary>
    public bool HasSize(uint point)
    {
        return point < sizes.Length() && sizes.ValueAt(point) > 0.0;
    }

    /// <summary>
    /// The size at the point into size, and the element that holds it or else the nearest old
    /// vertex into found; false for a point outside the box or a mesh without vertices.
    /// </summary>
    public bool SizeAt(double[] point, ref uint found, Options size)
    {
        if (box != null && !box.Contains(point))
            return false;
        double[] coordinates = new double[3];
        uint element = uint.MaxValue;
        if (search.FindElement(point, ref element, coordinates, 1E-06, true, null)
            && TetraMeshSizes.Interpolate(coordinates, new Bits(search.Elements().RowOffset(element), search.Elements()), size, sizes))
        {
            found = element;
            return true;
        }
        uint vertex = search.NearestVertex(point);
        if (vertex == uint.MaxValue)
            return false;
        sizes.ReadSize(vertex, size);
        found = vertex;
        return true;
    }
}
