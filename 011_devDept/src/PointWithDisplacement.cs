using devDept.Geometry;

/// <summary>
/// A point of a deformed mesh: its place and its displacements, one per result (a load case or a step);
/// the point drawn for a result is its place moved by that displacement times the amplification.
/// </summary>
internal class PointWithDisplacement : Point3D
{
    public PointWithDisplacement(double x, double y, double z, Vector3D[] displacements)
        : base(x, y, z)
    {
        Displacements = displacements;
    }

    public Vector3D[] Displacements { get; }

    public float DisplacementX(double scale, int index) => (float)(X + scale * Displacements[index].X);

    public float DisplacementY(double scale, int index) => (float)(Y + scale * Displacements[index].Y);

    public float DisplacementZ(double scale, int index) => (float)(Z + scale * Displacements[index].Z);
}
