using System;

namespace devDept.Geometry
{
    /// <summary>A straight segment between two 3D points.</summary>
    [Serializable]
    public partial class Segment3D
    {
        public Point3D P0 { get; set; }
        public Point3D P1 { get; set; }

        public Segment3D() { P0 = new Point3D(); P1 = new Point3D(); }
        public Segment3D(Point3D p0, Point3D p1) { P0 = p0; P1 = p1; }

        public double Length => P0.DistanceTo(P1);

        /// <summary>The point at t in [0, 1] from P0 to P1.</summary>
        public Point3D PointAt(double t) => new Point3D(P0.X + t * (P1.X - P0.X), P0.Y + t * (P1.Y - P0.Y), P0.Z + t * (P1.Z - P0.Z));

        /// <summary>The parameter of the closest point on the infinite line through the segment.</summary>
        public double Project(Point3D p)
        {
            var d = new Vector3D(P0, P1);
            double l2 = d.LengthSquared;
            return l2 == 0 ? 0 : Vector3D.Dot(new Vector3D(P0, p), d) / l2;
        }

        /// <summary>
        /// The closest points between the two infinite lines through the segments, as parameters on each.
        /// False when the lines are parallel.
        /// </summary>
        public static bool ClosestParameters(Segment3D a, Segment3D b, out double s, out double t)
        {
            var u = new Vector3D(a.P0, a.P1); var v = new Vector3D(b.P0, b.P1); var w = new Vector3D(b.P0, a.P0);
            double aa = Vector3D.Dot(u, u), bb = Vector3D.Dot(u, v), cc = Vector3D.Dot(v, v), dd = Vector3D.Dot(u, w), ee = Vector3D.Dot(v, w);
            double den = aa * cc - bb * bb;
            s = t = 0;
            if (Math.Abs(den) < 1e-20 * Math.Max(1, aa * cc)) return false;
            s = (bb * ee - cc * dd) / den;
            t = (aa * ee - bb * dd) / den;
            return true;
        }

        /// <summary>The intersection point of two segments (within the tolerance), or null.</summary>
        public Point3D IntersectWith(Segment3D other, double tolerance = 1e-6)
        {
            if (!ClosestParameters(this, other, out double s, out double t)) return null;
            double e = 1e-12;
            if (s < -e || s > 1 + e || t < -e || t > 1 + e) return null;
            var p = PointAt(s); var q = other.PointAt(t);
            return p.DistanceTo(q) <= tolerance ? p : null;
        }

        /// <summary>The point where the segment crosses the plane; false when it does not reach it or lies parallel to it.</summary>
        public bool IntersectWith(Plane plane, out Point3D intersection)
        {
            intersection = null;
            double d0 = plane.DistanceTo(P0), d1 = plane.DistanceTo(P1);
            if (d0 == d1 || (d0 > 0 && d1 > 0) || (d0 < 0 && d1 < 0)) return false;
            intersection = PointAt(d0 / (d0 - d1));
            return true;
        }

        public static bool operator ==(Segment3D a, Segment3D b)
        {
            if (ReferenceEquals(a, b)) return true;
            if (a is null || b is null) return false;
            return a.P0 == b.P0 && a.P1 == b.P1;
        }
        public static bool operator !=(Segment3D a, Segment3D b) => !(a == b);
        public override bool Equals(object obj) => obj is Segment3D s && this == s;
        public override int GetHashCode() => P0.GetHashCode() ^ (P1.GetHashCode() * 31);
        public override string ToString() => $"{P0} - {P1}";

        public Point3D MidPoint => PointAt(0.5);

        /// <summary>
        /// The closest points of two segments' lines: false when they are parallel or, without
        /// <paramref name="extend"/>, when a closest point lies beyond a segment's ends.
        /// </summary>
        public static bool Intersection(Segment3D first, Segment3D second, bool extend, out Point3D onFirst, out Point3D onSecond)
        {
            onFirst = onSecond = null;
            if (!ClosestParameters(first, second, out double s, out double t)) return false;
            if (!extend && (s < -1e-12 || s > 1 + 1e-12 || t < -1e-12 || t > 1 + 1e-12)) return false;
            onFirst = first.PointAt(s);
            onSecond = second.PointAt(t);
            return true;
        }
    }
}
