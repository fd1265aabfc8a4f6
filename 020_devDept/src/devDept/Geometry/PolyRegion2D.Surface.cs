/*
 * Classifies an axis-aligned box against the region in three passes, in this order: a check that
 * every contour vertex lies in the box, then a Liang-Barsky clip of every contour edge against the
 * box, then an even-odd test of the box center against the first contour and each later contour as
 * a hole. Because the passes run in that order, a box holding all the points reports Over before
 * any edge is tested. The tolerance widens the box on every side for the first two passes only;
 * the center test uses the box as given.
 */
using System;
using System.Collections.Generic;

namespace devDept.Geometry
{
    public partial class PolyRegion2D
    {
        /// <summary>
        /// Where the box from min to max lies against the region (the first contour with the
        /// others as holes): Over when it holds every contour point, On when a contour passes
        /// through it (within tolerance), else In or Out as its center.
        /// </summary>
        public polygonStatusType IsBoxInside(Point2D min, Point2D max, double tolerance)
        {
            double x0 = min.X - tolerance, y0 = min.Y - tolerance, x1 = max.X + tolerance, y1 = max.Y + tolerance;
            bool all = true;
            foreach (Polygon2D contour in ContourList)
            {
                foreach (Point2D p in contour.Points)
                {
                    if (p.X < x0 || p.X > x1 || p.Y < y0 || p.Y > y1)
                    {
                        all = false;
                        break;
                    }
                }
                if (!all)
                {
                    break;
                }
            }
            // An empty contour list leaves all true but never gives Over, and neither does a box
            // that is a single point (min equal to max on both axes), even when every vertex sits
            // on it.
            if (all && ContourList.Count > 0 && (max.X > min.X || max.Y > min.Y))
            {
                return polygonStatusType.Over;
            }
            foreach (Polygon2D contour in ContourList)
            {
                IList<Point2D> points = contour.Points;
                for (int i = 0; i < points.Count; i++)
                {
                    // The modulo pairs the last point with the first, so the closing edge of each
                    // contour is tested too.
                    if (SegmentTouchesBox(points[i], points[(i + 1) % points.Count], x0, y0, x1, y1))
                    {
                        return polygonStatusType.On;
                    }
                }
            }
            double cx = (min.X + max.X) / 2, cy = (min.Y + max.Y) / 2;
            // The center must be inside the first contour and outside every later one; a center
            // inside a hole gives Out, and an empty region always gives Out.
            bool inside = ContourList.Count > 0 && Contains(ContourList[0].Points, cx, cy);
            for (int c = 1; c < ContourList.Count && inside; c++)
            {
                if (Contains(ContourList[c].Points, cx, cy))
                {
                    inside = false;
                }
            }
            return inside ? polygonStatusType.In : polygonStatusType.Out;
        }

        private static bool Contains(IList<Point2D> points, double x, double y)
        {
            bool inside = false;
            for (int i = 0, j = points.Count - 1; i < points.Count; j = i++)
            {
                // An edge counts only when it straddles the horizontal line through y, so its two
                // Y values differ and the division is never by zero.
                if ((points[i].Y > y) != (points[j].Y > y) && x < (points[j].X - points[i].X) * (y - points[i].Y) / (points[j].Y - points[i].Y) + points[i].X)
                {
                    inside = !inside;
                }
            }
            return inside;
        }

        /// <summary>Clips the segment to the box (Liang-Barsky); true when a piece remains.</summary>
        private static bool SegmentTouchesBox(Point2D a, Point2D b, double x0, double y0, double x1, double y1)
        {
            double t0 = 0, t1 = 1;
            double dx = b.X - a.X, dy = b.Y - a.Y;
            // The four p, q pairs are the left, right, bottom and top sides; t0 and t1 bound the
            // part of the segment still inside. For example, a=(0,0), b=(2,0) against x from 1 to
            // 3 gives t0=0.5 from the left side and t1=1, so a piece remains.
            double[] p = { -dx, dx, -dy, dy };
            double[] q = { a.X - x0, x1 - a.X, a.Y - y0, y1 - a.Y };
            for (int i = 0; i < 4; i++)
            {
                // A segment parallel to this side is wholly outside when its start is beyond the
                // side (q below zero), and is unconstrained by it otherwise.
                if (p[i] == 0)
                {
                    if (q[i] < 0)
                    {
                        return false;
                    }
                    continue;
                }
                double r = q[i] / p[i];
                if (p[i] < 0)
                {
                    t0 = Math.Max(t0, r);
                }
                else
                {
                    t1 = Math.Min(t1, r);
                }
                if (t0 > t1)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
