/*
 * Builds the 2D convex hull of a point list by sorting the points on X, then Y, and scanning them
 * twice: left to right for the lower chain, then back for the upper chain.
 */
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using static System.Net.Mime.MediaTypeNames;

namespace ClassLibrary_Stratigrafia3D
{
    public class Class_ConvexHull
    {
        public static double cross(Point2D O, Point2D A, Point2D B)
        {
            // Positive when O→A→B turns counter-clockwise and zero when the three points are
            // collinear; for example, O(0,0), A(1,0), B(0,1) gives 1.
            return (A.X - O.X) * (B.Y - O.Y) - (A.Y - O.Y) * (B.X - O.X);
        }
        public static List<Point2D> GetConvexHull(List<Point2D> points)
        {

            if (points == null)
                return null;


            if (points.Count <= 1)
                return points;

            int n = points.Count;
            int k = 0;
            // Ordina i punti per coordinate X e Y
            List<Point2D> h = new List<Point2D>(new Point2D[2 * n]);

            // Costruisci lower hull 
            points.Sort((a, b) =>
                a.X != b.X ? a.X.CompareTo(b.X) : a.Y.CompareTo(b.Y));

            for (int i = 0; i < n; ++i)
            {
                // Pops points while the turn is not counter-clockwise, so collinear points are
                // dropped from the hull.
                while (k >= 2 && cross(h[k - 2], h[k - 1], points[i]) <= 0)
                    k--;
                h[k++] = points[i];
            }

            // Costruisci upper hull 
            for (int i = n - 2, t = k + 1; i >= 0; i--)
            {
                while (k >= t && cross(h[k - 2], h[k - 1], points[i]) <= 0)
                    k--;
                h[k++] = points[i];
            }
            // The last point repeats the first, so it is cut; the caller's list is left sorted in
            // place.
            return h.Take(k - 1).ToList();

        }
    }
}
