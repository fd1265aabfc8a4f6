namespace devDept.Geometry
{
    public partial class Plane
    {
        /// <summary>The world plane with its X axis along the world's Y and its Y axis along the world's X (its normal -Z: clockwise seen from above).</summary>
        public static Plane YX => new Plane(Point3D.Origin, Vector3D.AxisY, Vector3D.AxisX);
    }
}
