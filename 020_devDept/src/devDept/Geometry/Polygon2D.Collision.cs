using System;
using System.Collections.Generic;
using System.Linq;

namespace devDept.Geometry
{
    public partial class Polygon2D
    {
        /// <summary>
        /// Where the other polygon lies against this one: Over when their outlines cross or this
        /// one lies in the other, In when it lies wholly inside, On when it lies inside touching
        /// the outline, Out when they are apart (touching only at the outline counts as Out).
        /// The tolerance is a billionth of size.
        /// </summary>
        public polygonStatusType IsPolygonInside(Polygon2D other, double size)
        {
            double tolerance = Math.Abs(size) * 1e-9;
            IList<Point2D> own = OpenPoints(), others = other.OpenPoints();
            for (int i = 0; i < own.Count; i++)
            {
                for (int j = 0; j < others.Count; j++)
                {
                    if (SegmentsCross(own[i], own[(i + 1) % own.Count], others[j], others[(j + 1) % others.Count], tolerance))
                        return polygonStatusType.Over;
                }
            }
            var status = others.Select(p => IsPointInside(p, tolerance)).ToList();
            if (status.Contains(pointStatusType.Inside))
                return status.Contains(pointStatusType.Onto) ? polygonStatusType.On : polygonStatusType.In;
            if (own.Any(p => other.IsPointInside(p, tolerance) == pointStatusType.Inside))
                return polygonStatusType.Over;
            return polygonStatusType.Out;
        }

        /// <summary>True when the segment crosses the polygon's outline (within a billionth of the polygon's size).</summary>
        public bool Intersect(Segment2D segment)
        {
            double tolerance = Size.Diagonal * 1e-9;
            IList<Point2D> own = OpenPoints();
            for (int i = 0; i < own.Count; i++)
            {
                if (SegmentsCross(own[i], own[(i + 1) % own.Count], segment.P0, segment.P1, tolerance))
                    return true;
            }
            return false;
        }

        /// <summary>True when the segments cross at a point inside both (not at or near their ends).</summary>
        private static bool SegmentsCross(Point2D a, Point2D b, Point2D c, Point2D d, double tolerance)
        {
            double Cross(Point2D o, Point2D p, Point2D q) => (p.X - o.X) * (q.Y - o.Y) - (p.Y - o.Y) * (q.X - o.X);
            double d1 = Cross(c, d, a), d2 = Cross(c, d, b), d3 = Cross(a, b, c), d4 = Cross(a, b, d);
            double scale = Math.Max(Point2D.Distance(a, b), Point2D.Distance(c, d));
            double limit = tolerance * scale;
            return ((d1 > limit && d2 < -limit) || (d1 < -limit && d2 > limit)) &&
                   ((d3 > limit && d4 < -limit) || (d3 < -limit && d4 > limit));
        }
    }
}
