using devDept.Geometry;

/// <summary>
/// A point with the tangent of the curve through it, as the curves' tessellation and the trimming
/// of surfaces hand points on (a 2D point of parameter space with its 2D tangent, or a 3D one).
/// </summary>
public class PointTangent : Point3D
{
    public double Tx;
    public double Ty;
    public double Tz;

    public PointTangent(double x, double y, double z)
        : base(x, y, z)
    {
    }

    /// <summary>
    /// A point of the plane with its tangent in the plane.
    /// </summary>
    public PointTangent(double x, double y, double tx, double ty)
        : base(x, y, 0)
    {
        Tx = tx;
        Ty = ty;
    }

    public PointTangent(double x, double y, double z, double tx, double ty, double tz)
        : base(x, y, z)
    {
        Tx = tx;
        Ty = ty;
        Tz = tz;
    }

    /// <summary>
    /// The tangent as a new vector (changing that vector leaves the point's tangent as it is);
    /// setting it takes the vector's components.
    /// </summary>
    public Vector3D Tangent
    {
        get => new Vector3D(Tx, Ty, Tz);
        set
        {
            Tx = value.X;
            Ty = value.Y;
            Tz = value.Z;
        }
    }

    public override object Clone()
    {
        return new PointTangent(X, Y, Z, Tx, Ty, Tz);
    }
}
