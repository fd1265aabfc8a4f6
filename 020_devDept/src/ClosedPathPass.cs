using devDept.Geometry;

/// <summary>A pass around a closed loop: its last point is its first.</summary>
internal sealed class ClosedPathPass : MachiningPass
{
    public ClosedPathPass(Point3D[] points) : base(points)
    {
    }

    private ClosedPathPass(ClosedPathPass other) : base(other)
    {
    }

    public override object Clone() => new ClosedPathPass(this);
}
