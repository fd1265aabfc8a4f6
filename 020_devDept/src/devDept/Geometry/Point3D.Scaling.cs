namespace devDept.Geometry
{
    public partial class Point3D
    {
        /// <summary>The point with each coordinate times the factor.</summary>
        public static Point3D operator *(Point3D p, double factor) => new Point3D(p.X * factor, p.Y * factor, p.Z * factor);
    }
}
