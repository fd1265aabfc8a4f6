namespace devDept.Geometry
{
    public partial class Vector3D
    {
        /// <summary>The dot product of a vector and a point's position vector (its distance along the vector times the vector's length).</summary>
        public static double Dot(Vector3D a, Point3D b) => a.X * b.X + a.Y * b.Y + a.Z * b.Z;
    }
}
