using System.Collections.Generic;
using devDept.Geometry;

/// <summary>
/// Orders points of parameter space along a side of the domain from its top left: by u, lowest first, then by v, highest
/// first (on a side of constant u, where the u of its points differ by a rounding, the order is by v). The trimmer sorts
/// the points on the bottom and on the top with it (the top's then reversed), so its closing curves run along the bottom
/// toward higher u and along the top toward lower u, as a counterclockwise loop does and as it closes the sides of
/// constant u; highest u first, a closing curve between two corners of the domain (which passes its check of the turns
/// either way) ran against the loop, and the next could not join it.
/// </summary>
internal class DescendingPositionComparer : IComparer<Point3D>
{
    public int Compare(Point3D a, Point3D b)
    {
        int byX = Utility.Compare(Utility.DistinctPointsTolerance, a.X, b.X);
        return byX != 0 ? byX : b.Y.CompareTo(a.Y);
    }
}
