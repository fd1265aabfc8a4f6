using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Solid
    {
        /// <summary>
        /// The segments where the two solids' surfaces cut each other: for every pair of their
        /// triangles whose boxes meet and which cross (not lying in one plane), the stretch the
        /// two triangles share on the line of their planes.
        /// </summary>
        public static Segment3D[] IntersectionLoops(Solid first, Solid second)
        {
            var trianglesA = Triangles(first);
            var trianglesB = Triangles(second);
            var segments = new List<Segment3D>();
            foreach (Point3D[] a in trianglesA)
            {
                BoxOf(a, out Point3D minA, out Point3D maxA);
                foreach (Point3D[] b in trianglesB)
                {
                    BoxOf(b, out Point3D minB, out Point3D maxB);
                    if (minA.X > maxB.X || minB.X > maxA.X || minA.Y > maxB.Y || minB.Y > maxA.Y || minA.Z > maxB.Z || minB.Z > maxA.Z)
                        continue;
                    Segment3D segment = TriangleIntersection(a, b);
                    if (segment != null)
                        segments.Add(segment);
                }
            }
            return segments.ToArray();
        }

        private static List<Point3D[]> Triangles(Solid solid)
        {
            var result = new List<Point3D[]>();
            foreach (Portion portion in solid.Portions)
            {
                Point3D[] v = portion.Vertices;
                foreach (IndexTriangle t in portion.Triangles ?? new IndexTriangle[0])
                    result.Add(new[] { v[t.V1], v[t.V2], v[t.V3] });
            }
            return result;
        }

        private static void BoxOf(Point3D[] t, out Point3D min, out Point3D max)
        {
            min = new Point3D(t.Min(p => p.X), t.Min(p => p.Y), t.Min(p => p.Z));
            max = new Point3D(t.Max(p => p.X), t.Max(p => p.Y), t.Max(p => p.Z));
        }

        /// <summary>The segment two triangles share, or null when they don't cross (or lie in one plane).</summary>
        private static Segment3D TriangleIntersection(Point3D[] a, Point3D[] b)
        {
            Vector3D normalA = Vector3D.Cross(a[1] - a[0], a[2] - a[0]);
            Vector3D normalB = Vector3D.Cross(b[1] - b[0], b[2] - b[0]);
            Vector3D direction = Vector3D.Cross(normalA, normalB);
            double scale = Math.Max(normalA.Length, normalB.Length);
            if (scale == 0 || direction.Length <= 1e-12 * scale)
                return null;
            if (!CrossingStretch(a, b[0], normalB, direction, out double a0, out double a1) ||
                !CrossingStretch(b, a[0], normalA, direction, out double b0, out double b1))
                return null;
            double low = Math.Max(a0, b0), high = Math.Min(a1, b1);
            if (high - low <= 1e-12 * Math.Max(1, Math.Abs(high)))
                return null;
            // The points of the first triangle's stretch at the shared parameters.
            Point3D PointAt(double s) => StretchPoint(a, b[0], normalB, direction, s);
            return new Segment3D(PointAt(low), PointAt(high));
        }

        /// <summary>
        /// Where the triangle crosses the plane (through origin, with normal): the parameters of
        /// that stretch along direction; false when the triangle lies on one side.
        /// </summary>
        private static bool CrossingStretch(Point3D[] t, Point3D origin, Vector3D normal, Vector3D direction, out double low, out double high)
        {
            low = double.MaxValue;
            high = double.MinValue;
            List<Point3D> points = PlanePoints(t, origin, normal);
            if (points.Count < 2)
                return false;
            foreach (Point3D p in points)
            {
                double s = Vector3D.Dot(p - Point3D.Origin, direction);
                low = Math.Min(low, s);
                high = Math.Max(high, s);
            }
            return true;
        }

        private static Point3D StretchPoint(Point3D[] t, Point3D origin, Vector3D normal, Vector3D direction, double s)
        {
            List<Point3D> points = PlanePoints(t, origin, normal);
            Point3D p = points.OrderBy(q => Vector3D.Dot(q - Point3D.Origin, direction)).First();
            Point3D r = points.OrderBy(q => Vector3D.Dot(q - Point3D.Origin, direction)).Last();
            double sp = Vector3D.Dot(p - Point3D.Origin, direction), sr = Vector3D.Dot(r - Point3D.Origin, direction);
            double f = sr == sp ? 0 : (s - sp) / (sr - sp);
            return p + (r - p) * f;
        }

        /// <summary>The points where the triangle's sides meet the plane (its corners on the plane included).</summary>
        private static List<Point3D> PlanePoints(Point3D[] t, Point3D origin, Vector3D normal)
        {
            double[] d = t.Select(p => Vector3D.Dot(p - origin, normal)).ToArray();
            var points = new List<Point3D>();
            if ((d[0] > 0 && d[1] > 0 && d[2] > 0) || (d[0] < 0 && d[1] < 0 && d[2] < 0))
                return points;
            for (int i = 0; i < 3; i++)
            {
                int j = (i + 1) % 3;
                if (d[i] == 0)
                    points.Add(t[i]);
                if ((d[i] < 0 && d[j] > 0) || (d[i] > 0 && d[j] < 0))
                    points.Add(t[i] + (t[j] - t[i]) * (d[i] / (d[i] - d[j])));
            }
            return points;
        }
    }
}
