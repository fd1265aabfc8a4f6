using System;

namespace devDept.Geometry
{
    /// <summary>
    /// A vector in 2D space.
    /// </summary>
    [Serializable]
    public partial class Vector2D : IEquatable<Vector2D>
    {
        public double X { get; set; }
        public double Y { get; set; }

        public Vector2D() { }
        public Vector2D(double x, double y) { X = x; Y = y; }
        /// <summary>The vector from <paramref name="from"/> to <paramref name="to"/>.</summary>
        public Vector2D(Point2D from, Point2D to) { X = to.X - from.X; Y = to.Y - from.Y; }

        /// <summary>The angle counter-clockwise from X, in (-π, π] (negative below the X axis).</summary>
        public double Angle => Math.Atan2(Y, X);

        public static bool operator ==(Vector2D a, Vector2D b)
        {
            if (ReferenceEquals(a, b)) return true;
            if (a is null || b is null) return false;
            return a.X == b.X && a.Y == b.Y;
        }
        public static bool operator !=(Vector2D a, Vector2D b) => !(a == b);
        public bool Equals(Vector2D other) => this == other;
        public override bool Equals(object obj) => obj is Vector2D v && this == v;
        public override int GetHashCode() => X.GetHashCode() ^ (Y.GetHashCode() * 397);
        public override string ToString() => FormattableString.Invariant($"{X}, {Y}");

        public static Vector2D AxisX => new Vector2D(1, 0);
        public static Vector2D AxisY => new Vector2D(0, 1);
        public double Length => Math.Sqrt(X * X + Y * Y);

        /// <summary>The vector from <paramref name="b"/> to <paramref name="a"/>.</summary>
        public static Vector2D Subtract(Point2D a, Point2D b) => new Vector2D(a.X - b.X, a.Y - b.Y);
        public static double Dot(Vector2D a, Vector2D b) => a.X * b.X + a.Y * b.Y;

        /// <summary>True when the two directions are parallel (of either sense) within the tolerance (the sine of their angle).</summary>
        public static bool AreParallel(Vector2D a, Vector2D b, double tol = 1e-10)
        {
            double l = a.Length * b.Length;
            return l > 0 && Math.Abs(PerpDotProduct(a, b)) / l <= tol;
        }
    }
}
