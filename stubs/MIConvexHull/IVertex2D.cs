namespace MIConvexHull
{
    /// <summary>
    /// Stand-in for MIConvexHull's planar vertex: a point of the plane.
    /// </summary>
    public interface IVertex2D
    {
        double X { get; }

        double Y { get; }
    }
}
