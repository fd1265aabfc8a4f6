using System;

namespace devDept.Geometry
{
    /// <summary>
    /// A vector in 3D space: a <see cref="Point3D"/> that transformations only turn and scale (no
    /// translation). A reference type: use <see cref="Clone"/> to copy it.
    /// </summary>
    [Serializable]
    public partial class Vector3D : Point3D, IEquatable<Vector3D>
    {
        public Vector3D() { }
        public Vector3D(double x, double y) : base(x, y) { }
        public Vector3D(double x, double y, double z) : base(x, y, z) { }
        public Vector3D(Vector3D other) { X = other.X; Y = other.Y; Z = other.Z; }
        /// <summary>The vector of the components (x, y and, when given, z).</summary>
        public Vector3D(double[] components) : base(components) { }
        /// <summary>The vector from <paramref name="from"/> to <paramref name="to"/>.</summary>
        public Vector3D(Point3D from, Point3D to) { X = to.X - from.X; Y = to.Y - from.Y; Z = to.Z - from.Z; }
        /// <summary>The unit normal of the plane through three points (right-hand rule).</summary>
        public Vector3D(Point3D p1, Point3D p2, Point3D p3)
        {
            var n = Cross(new Vector3D(p1, p2), new Vector3D(p1, p3));
            n.Normalize();
            X = n.X; Y = n.Y; Z = n.Z;
        }

        public static Vector3D AxisX => new Vector3D(1, 0, 0);
        public static Vector3D AxisY => new Vector3D(0, 1, 0);
        public static Vector3D AxisZ => new Vector3D(0, 0, 1);
        public static Vector3D Zero => new Vector3D(0, 0, 0);

        /// <summary>The length; setting it rescales the vector (a negative length also reverses it).</summary>
        public double Length
        {
            get => Math.Sqrt(X * X + Y * Y + Z * Z);
            set
            {
                double l = Length;
                if (l == 0) return;
                double f = value / l;
                X *= f; Y *= f; Z *= f;
            }
        }
        public double LengthSquared => X * X + Y * Y + Z * Z;

        /// <summary>The angle of the vector's projection on XY, counter-clockwise from X, in (-π, π] (negative below the X axis).</summary>
        public double Angle => Math.Atan2(Y, X);

        /// <summary>The angle between the vector and the XY plane, in radians (positive toward +Z).</summary>
        public double AngleFromXY => Math.Atan2(Z, Math.Sqrt(X * X + Y * Y));
        /// <summary>Same as <see cref="Angle"/>.</summary>
        public double AngleInXY => Angle;

        public Point3D AsPoint => new Point3D(X, Y, Z);

        public override object Clone() => new Vector3D(X, Y, Z);

        /// <summary>Makes the vector unit length; a zero vector stays zero. Returns false for a zero vector.</summary>
        public bool Normalize()
        {
            double l = Length;
            if (l == 0) return false;
            X /= l; Y /= l; Z /= l;
            return true;
        }

        public void Negate() { X = -X; Y = -Y; Z = -Z; }

        /// <summary>Applies the linear part of the transformation (no translation).</summary>
        public override void TransformBy(Transformation transformation)
        {
            var m = transformation.Matrix;
            double x = X, y = Y, z = Z;
            X = m[0, 0] * x + m[0, 1] * y + m[0, 2] * z;
            Y = m[1, 0] * x + m[1, 1] * y + m[1, 2] * z;
            Z = m[2, 0] * x + m[2, 1] * y + m[2, 2] * z;
        }

        public static Vector3D Cross(Vector3D a, Vector3D b)
            => new Vector3D(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
        public static double Dot(Vector3D a, Vector3D b) => a.X * b.X + a.Y * b.Y + a.Z * b.Z;
        public static Vector3D Subtract(Vector3D a, Vector3D b) => new Vector3D(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static Vector3D Subtract(Point3D a, Point3D b) => new Vector3D(a.X - b.X, a.Y - b.Y, a.Z - b.Z);

        /// <summary>The angle between two vectors, in [0, π].</summary>
        public static double AngleBetween(Vector3D a, Vector3D b)
        {
            double l = a.Length * b.Length;
            if (l == 0) return 0;
            double c = Dot(a, b) / l;
            return Math.Acos(Math.Max(-1, Math.Min(1, c)));
        }

        /// <summary>True for a vector of no length.</summary>
        public bool IsZero => X == 0 && Y == 0 && Z == 0;

        /// <summary>True when the two directions are the same (parallel and of one sense) within the tolerance.</summary>
        public static bool AreCoincident(Vector3D a, Vector3D b, double tol = 1e-10) => AreParallel(a, b, tol) && Dot(a, b) > 0;

        /// <summary>True when the two directions are opposite (parallel and of other senses) within the tolerance.</summary>
        public static bool AreOpposite(Vector3D a, Vector3D b, double tol = 1e-10) => AreParallel(a, b, tol) && Dot(a, b) < 0;

        /// <summary>True when the two directions are perpendicular within the tolerance (the cosine of their angle).</summary>
        public static bool AreOrthogonal(Vector3D a, Vector3D b, double tol = 1e-10) => Math.Abs(Dot(Unit(a), Unit(b))) <= tol;

        public static bool AreParallel(Vector3D a, Vector3D b, double tol = 1e-10)
            => Cross(Unit(a), Unit(b)).Length <= tol;

        private static Vector3D Unit(Vector3D v)
        {
            var u = new Vector3D(v);
            u.Normalize();
            return u;
        }

        public static Vector3D operator +(Vector3D a, Vector3D b) => new Vector3D(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static Vector3D operator -(Vector3D a) => new Vector3D(-a.X, -a.Y, -a.Z);
        public static Vector3D operator *(Vector3D a, double d) => new Vector3D(a.X * d, a.Y * d, a.Z * d);
        public static Vector3D operator *(double d, Vector3D a) => new Vector3D(a.X * d, a.Y * d, a.Z * d);
        /// <summary>Dot product.</summary>
        public static double operator *(Vector3D a, Vector3D b) => Dot(a, b);
        public static Vector3D operator /(Vector3D a, double d) => new Vector3D(a.X / d, a.Y / d, a.Z / d);

        /// <summary>The XY part of the vector.</summary>
        public static implicit operator Vector2D(Vector3D v) => new Vector2D(v.X, v.Y);

        public static bool operator ==(Vector3D a, Vector3D b)
        {
            if (ReferenceEquals(a, b)) return true;
            if (a is null || b is null) return false;
            return a.X == b.X && a.Y == b.Y && a.Z == b.Z;
        }
        public static bool operator !=(Vector3D a, Vector3D b) => !(a == b);

        public bool Equals(Vector3D other) => this == other;
        public override bool Equals(object obj) => obj is Vector3D v && this == v;
        public override int GetHashCode() => X.GetHashCode() ^ (Y.GetHashCode() * 397) ^ (Z.GetHashCode() * 7919);
        public override string ToString() => FormattableString.Invariant($"{X}, {Y}, {Z}");
    }
}
