/// <summary>
/// A set of points read against time: the points, the factor given with them, and the time source,
/// which the derived class supplies.
/// </summary>
internal abstract class PointSetBase
{
    protected PointSetBase(devDept.Geometry.Point3D[] points, double rate)
    {
        Points = points;
        Rate = rate;
    }

    internal devDept.Geometry.Point3D[] Points { get; }

    /// <summary>The factor given with the points (the elapsed timer gives 1).</summary>
    internal double Rate { get; }

    /// <summary>The seconds since the time was last read.</summary>
    protected abstract double GetElapsedSeconds();
}
