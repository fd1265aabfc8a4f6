using System.Collections.Generic;

/// <summary>
/// A straight line at constant height (from <see cref="Start"/> to <see cref="End"/>, along X or
/// along Y) that the tool's circle is swept along. The parts of the line where the tool touches
/// the model are kept as <see cref="CutPath"/>s over the line's parameter (0 at Start, 1 at End),
/// merged where they overlap and kept in parameter order.
/// </summary>
internal sealed class CircleSweep
{
    /// <summary>The start point.</summary>
    public Vector33 Start;
    /// <summary>The end point.</summary>
    public Vector33 End;
    /// <summary>The unit direction from start to end.</summary>
    public Vector33 UnitDirection;
    /// <summary>The cut paths, in parameter order.</summary>
    public List<CutPath> Paths = new List<CutPath>();

    public CircleSweep(Vector33 start, Vector33 end)
    {
        Start = new Vector33(start.X, start.Y, start.Z);
        End = new Vector33(end.X, end.Y, end.Z);
        double dx = end.X - start.X, dy = end.Y - start.Y, dz = end.Z - start.Z;
        double length = System.Math.Sqrt(dx * dx + dy * dy + dz * dz);
        UnitDirection = length > 0.0 ? new Vector33(dx / length, dy / length, dz / length) : new Vector33(0.0, 0.0, 0.0);
    }

    /// <summary>A copy of the line with copies of its paths.</summary>
    public CircleSweep(CircleSweep other)
        : this(other.Start, other.End)
    {
        foreach (CutPath path in other.Paths)
        {
            Paths.Add(new CutPath(path));
        }
    }

    /// <summary>The middle of the line (its height is the height the tool is pushed at).</summary>
    public Vector33 Center => new Vector33((Start.X + End.X) / 2, (Start.Y + End.Y) / 2, (Start.Z + End.Z) / 2);

    /// <summary>The point at parameter t.</summary>
    public Vector33 Evaluate(double t)
    {
        return new Vector33(Start.X + t * (End.X - Start.X), Start.Y + t * (End.Y - Start.Y), Start.Z + t * (End.Z - Start.Z));
    }

    /// <summary>The parameter of the line point nearest to p.</summary>
    public double ParameterOf(Vector33 p)
    {
        double dx = End.X - Start.X, dy = End.Y - Start.Y, dz = End.Z - Start.Z;
        double lengthSquared = dx * dx + dy * dy + dz * dz;
        if (lengthSquared == 0.0)
        {
            return 0.0;
        }
        return ((p.X - Start.X) * dx + (p.Y - Start.Y) * dy + (p.Z - Start.Z) * dz) / lengthSquared;
    }

    /// <summary>The line point nearest to the point (x, y, z).</summary>
    public Vector33 NearestPoint(double x, double y, double z) => Evaluate(ParameterOf(new Vector33(x, y, z)));

    /// <summary>
    /// Adds a cut path: an empty one is dropped, one lying within a path already there changes
    /// nothing, overlapping ones are merged into one.
    /// </summary>
    public void AddPath(CutPath path)
    {
        if (path.IsEmpty)
        {
            return;
        }
        foreach (CutPath existing in Paths)
        {
            if (existing.Contains(path))
            {
                return;
            }
        }
        var merged = new CutPath(path);
        for (int i = Paths.Count - 1; i >= 0; i--)
        {
            CutPath existing = Paths[i];
            if (!merged.IsOutside(existing))
            {
                merged.ExtendLower(existing.Lower, existing.LowerHit);
                merged.ExtendUpper(existing.Upper, existing.UpperHit);
                Paths.RemoveAt(i);
            }
        }
        int index = 0;
        while (index < Paths.Count && Paths[index].Lower < merged.Lower)
        {
            index++;
        }
        Paths.Insert(index, merged);
    }

    /// <summary>True when the part of the line from a to b lies within one cut path already there.</summary>
    public bool CoversPart(Vector33 a, Vector33 b)
    {
        double first = ParameterOf(a), second = ParameterOf(b);
        var part = new CutPath(System.Math.Min(first, second), System.Math.Max(first, second));
        foreach (CutPath existing in Paths)
        {
            if (existing.Contains(part))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>The count of cut paths.</summary>
    public ulong PathCount() => (ulong)Paths.Count;

    /// <summary>True when the line has no cut path.</summary>
    public bool HasNoPaths() => Paths.Count == 0;

    /// <summary>The point at the upper end of path i.</summary>
    public Vector33 PathUpperPoint(int i) => Evaluate(Paths[i].Upper);

    /// <summary>The point at the lower end of path i.</summary>
    public Vector33 PathLowerPoint(int i) => Evaluate(Paths[i].Lower);
}
