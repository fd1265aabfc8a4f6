/// <summary>
/// A value that gives a point for each parameter in [0, 1] (a line, a domain), with its kind and
/// its middle parameter.
/// </summary>
internal abstract class ValueBase
{
    public abstract ResultKind GetKind();

    /// <summary>The parameter of the value's middle.</summary>
    public abstract double GetMidPoint();

    /// <summary>The point at parameter t.</summary>
    public abstract Vector33 PointAt(double t);
}
