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
    }
}
