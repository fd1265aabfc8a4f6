using System.Collections.Generic;
using devDept.Geometry;

/// <summary>
/// Orders points of parameter space along a side of the domain, lowest first: by u, then by v
/// (on a side of constant u, where the u of its points differ by a rounding, the order is by v).
/// </summary>
internal class AscendingPositionComparer : IComparer<Point3D>
{
    public int Compare(Point3D a, Point3D b)
    {
        int byX = Utility.Compare(Utility.DistinctPointsTolerance, a.X, b.X);
        return byX != 0 ? byX : a.Y.CompareTo(b.Y);
    }
}
