using System;

namespace devDept.Geometry
{
    /// <summary>
    /// A point with a fourth coordinate W (a weight, or any value the caller keeps beside X, Y, Z).
    /// </summary>
    [Serializable]
    public class Point4D : Point3D
    {
        public double W { get; set; }

        public Point4D() { }
        public Point4D(double x, double y, double z) : base(x, y, z) { W = 1; }
        public Point4D(double x, double y, double z, double w) : base(x, y, z) { W = w; }
        public Point4D(Point3D p) : base(p.X, p.Y, p.Z) { W = p is Point4D q ? q.W : 1; }

        /// <summary>The Euclidean point X/W, Y/W, Z/W.</summary>
        public Point3D Euclid => new Point3D(X / W, Y / W, Z / W);

        public override object Clone() => new Point4D(X, Y, Z, W);

        public double DistanceTo(Point4D other)
        {
            double dx = X - other.X, dy = Y - other.Y, dz = Z - other.Z, dw = W - other.W;
            return Math.Sqrt(dx * dx + dy * dy + dz * dz + dw * dw);
        }

        public static Point4D operator *(Point4D p, double d) => new Point4D(p.X * d, p.Y * d, p.Z * d, p.W * d);
        public static Point4D operator *(double d, Point4D p) => p * d;
        public static Point4D operator -(Point4D p, Point4D q) => new Point4D(p.X - q.X, p.Y - q.Y, p.Z - q.Z, p.W - q.W);
        public static Point4D operator +(Point4D p, Point4D q) => new Point4D(p.X + q.X, p.Y + q.Y, p.Z + q.Z, p.W + q.W);

        public override string ToString() => FormattableString.Invariant($"{X}, {Y}, {Z}, {W}");
    }
}
