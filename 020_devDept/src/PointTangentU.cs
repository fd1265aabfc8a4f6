/// <summary>
/// A point of a curve's tessellation with its tangent and the curve parameter it was taken at.
/// </summary>
internal class PointTangentU : PointTangent
{
    public double U;

    public PointTangentU(double x, double y, double z, double tx, double ty, double tz, double u)
        : base(x, y, z, tx, ty, tz)
    {
        U = u;
    }

    public override object Clone()
    {
        return new PointTangentU(X, Y, Z, Tx, Ty, Tz, U);
    }
}
