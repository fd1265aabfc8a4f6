using System;
using System.Collections.Generic;

namespace devDept.Geometry
{
    /// <summary>
    /// A point in 3D space. A reference type: use <see cref="Clone"/> to copy it.
    /// </summary>
    [Serializable]
    public partial class Point3D : Point2D, IEquatable<Point3D>
    {
        /// <summary>The Z coordinate.</summary>
        public double Z { get; set; }

        public Point3D() { }
        public Point3D(double x, double y) : base(x, y) { }
        public Point3D(double x, double y, double z) : base(x, y) { Z = z; }
        /// <summary>The point of the coordinates (x, y and, when given, z).</summary>
        public Point3D(IList<double> coords) : this(coords[0], coords[1], coords.Count > 2 ? coords[2] : 0) { }
        /// <summary>A copy of another point.</summary>
        public Point3D(Point3D another) : this(another.X, another.Y, another.Z) { }

        /// <summary>A new point at 0,0,0.</summary>
        public static new Point3D Origin => new Point3D(0, 0, 0);
        /// <summary>The point of the largest coordinates (the start of a box's lower corner).</summary>
        public static new Point3D MaxValue => new Point3D(double.MaxValue, double.MaxValue, double.MaxValue);
        /// <summary>The point of the smallest coordinates (the start of a box's upper corner).</summary>
        public static new Point3D MinValue => new Point3D(double.MinValue, double.MinValue, double.MinValue);

        /// <summary>The vector from the origin to this point.</summary>
        public new Vector3D AsVector => new Vector3D(X, Y, Z);

        /// <summary>Gets or sets a coordinate by index (0 = X, 1 = Y, 2 = Z).</summary>
        public double this[int index]
        {
            get { switch (index) { case 0: return X; case 1: return Y; case 2: return Z; default: throw new IndexOutOfRangeException(); } }
            set { switch (index) { case 0: X = value; break; case 1: Y = value; break; case 2: Z = value; break; default: throw new IndexOutOfRangeException(); } }
        }

        public override object Clone() => new Point3D(X, Y, Z);

        public override double[] ToArray() => new[] { X, Y, Z };

        public double DistanceTo(Point3D other) => Distance(this, other);
        /// <summary>The distance to the segment (to its nearest end beyond its ends).</summary>
        public double DistanceTo(Segment3D segment) => DistanceTo(segment.PointAt(Math.Max(0, Math.Min(1, segment.Project(this)))));
        /// <summary>The signed distance to the plane, positive on the side its normal points to.</summary>
        public double DistanceTo(Plane plane) => plane.DistanceTo(this);
        /// <summary>The distance in XY to the segment (to its nearest end beyond its ends).</summary>
        public double DistanceTo(Segment2D segment)
        {
            double dx = segment.P1.X - segment.P0.X, dy = segment.P1.Y - segment.P0.Y, l2 = dx * dx + dy * dy;
            double t = l2 > 0 ? Math.Max(0, Math.Min(1, ((X - segment.P0.X) * dx + (Y - segment.P0.Y) * dy) / l2)) : 0;
            return Point2D.Distance(new Point2D(X, Y), segment.PointAt(t));
        }

        public static double Distance(Point3D p1, Point3D p2) => Math.Sqrt(DistanceSquared(p1, p2));

        public static double DistanceSquared(Point3D p1, Point3D p2)
        {
            double dx = p1.X - p2.X, dy = p1.Y - p2.Y, dz = p1.Z - p2.Z;
            return dx * dx + dy * dy + dz * dz;
        }

        public static Point3D MidPoint(Point3D p1, Point3D p2) => new Point3D((p1.X + p2.X) / 2, (p1.Y + p2.Y) / 2, (p1.Z + p2.Z) / 2);

        /// <summary>True when the two points are closer than the tolerance on every coordinate.</summary>
        public static bool AreEqual(Point3D p1, Point3D p2, double tol = 1e-10)
            => Math.Abs(p1.X - p2.X) <= tol && Math.Abs(p1.Y - p2.Y) <= tol && Math.Abs(p1.Z - p2.Z) <= tol;

        /// <summary>Applies the transformation to this point.</summary>
        public override void TransformBy(Transformation transformation)
        {
            double x = X, y = Y, z = Z;
            var m = transformation.Matrix;
            double w = m[3, 0] * x + m[3, 1] * y + m[3, 2] * z + m[3, 3];
            if (w == 0) w = 1;
            X = (m[0, 0] * x + m[0, 1] * y + m[0, 2] * z + m[0, 3]) / w;
            Y = (m[1, 0] * x + m[1, 1] * y + m[1, 2] * z + m[1, 3]) / w;
            Z = (m[2, 0] * x + m[2, 1] * y + m[2, 2] * z + m[2, 3]) / w;
        }

        /// <summary>Projects the point onto the plane and returns its 2D coordinates there.</summary>
        public Point2D ProjectTo(Plane plane) => plane.Project(this);

        /// <summary>The foot of the perpendicular from this point on the infinite line through the segment.</summary>
        public Point3D ProjectTo(Segment3D line) => line.PointAt(line.Project(this));

        /// <summary>True when the point lies on the curve within the tolerance.</summary>
        public bool IsOnCurve(Eyeshot.Entities.ICurve curve, double tolerance)
        {
            curve.ClosestPointTo(this, out double t);
            return DistanceTo(curve.PointAt(t)) <= tolerance;
        }

        public static Point3D operator +(Point3D p, Point3D q) => new Point3D(p.X + q.X, p.Y + q.Y, p.Z + q.Z);
        public static Point3D operator +(Point3D p, Vector3D v) => new Point3D(p.X + v.X, p.Y + v.Y, p.Z + v.Z);
        public static Vector3D operator -(Point3D p, Point3D q) => new Vector3D(p.X - q.X, p.Y - q.Y, p.Z - q.Z);
        public static Point3D operator -(Point3D p, Vector3D v) => new Point3D(p.X - v.X, p.Y - v.Y, p.Z - v.Z);
        public static Point3D operator /(Point3D p, double d) => new Point3D(p.X / d, p.Y / d, p.Z / d);

        public static bool operator ==(Point3D p, Point3D q)
        {
            if (ReferenceEquals(p, q)) return true;
            if (p is null || q is null) return false;
            return p.X == q.X && p.Y == q.Y && p.Z == q.Z;
        }
        public static bool operator !=(Point3D p, Point3D q) => !(p == q);

        public bool Equals(Point3D other) => this == other;
        public override bool Equals(object obj) => obj is Point3D p && GetType() == p.GetType() && this == p;
        public override int GetHashCode() => X.GetHashCode() ^ (Y.GetHashCode() * 397) ^ (Z.GetHashCode() * 7919);

        public override string ToString() => FormattableString.Invariant($"{X}, {Y}, {Z}");
    }
}
