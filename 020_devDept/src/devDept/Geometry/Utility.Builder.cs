using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    public static partial class Utility
    {
        /// <summary>The ratio of a circle's circumference to its diameter.</summary>
        public const double PI = Math.PI;

        /// <summary>
        /// Points along the curve, from its start to its end, dividing it into equal lengths no
        /// longer than the given one (measured along a fine polyline of the curve).
        /// </summary>
        public static Point3D[] GetPointsByLength(this ICurve curve, double length)
        {
            double total = curve.Length();
            Point3D[] polyline = curve.GetPointsByChordalError(1e-4 * Math.Max(1e-9, total));
            int count = length > 0 ? Math.Max(1, (int)Math.Ceiling(total / length - 1e-9)) : 1;
            double step = total / count;

            var points = new List<Point3D> { (Point3D)curve.StartPoint.Clone() };
            double walked = 0;
            int next = 1;
            for (int i = 1; i < polyline.Length && next < count; i++)
            {
                double piece = polyline[i - 1].DistanceTo(polyline[i]);
                // every division point that falls on this piece
                while (next < count && walked + piece >= next * step)
                {
                    double t = piece > 0 ? (next * step - walked) / piece : 0;
                    points.Add(polyline[i - 1] + (polyline[i] - polyline[i - 1]) * t);
                    next++;
                }
                walked += piece;
            }

            points.Add((Point3D)curve.EndPoint.Clone());
            return points.ToArray();
        }

        /// <summary>
        /// The lines touching two circles of one plane, each from its point on the first circle to
        /// its point on the second. First comes the pair whose first line leaves the first circle
        /// against its run and meets the second along its run: the inner tangents (crossing the line
        /// of the centers, when the circles lie apart) if both circles run the same way about their
        /// normals, else the outer ones; then the other pair. On each pair the first turns
        /// counter-clockwise from the line of the centers, about the first circle's normal.
        /// </summary>
        public static Line[] GetLinesTangentToTwoCircles(Circle first, Circle second)
        {
            Plane plane = first.Plane;
            Point2D c1 = plane.Project(first.Center), c2 = plane.Project(second.Center);
            double dx = c2.X - c1.X, dy = c2.Y - c1.Y, d = Math.Sqrt(dx * dx + dy * dy);
            double r1 = first.Radius, r2 = second.Radius;
            var lines = new List<Line>();
            if (d <= 0)
                return lines.ToArray();
            double theta = Math.Atan2(dy, dx);
            // outer (the second point on the same side) and inner (on the opposite side) tangents
            bool sameRun = Vector3D.Dot(plane.AxisZ, second.Plane.AxisZ) > 0;
            foreach (double sign in sameRun ? new[] { -1.0, 1.0 } : new[] { 1.0, -1.0 })
            {
                double cos = (r1 - sign * r2) / d;
                if (Math.Abs(cos) > 1)
                    continue;
                double phi = Math.Acos(cos);
                foreach (double turn in new[] { phi, -phi })
                {
                    double nx = Math.Cos(theta + turn), ny = Math.Sin(theta + turn);
                    lines.Add(new Line(plane.PointAt(c1.X + r1 * nx, c1.Y + r1 * ny), plane.PointAt(c2.X + sign * r2 * nx, c2.Y + sign * r2 * ny)));
                }
            }
            return lines.ToArray();
        }
    }
}
