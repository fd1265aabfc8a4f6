/*
 * Holds several result lists side by side: contours, leading and trailing intersection records,
 * and flags. BooleanSolver reads Leading and Trailing from JoinOverlaps.
 */
using System.Collections.Generic;

internal sealed class ResultBuckets
{
    public ResultBuckets()
    {
    }

    public List<Contour3> Items = new List<Contour3>();

    public List<IntersectionTester> Leading = new List<IntersectionTester>();

    public List<IntersectionTester> Trailing = new List<IntersectionTester>();

    public List<bool> Flags = new List<bool>();
}
