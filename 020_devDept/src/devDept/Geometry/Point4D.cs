using System;

namespace devDept.Geometry
{
    /// <summary>
    /// A point with a fourth coordinate W (a weight, or any value the caller keeps beside X, Y, Z).
    /// As a NURBS control point it is homogeneous: X, Y, Z are the point's coordinates times W.
    /// </summary>
    [Serializable]
    public partial class Point4D : Point3D
    {
        public double W { get; set; }

        public Point4D() { }
        public Point4D(double x, double y, double z, double w) : base(x, y, z) { W = w; }
        /// <summary>A point of weight 1.</summary>
        public Point4D(double x, double y, double z) : this(x, y, z, 1) { }
        /// <summary>The point with a weight of 1.</summary>
        public Point4D(Point3D p) : this(p.X, p.Y, p.Z, 1) { }

        /// <summary>The point in space: the coordinates divided by the weight.</summary>
        public Point3D Euclid => new Point3D(X / W, Y / W, Z / W);

        public static Point4D operator +(Point4D a, Point4D b) => new Point4D(a.X + b.X, a.Y + b.Y, a.Z + b.Z, a.W + b.W);
        public static Point4D operator -(Point4D a, Point4D b) => new Point4D(a.X - b.X, a.Y - b.Y, a.Z - b.Z, a.W - b.W);
        public static Point4D operator *(double d, Point4D a) => new Point4D(a.X * d, a.Y * d, a.Z * d, a.W * d);
        public static Point4D operator *(Point4D a, double d) => d * a;
        public static Point4D operator /(Point4D a, double d) => new Point4D(a.X / d, a.Y / d, a.Z / d, a.W / d);

        public override object Clone() => new Point4D(X, Y, Z, W);

        public override string ToString() => FormattableString.Invariant($"{X}, {Y}, {Z}, {W}");
    }
}
