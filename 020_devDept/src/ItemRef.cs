using devDept.Eyeshot.Entities;
using devDept.Geometry;

/// <summary>
/// A bare NURBS patch the tessellator splits: the surface's control net without trimming or
/// tessellation, with flags caching which of its control rows were found flat (start and end
/// row in each direction, and all rows).
/// </summary>
internal sealed class ItemRef : Surface
{
    public bool flatStartU;
    public bool flatEndU;
    public bool flatStartV;
    public bool flatEndV;
    public bool flatAllU;
    public bool flatAllV;
    /// <summary>The corners of the control box, once a surface's bounding data computed them.</summary>
    public Point3D localMin, localMax;

    public ItemRef()
    {
    }

    /// <summary>A patch on the given data; the arrays are copied, the control points shared.</summary>
    public ItemRef(int degreeU, double[] knotsU, int degreeV, double[] knotsV, Point4D[,] controlPoints)
    {
        _degree = degreeU;
        _knots = (double[])knotsU.Clone();
        this.degreeV = degreeV;
        this.knotsV = (double[])knotsV.Clone();
        this.controlPoints = (Point4D[,])controlPoints.Clone();
    }

    /// <summary>A copy of the patch that keeps its flatness flags.</summary>
    internal override ItemRef ToNurbsPatch()
    {
        ItemRef copy = base.ToNurbsPatch();
        copy.flatStartU = flatStartU;
        copy.flatEndU = flatEndU;
        copy.flatStartV = flatStartV;
        copy.flatEndV = flatEndV;
        copy.flatAllU = flatAllU;
        copy.flatAllV = flatAllV;
        return copy;
    }
}
