using System;

namespace devDept.Geometry
{
    /// <summary>
    /// A point in 2D space, and the base of <see cref="Point3D"/> (so a 3D point can stand where a
    /// 2D one is asked for: its Z is then not looked at). A reference type: use
    /// <see cref="Clone"/> to copy it.
    /// </summary>
    [Serializable]
    public partial class Point2D : IVertex, ICloneable, IEquatable<Point2D>
    {
        public double X { get; set; }
        public double Y { get; set; }

        public Point2D() { }
        public Point2D(double x, double y) { X = x; Y = y; }

        public static Point2D Origin => new Point2D(0, 0);
        /// <summary>The point of the largest coordinates (the start of a box's lower corner).</summary>
        public static Point2D MaxValue => new Point2D(double.MaxValue, double.MaxValue);
        /// <summary>The point of the smallest coordinates (the start of a box's upper corner).</summary>
        public static Point2D MinValue => new Point2D(double.MinValue, double.MinValue);

        public virtual object Clone() => new Point2D(X, Y);
        public virtual double[] ToArray() => new[] { X, Y };

        public double DistanceTo(Point2D other) => Distance(this, other);
        public static double Distance(Point2D p1, Point2D p2) => Math.Sqrt(DistanceSquared(p1, p2));
        public static double DistanceSquared(Point2D p1, Point2D p2)
        {
            double dx = p1.X - p2.X, dy = p1.Y - p2.Y;
            return dx * dx + dy * dy;
        }
        public static bool AreEqual(Point2D p1, Point2D p2, double tol = 1e-10)
            => Math.Abs(p1.X - p2.X) <= tol && Math.Abs(p1.Y - p2.Y) <= tol;

        /// <summary>Applies the transformation (its XY part) to this point.</summary>
        public virtual void TransformBy(Transformation transformation)
        {
            var p = new Point3D(X, Y, 0);
            p.TransformBy(transformation);
            X = p.X; Y = p.Y;
        }

        public static Point2D operator +(Point2D p, Point2D q) => new Point2D(p.X + q.X, p.Y + q.Y);
        public static Point2D operator /(Point2D p, double d) => new Point2D(p.X / d, p.Y / d);

        public static bool operator ==(Point2D p, Point2D q)
        {
            if (ReferenceEquals(p, q)) return true;
            if (p is null || q is null) return false;
            return p.X == q.X && p.Y == q.Y;
        }
        public static bool operator !=(Point2D p, Point2D q) => !(p == q);

        public bool Equals(Point2D other) => this == other;
        public override bool Equals(object obj) => obj is Point2D p && GetType() == p.GetType() && this == p;
        public override int GetHashCode() => X.GetHashCode() ^ (Y.GetHashCode() * 397);
        public override string ToString() => FormattableString.Invariant($"{X}, {Y}");
    }
}
