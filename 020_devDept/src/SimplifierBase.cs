using System.Collections.Generic;

/// <summary>
/// A chain of points to be thinned out: the points are added one by one, the tolerance is set, and
/// the simplification replaces the chain <see cref="points"/> by the points it keeps.
/// </summary>
internal abstract class SimplifierBase<T0> where T0 : Vector33
{
    /// <summary>The chain of points, in order.</summary>
    protected LinkedList<T0> points = new LinkedList<T0>();

    /// <summary>How far a dropped point may lie from the chain that is kept.</summary>
    protected double maxDistance;

    /// <summary>Adds a point at the end of the chain.</summary>
    public abstract void AddPoint(T0 point);

    /// <summary>Sets the tolerance.</summary>
    public abstract void SetTolerance(double tolerance);

    /// <summary>Simplifies the chain.</summary>
    public abstract void Simplify();
}
