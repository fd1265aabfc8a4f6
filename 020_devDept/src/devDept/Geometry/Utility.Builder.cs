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
    }
}
