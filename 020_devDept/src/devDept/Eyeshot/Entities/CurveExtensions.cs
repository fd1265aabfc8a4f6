using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>What the solid asks of any curve beyond <see cref="ICurve"/>: the in-plane test and the split at points.</summary>
    internal static class CurveExtensions
    {
        /// <summary>True when the curve is a straight line (a line, or a path of two points).</summary>
        internal static bool IsLine(this ICurve curve) => Utility.IsLine(curve);

        /// <summary>True when the curve's points lie within tolerance of the plane.</summary>
        internal static bool IsInPlane(this ICurve curve, Plane plane, double tolerance)
        {
            Point3D[] points = Utility.GetPointsByChordalError(curve, 1e-3 * Math.Max(1e-9, curve.Length()));
            return points.All(p => Math.Abs(plane.DistanceTo(p)) <= tolerance);
        }

        /// <summary>
        /// Splits the curve at the points (taken at their closest parameters, in the curve's
        /// order; points at the ends don't split): the pieces, start to end.
        /// </summary>
        internal static void SplitBy(this ICurve curve, IList<Point3D> points, out ICurve[] pieces)
        {
            double tolerance = curve.Domain.Length * 1e-9;
            var parameters = new List<double>();
            foreach (Point3D p in points)
            {
                curve.ClosestPointTo(p, out double t);
                if (t > curve.Domain.Min + tolerance && t < curve.Domain.Max - tolerance && parameters.All(u => Math.Abs(u - t) > tolerance))
                    parameters.Add(t);
            }
            parameters.Sort();
            var result = new List<ICurve>();
            ICurve rest = curve;
            foreach (double t in parameters)
            {
                if (!rest.SplitAt(t, out ICurve first, out ICurve second))
                    continue;
                result.Add(first);
                rest = second;
            }
            result.Add(rest == curve ? (ICurve)((Entity)curve).Clone() : rest);
            pieces = result.ToArray();
        }
    }
}
