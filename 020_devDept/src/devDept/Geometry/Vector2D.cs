using System;

namespace devDept.Geometry
{
    /// <summary>
    /// A vector in 2D space.
    /// </summary>
    [Serializable]
    public class Vector2D : ICloneable, IEquatable<Vector2D>
    {
        public double X { get; set; }
        public double Y { get; set; }

        public Vector2D() { }
        public Vector2D(double x, double y) { X = x; Y = y; }
        /// <summary>The vector from <paramref name="from"/> to <paramref name="to"/>.</summary>
        public Vector2D(Point2D from, Point2D to) { X = to.X - from.X; Y = to.Y - from.Y; }

        public static Vector2D AxisX => new Vector2D(1, 0);
        public static Vector2D AxisY => new Vector2D(0, 1);

        public double Length => Math.Sqrt(X * X + Y * Y);
        public bool IsZero => Math.Abs(X) < 1e-12 && Math.Abs(Y) < 1e-12;

        /// <summary>The angle counter-clockwise from X, in (-π, π] (negative below the X axis).</summary>
        public double Angle => Math.Atan2(Y, X);

        public object Clone() => new Vector2D(X, Y);

        public bool Normalize()
        {
            double l = Length;
            if (l == 0) return false;
            X /= l; Y /= l;
            return true;
        }

        public static double Dot(Vector2D a, Vector2D b) => a.X * b.X + a.Y * b.Y;
        /// <summary>The z component of the cross product a × b.</summary>
        public static double PerpDotProduct(Vector2D a, Vector2D b) => a.X * b.Y - a.Y * b.X;
        public static Vector2D Subtract(Point2D a, Point2D b) => new Vector2D(a.X - b.X, a.Y - b.Y);
        public static double AngleBetween(Vector2D a, Vector2D b)
        {
            double l = a.Length * b.Length;
            if (l == 0) return 0;
            return Math.Acos(Math.Max(-1, Math.Min(1, Dot(a, b) / l)));
        }
        /// <summary>The angle from a to b, counter-clockwise positive, in (-π, π].</summary>
        public static double SignedAngleBetween(Vector2D a, Vector2D b) => Math.Atan2(PerpDotProduct(a, b), Dot(a, b));
        public static bool AreCoincident(Vector2D a, Vector2D b, double tol = 1e-10)
            => Math.Abs(a.X - b.X) <= tol && Math.Abs(a.Y - b.Y) <= tol;
        public static bool AreParallel(Vector2D a, Vector2D b, double tol = 1e-10)
        {
            double l = a.Length * b.Length;
            return l == 0 || Math.Abs(PerpDotProduct(a, b)) / l <= tol;
        }
        public static bool AreOpposite(Vector2D a, Vector2D b, double tol = 1e-10) => AreParallel(a, b, tol) && Dot(a, b) < 0;

        public static Vector2D operator +(Vector2D a, Vector2D b) => new Vector2D(a.X + b.X, a.Y + b.Y);
        public static Vector2D operator -(Vector2D a, Vector2D b) => new Vector2D(a.X - b.X, a.Y - b.Y);
        public static Vector2D operator -(Vector2D a) => new Vector2D(-a.X, -a.Y);
        public static Vector2D operator *(Vector2D a, double d) => new Vector2D(a.X * d, a.Y * d);
        public static Vector2D operator *(double d, Vector2D a) => new Vector2D(a.X * d, a.Y * d);
        public static Vector2D operator /(Vector2D a, double d) => new Vector2D(a.X / d, a.Y / d);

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
    }
}
