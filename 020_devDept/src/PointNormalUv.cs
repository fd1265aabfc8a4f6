using devDept.Geometry;

/// <summary>
/// A vertex of a surface's tessellation: its 3D position, the surface normal there and the
/// parameters (U, V) it was evaluated at.
/// </summary>
internal sealed class PointNormalUv : Point3D
{
    public double Nx;
    public double Ny;
    public double Nz;
    public double U;
    public double V;
    /// <summary>
    /// Index of a per-vertex colour, -1 for none.
    /// </summary>
    public int ColorIndex = -1;

    public PointNormalUv(double x, double y, double z, double u, double v)
        : base(x, y, z)
    {
        U = u;
        V = v;
    }

    /// <summary>
    /// The normal as a new vector; changing it leaves the stored normal as it is.
    /// </summary>
    public Vector3D Normal => new Vector3D(Nx, Ny, Nz);

    public override object Clone()
    {
        return new PointNormalUv(X, Y, Z, U, V) { Nx = Nx, Ny = Ny, Nz = Nz, ColorIndex = ColorIndex };
    }
}
