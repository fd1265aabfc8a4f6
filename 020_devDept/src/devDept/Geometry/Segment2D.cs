using System;

namespace devDept.Geometry
{
    /// <summary>A straight segment between two 2D points (parameter 0 at P0, 1 at P1).</summary>
    [Serializable]
    public class Segment2D
    {
        public Point2D P0 { get; set; }
        public Point2D P1 { get; set; }

        public Segment2D(Point2D p0, Point2D p1)
        {
            P0 = p0;
            P1 = p1;
        }

        public Segment2D(double x0, double y0, double x1, double y1)
            : this(new Point2D(x0, y0), new Point2D(x1, y1))
        {
        }

        public double Length => P0.DistanceTo(P1);

        public Point2D MidPoint => new Point2D((P0.X + P1.X) / 2, (P0.Y + P1.Y) / 2);

        /// <summary>The point at parameter t (not limited to the segment).</summary>
        public Point2D PointAt(double t) => new Point2D(P0.X + t * (P1.X - P0.X), P0.Y + t * (P1.Y - P0.Y));

        /// <summary>The unit direction from P0 to P1 (zero for a segment of no length).</summary>
        public Vector2D Tan()
        {
            double length = Length;
            return length == 0 ? new Vector2D(0, 0) : new Vector2D((P1.X - P0.X) / length, (P1.Y - P0.Y) / length);
        }

        /// <summary>The parameter of the point's projection on the infinite line through the segment.</summary>
        public double Project(Point2D point)
        {
            double dx = P1.X - P0.X;
            double dy = P1.Y - P0.Y;
            double lengthSquared = dx * dx + dy * dy;
            return lengthSquared == 0 ? 0 : ((point.X - P0.X) * dx + (point.Y - P0.Y) * dy) / lengthSquared;
        }

        /// <summary>The parameter of the segment's point closest to the given one, in [0, 1].</summary>
        public double ClosestPointTo(Point2D point) => Math.Max(0, Math.Min(1, Project(point)));

        /// <summary>
        /// Intersects the infinite lines through the two segments; false when they are parallel.
        /// </summary>
        public static bool IntersectionLine(Segment2D first, Segment2D second, out Point2D intersection)
        {
            intersection = null;
            if (!LineParameters(first, second, out double s, out _))
            {
                return false;
            }
            intersection = first.PointAt(s);
            return true;
        }

        /// <summary>
        /// Intersects the two segments, ends included (within a relative 1e-10 of the parameters);
        /// false when they do not meet or are parallel.
        /// </summary>
        public static bool IntersectionAndT(Segment2D first, Segment2D second, out Point2D intersection)
        {
            intersection = null;
            if (!LineParameters(first, second, out double s, out double t))
            {
                return false;
            }
            const double margin = 1e-10;
            if (s < -margin || s > 1 + margin || t < -margin || t > 1 + margin)
            {
                return false;
            }
            intersection = first.PointAt(s);
            return true;
        }

        private static bool LineParameters(Segment2D first, Segment2D second, out double s, out double t)
        {
            double ax = first.P1.X - first.P0.X, ay = first.P1.Y - first.P0.Y;
            double bx = second.P1.X - second.P0.X, by = second.P1.Y - second.P0.Y;
            double denominator = ax * by - ay * bx;
            s = t = 0;
            if (Math.Abs(denominator) <= 1e-14 * Math.Sqrt((ax * ax + ay * ay) * (bx * bx + by * by)) || denominator == 0)
            {
                return false;
            }
            double cx = second.P0.X - first.P0.X, cy = second.P0.Y - first.P0.Y;
            s = (cx * by - cy * bx) / denominator;
            t = (cx * ay - cy * ax) / denominator;
            return true;
        }

        public override string ToString() => $"{P0} - {P1}";
    }
}
