namespace devDept.Geometry
{
    public partial class Vector3D
    {
        /// <summary>The difference of two vectors, a vector (without it the point's minus a vector, a point, would be taken).</summary>
        public static Vector3D operator -(Vector3D a, Vector3D b) => new Vector3D(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
    }
}
