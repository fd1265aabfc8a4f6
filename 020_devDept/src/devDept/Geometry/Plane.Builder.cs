namespace devDept.Geometry
{
    public partial class Plane
    {
        /// <summary>The plane through the origin with its X axis along Z and its Y axis along X (its normal along Y).</summary>
        public static Plane ZX => new Plane(Point3D.Origin, Vector3D.AxisZ, Vector3D.AxisX);

        /// <summary>The plane moved along its normal by the amount (its axes kept): 10 from the XY plane gives the plane at Z = 10.</summary>
        public Plane Offset(double amount)
        {
            Vector3D normal = (Vector3D)AxisZ.Clone();
            normal.Normalize();
            return new Plane(Origin + normal * amount, AxisX, AxisY);
        }
    }
}
