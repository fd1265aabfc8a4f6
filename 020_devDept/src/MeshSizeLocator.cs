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
        search.mgx();
    }

    public TetraMeshSearch fdp()
    {
        return search;
    }

    /// <summary>The old vertex nearest the point, uint.MaxValue when there is none.</summary>
    public uint fds(uint point)
    {
        return search.mhe(search.PointAt(point));
    }

    /// <summary>Whether the point has its size already.</summary>
    public bool fdt(uint point)
    {
        return point < sizes.Length() && sizes.ValueAt(point) > 0.0;
    }

    /// <summary>
    /// The size at the point into size, and the element that holds it or else the nearest old
    /// vertex into found; false for a point outside the box or a mesh without vertices.
    /// </summary>
    public bool fdu(double[] point, ref uint found, Options size)
    {
        if (box != null && !box.Contains(point))
            return false;
        double[] coordinates = new double[3];
        uint element = uint.MaxValue;
        if (search.mhh(point, ref element, coordinates, 1E-06, true, null)
            && TetraMeshSizes.tcx(coordinates, new Bits(search.Elements().RowOffset(element), search.Elements()), size, sizes))
        {
            found = element;
            return true;
        }
        uint vertex = search.mhe(point);
        if (vertex == uint.MaxValue)
            return false;
        sizes.jts(vertex, size);
        found = vertex;
        return true;
    }
}
