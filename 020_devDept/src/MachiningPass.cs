using System;
using System.Linq;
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

    public abstract object Clone();
}
