using System;
using System.Linq;
using devDept.Eyeshot.Milling;
using devDept.Geometry;

/// <summary>One pass of a machining: the points the cutter's tip follows while cutting.</summary>
internal abstract class MachiningPass : ICloneable
{
    protected MachiningPass(Point3D[] points)
    {
        Points = points;
    }

    /// <summary>A copy of another pass, with its own points.</summary>
    protected MachiningPass(MachiningPass other)
    {
        Points = other.Points.Select(p => (Point3D)p.Clone()).ToArray();
    }

    public Point3D[] Points { get; }

    /// <summary>Whether the points can stand for this pass; the base takes any points at the pass's height.</summary>
    public virtual bool Validate(Point3D[] points)
    {
        return AllAtPassHeight(points);
    }

    /// <summary>Whether the lead placed by <paramref name="cutter"/> reaches the pass without running into the part; the base pass has nothing in its way.</summary>
    internal virtual bool IsAccessible(MillingCutter cutter, cutDirectionType direction, double tolerance = 1E-06)
    {
        return true;
    }

    /// <summary>Whether a loop of the part is left out of this pass's cut; the base leaves none out.</summary>
    public virtual bool IsLoopExcluded(Point3D[] loop)
    {
        return false;
    }

    /// <summary>True when every point lies at the height of the pass (its first point's), within the machining's default tolerance.</summary>
    protected bool AllAtPassHeight(Point3D[] points)
    {
        if (Points.Length == 0)
            return false;
        double z = Points[0].Z;
        return points.All(p => Math.Abs(p.Z - z) <= 1e-3);
    }

    /// <summary>True when some point of the loop lies above the height <paramref name="z"/> by more than the tolerance.</summary>
    internal static bool AnyPointAbove(Point3D[] loop, double z, double tolerance)
    {
        return loop.Any(p => p.Z > z + tolerance);
    }

    public abstract object Clone();
}
