using System.Collections.Generic;

/// <summary>
/// A chain of points to be thinned out: the points are added one by one, the tolerance is set, and
/// the simplification replaces the chain <see cref="gxb"/> by the points it keeps.
/// </summary>
internal abstract class SimplifierBase<T0> where T0 : Vector33
{
    /// <summary>The chain of points, in order.</summary>
    protected LinkedList<T0> gxb = new LinkedList<T0>();

    /// <summary>How far a dropped point may lie from the chain that is kept.</summary>
    protected double gxc;

    /// <summary>Adds a point at the end of the chain.</summary>
    public abstract void __ne6a7e5cd050c35046f1f999a(T0 point);

    /// <summary>Sets the tolerance.</summary>
    public abstract void __n1fbda1de8c1b314ff616b7d5(double tolerance);

    /// <summary>Simplifies the chain.</summary>
    public abstract void __na92a5c2acd0f14c667c04dcf();
}
