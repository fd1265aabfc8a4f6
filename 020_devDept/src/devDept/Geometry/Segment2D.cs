using System;

namespace devDept.Geometry
{
    /// <summary>A straight segment between two 2D points.</summary>
    [Serializable]
    public class Segment2D : ICloneable
    {
        public Point2D P0 { get; set; }
        public Point2D P1 { get; set; }

        public Segment2D() { P0 = new Point2D(); P1 = new Point2D(); }
        public Segment2D(Point2D p0, Point2D p1) { P0 = p0; P1 = p1; }
        public Segment2D(double x0, double y0, double x1, double y1) { P0 = new Point2D(x0, y0); P1 = new Point2D(x1, y1); }

        public double Length => P0.DistanceTo(P1);
        public Point2D MidPoint => new Point2D((P0.X + P1.X) / 2, (P0.Y + P1.Y) / 2);

        public Point2D PointAt(double t) => new Point2D(P0.X + t * (P1.X - P0.X), P0.Y + t * (P1.Y - P0.Y));

        /// <summary>The parameter of the closest point on the infinite line through the segment.</summary>
        public double Project(Point2D p)
        {
            double dx = P1.X - P0.X, dy = P1.Y - P0.Y, l2 = dx * dx + dy * dy;
            return l2 == 0 ? 0 : ((p.X - P0.X) * dx + (p.Y - P0.Y) * dy) / l2;
        }

        public Point2D ClosestPointTo(Point2D p) => PointAt(Math.Max(0, Math.Min(1, Project(p))));

        /// <summary>The intersection point of the two infinite lines through the segments, or false when parallel.</summary>
        public static bool IntersectionLine(Segment2D a, Segment2D b, out Point2D intersection)
        {
            intersection = null;
            if (!IntersectionParameters(a, b, out double s, out _)) return false;
            intersection = a.PointAt(s);
            return true;
        }

        /// <summary>The intersection point of the two segments and its parameter on <paramref name="a"/>, or false.</summary>
        public static bool IntersectionAndT(Segment2D a, Segment2D b, out Point2D intersection, out double t)
        {
            intersection = null; t = 0;
            if (!IntersectionParameters(a, b, out double s, out double u)) return false;
            const double e = 1e-12;
            if (s < -e || s > 1 + e || u < -e || u > 1 + e) return false;
            intersection = a.PointAt(s); t = s;
            return true;
        }

        private static bool IntersectionParameters(Segment2D a, Segment2D b, out double s, out double t)
        {
            double rx = a.P1.X - a.P0.X, ry = a.P1.Y - a.P0.Y, qx = b.P1.X - b.P0.X, qy = b.P1.Y - b.P0.Y;
            double den = rx * qy - ry * qx;
            s = t = 0;
            if (Math.Abs(den) < 1e-20) return false;
            double wx = b.P0.X - a.P0.X, wy = b.P0.Y - a.P0.Y;
            s = (wx * qy - wy * qx) / den;
            t = (wx * ry - wy * rx) / den;
            return true;
        }

        public object Clone() => new Segment2D((Point2D)P0.Clone(), (Point2D)P1.Clone());
        public override string ToString() => $"{P0} - {P1}";
    }
}
