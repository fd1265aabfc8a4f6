using System;

namespace devDept.Geometry
{
    /// <summary>
    /// A plane: an origin and three orthonormal axes (AxisZ is the normal).
    /// </summary>
    [Serializable]
    public partial class Plane : ICloneable, IEquatable<Plane>
    {
        private Point3D _origin = new Point3D();
        private Vector3D _axisX = Vector3D.AxisX, _axisY = Vector3D.AxisY, _axisZ = Vector3D.AxisZ;

        /// <summary>The XY plane through the origin.</summary>
        public Plane() { }

        /// <summary>The plane through <paramref name="origin"/> with the given normal; AxisX follows the arbitrary-axis rule.</summary>
        public Plane(Point3D origin, Vector3D normal)
        {
            var n = new Vector3D(normal);
            if (!n.Normalize()) throw new ArgumentException("The normal is a zero vector.", nameof(normal));
            const double limit = 1.0 / 64;
            Vector3D x = Math.Abs(n.X) < limit && Math.Abs(n.Y) < limit ? Vector3D.Cross(Vector3D.AxisY, n) : Vector3D.Cross(Vector3D.AxisZ, n);
            x.Normalize();
            Set(origin, x, Vector3D.Cross(n, x), n);
        }

        /// <summary>The plane through three points: origin at <paramref name="p1"/>, AxisX toward <paramref name="p2"/>, <paramref name="p3"/> on the positive Y side. Aligned points leave a zero normal, which IsValid reports.</summary>
        public Plane(Point3D p1, Point3D p2, Point3D p3)
        {
            var x = new Vector3D(p1, p2);
            var z = Vector3D.Cross(x, new Vector3D(p1, p3));
            x.Normalize();
            z.Normalize();
            Set(p1, x, Vector3D.Cross(z, x), z);
        }

        /// <summary>The plane through <paramref name="origin"/> spanned by two directions (made orthonormal, X kept).</summary>
        public Plane(Point3D origin, Vector3D xAxis, Vector3D yAxis)
        {
            var x = new Vector3D(xAxis);
            var z = Vector3D.Cross(xAxis, yAxis);
            if (!x.Normalize() || !z.Normalize()) throw new ArgumentException("The two axes are parallel.");
            Set(origin, x, Vector3D.Cross(z, x), z);
        }

        /// <summary>The plane A x + B y + C z + D = 0.</summary>
        public Plane(PlaneEquation equation)
            : this(new Point3D(0, 0, 0) - new Vector3D(equation.A, equation.B, equation.C) * (equation.D / (equation.A * equation.A + equation.B * equation.B + equation.C * equation.C)),
                   new Vector3D(equation.A, equation.B, equation.C)) { }

        /// <summary>The plane a x + b y + c z + d = 0 from its four coefficients.</summary>
        public Plane(double[] abcd) : this(new PlaneEquation(abcd[0], abcd[1], abcd[2], abcd[3])) { }

        private void Set(Point3D origin, Vector3D x, Vector3D y, Vector3D z)
        {
            _origin = new Point3D(origin.X, origin.Y, origin.Z);
            _axisX = x; _axisY = y; _axisZ = z;
        }

        public static Plane XY => new Plane();
        public static Plane XZ => new Plane(Point3D.Origin, Vector3D.AxisX, Vector3D.AxisZ);
        public static Plane YZ => new Plane(Point3D.Origin, Vector3D.AxisY, Vector3D.AxisZ);

        public Point3D Origin { get => _origin; set => _origin = value; }
        public Vector3D AxisX { get => _axisX; set => _axisX = value; }
        public Vector3D AxisY { get => _axisY; set => _axisY = value; }
        public Vector3D AxisZ { get => _axisZ; set => _axisZ = value; }

        /// <summary>The implicit equation A x + B y + C z + D = 0 (A, B, C the unit normal).</summary>
        public PlaneEquation Equation => new PlaneEquation(_axisZ.X, _axisZ.Y, _axisZ.Z, -Vector3D.Dot(_axisZ, _origin.AsVector));

        public object Clone()
        {
            var p = new Plane();
            p.Set(_origin, new Vector3D(_axisX), new Vector3D(_axisY), new Vector3D(_axisZ));
            return p;
        }

        /// <summary>The coordinates of the point's projection in this plane's frame.</summary>
        public Point2D Project(Point3D p)
        {
            var v = new Vector3D(_origin, p);
            return new Point2D(Vector3D.Dot(v, _axisX), Vector3D.Dot(v, _axisY));
        }

        /// <summary>The coordinates of the point's projection in this plane's frame, one by one.</summary>
        public void Project(Point3D p, out double u, out double v)
        {
            Point2D projected = Project(p);
            u = projected.X;
            v = projected.Y;
        }

        /// <summary>The 3D point at plane coordinates (u, v).</summary>
        public Point3D PointAt(double u, double v)
            => new Point3D(_origin.X + u * _axisX.X + v * _axisY.X, _origin.Y + u * _axisX.Y + v * _axisY.Y, _origin.Z + u * _axisX.Z + v * _axisY.Z);

        public Point3D PointAt(Point2D p) => PointAt(p.X, p.Y);

        /// <summary>The signed distance of the point from the plane (positive on the AxisZ side).</summary>
        public double DistanceTo(Point3D p) => Vector3D.Dot(new Vector3D(_origin, p), _axisZ);

        /// <summary>Makes this the plane through three points (false, the plane unchanged, when they are aligned).</summary>
        public bool CreateFromPoints(Point3D p1, Point3D p2, Point3D p3)
        {
            var n = Vector3D.Cross(new Vector3D(p1, p2), new Vector3D(p1, p3));
            if (n.Length <= 1e-12 * Math.Max(1, new Vector3D(p1, p2).Length * new Vector3D(p1, p3).Length)) return false;
            var p = new Plane(p1, p2, p3);
            _origin = p._origin; _axisX = p._axisX; _axisY = p._axisY; _axisZ = p._axisZ;
            return true;
        }

        public void Rotate(double angle, Vector3D axis) => TransformBy(new Rotation(angle, axis));
        public void Rotate(double angle, Vector3D axis, Point3D center) => TransformBy(new Rotation(angle, axis, center));
        public void Translate(double dx, double dy, double dz) => TransformBy(new Translation(dx, dy, dz));
        public void Translate(Vector3D amount) => TransformBy(new Translation(amount));

        /// <summary>Reverses the normal (AxisY is reversed too, AxisX kept).</summary>
        public void Flip()
        {
            _axisY = -_axisY;
            _axisZ = -_axisZ;
        }

        /// <summary>A copy of the plane, its normal reversed (see <see cref="Flip"/>).</summary>
        internal Plane Flipped()
        {
            var flipped = (Plane)Clone();
            flipped.Flip();
            return flipped;
        }

        public void TransformBy(Transformation t)
        {
            var o = t * _origin;
            var x = t * _axisX; var y = t * _axisY;
            var z = Vector3D.Cross(x, y);
            x.Normalize(); z.Normalize();
            Set(o, x, Vector3D.Cross(z, x), z);
        }

        public static bool operator ==(Plane a, Plane b)
        {
            if (ReferenceEquals(a, b)) return true;
            if (a is null || b is null) return false;
            return a._origin == b._origin && a._axisX == b._axisX && a._axisY == b._axisY && a._axisZ == b._axisZ;
        }
        public static bool operator !=(Plane a, Plane b) => !(a == b);
        public bool Equals(Plane other) => this == other;
        public override bool Equals(object obj) => obj is Plane p && this == p;
        public override int GetHashCode() => _origin.GetHashCode() ^ _axisZ.GetHashCode();
        public override string ToString() => $"Origin: {_origin} Normal: {_axisZ}";
    }
}
