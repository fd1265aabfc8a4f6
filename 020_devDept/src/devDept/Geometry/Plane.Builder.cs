namespace devDept.Geometry
{
    public partial class Plane
    {
        /// <summary>The plane through the origin with its X axis along Z and its Y axis along X (its normal along Y).</summary>
        public static Plane ZX => new Plane(Point3D.Origin, Vector3D.AxisZ, Vector3D.AxisX);
    }
}
