using System;
using System.Collections.Generic;

/// <summary>
/// The part of a sweep line where the tool touches the model: from parameter <see cref="Lower"/>
/// (lower) to <see cref="Upper"/> (upper), 0 at the sweep's start and 1 at its end, with the contact
/// that set each limit. Once the paths of both sweep families are joined into a graph, the path
/// keeps the graph nodes lying on it, ordered by their coordinate along the sweep
/// (<see cref="Markers"/>), and the sweeps of the other family that cross it (<see cref="Crossings"/>).
/// </summary>
internal sealed class CutPath
{
    /// <summary>The upper parameter.</summary>
    public double Upper;
    /// <summary>The lower parameter.</summary>
    public double Lower;
    /// <summary>The contact at the upper and at the lower parameter (null until one is recorded).</summary>
    public Hit UpperHit;
    public Hit LowerHit;
    /// <summary>The path's ends are already nodes of the graph.</summary>
    public bool IsSplit;
    /// <summary>The graph nodes on the path with their coordinate along it, in coordinate order.</summary>
    public SortedSet<(GraphNode, double)> Markers = new SortedSet<(GraphNode, double)>(new CoordinateComparer());
    /// <summary>The sweeps of the other family crossing the path, as positions in their list.</summary>
    public List<List<CircleSweep>.Enumerator> Crossings = new List<List<CircleSweep>.Enumerator>();

    public CutPath()
    {
    }

    public CutPath(double lower, double upper)
    {
        Lower = lower;
        Upper = upper;
    }

    /// <summary>A copy of the limits and contacts (not of the graph data).</summary>
    public CutPath(CutPath other)
    {
        Upper = other.Upper;
        Lower = other.Lower;
        UpperHit = other.UpperHit;
        LowerHit = other.LowerHit;
    }

    public double Start => Lower;

    public double End => Upper;

    public double StartParameter => Lower;

    public double EndParameter => Upper;

    /// <summary>No contact has been recorded.</summary>
    public bool IsEmpty => UpperHit == null && LowerHit == null;

    /// <summary>Raises the upper limit to t (or sets it, at the first contact).</summary>
    public void ExtendUpper(double t, Hit hit)
    {
        if (UpperHit == null || t > Upper)
        {
            Upper = t;
            UpperHit = hit;
        }
    }

    /// <summary>Lowers the lower limit to t (or sets it, at the first contact).</summary>
    public void ExtendLower(double t, Hit hit)
    {
        if (LowerHit == null || t < Lower)
        {
            Lower = t;
            LowerHit = hit;
        }
    }

    /// <summary>Widens the path to hold t.</summary>
    public void Widen(double t, Hit hit)
    {
        ExtendUpper(t, hit);
        ExtendLower(t, hit);
    }

    /// <summary>
    /// Widens the path to hold t when the contact lies on the edge from start along direction
    /// (within its length) and condition holds; true when it did.
    /// </summary>
    public bool WidenAlongEdge(double t, Hit hit, Vector33 start, Vector33 direction, bool condition)
    {
        double dx = hit.X - start.X, dy = hit.Y - start.Y, dz = hit.Z - start.Z;
        double lengthSquared = direction.X * direction.X + direction.Y * direction.Y + direction.Z * direction.Z;
        if (lengthSquared == 0.0 || !condition)
        {
            return false;
        }
        double along = (dx * direction.X + dy * direction.Y + dz * direction.Z) / lengthSquared;
        if (along < 0.0 || along > 1.0)
        {
            return false;
        }
        Widen(t, hit);
        return true;
    }

    /// <summary>True when the other path lies within this one.</summary>
    public bool Contains(CutPath other) => Lower <= other.Lower && other.Upper <= Upper;

    /// <summary>True when the two paths share no parameter.</summary>
    public bool IsOutside(CutPath other) => other.Upper < Lower || other.Lower > Upper;

    /// <summary>Orders graph markers by their coordinate along the path; equal coordinates by node.</summary>
    private sealed class CoordinateComparer : IComparer<(GraphNode, double)>
    {
        public int Compare((GraphNode, double) x, (GraphNode, double) y)
        {
            int result = x.Item2.CompareTo(y.Item2);
            if (result != 0 || ReferenceEquals(x.Item1, y.Item1))
            {
                return result;
            }
            return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(x.Item1).CompareTo(System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(y.Item1));
        }
    }
}
