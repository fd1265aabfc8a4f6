/// <summary>
/// Holds three mutable double components set through the constructor or the setters, with no
/// checks, so any value including NaN is kept. ToSurrogate builds a new Point3dSurrogate from this
/// instance on every call.
/// </summary>
internal sealed class Coordinates3
{
    private double x;
    private double y;
    private double z;

    public Coordinates3(double x, double y, double z)
    {
        this.SetX(x);
        this.SetY(y);
        this.SetZ(z);
    }

    public double GetX()
    {
        return this.x;
    }

    public void SetX(double value)
    {
        this.x = value;
    }

    public double GetY()
    {
        return this.y;
    }

    public void SetY(double value)
    {
        this.y = value;
    }

    public double GetZ()
    {
        return this.z;
    }

    public void SetZ(double value)
    {
        this.z = value;
    }

    public devDept.Serialization.QUALENIX.Point3dSurrogate ToSurrogate()
    {
        return new devDept.Serialization.QUALENIX.Point3dSurrogate(this);
    }
}
