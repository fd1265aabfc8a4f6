using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        /// <summary>
        /// Adds a crossing point of the two surfaces to the list unless one lies within a millionth of the size
        /// of it; with replace, the point found later takes the place of the one already there.
        /// </summary>
        internal static void AddPoint3DData(Point3D point, List<Point3D> points, double size, Surface first, Surface second, bool replace)
        {
            double tolerance = size * Utility.ChainingTolerance;
            for (int i = 0; i < points.Count; i++)
            {
                if (points[i].DistanceTo(point) <= tolerance)
                {
                    if (replace)
                        points[i] = point;
                    return;
                }
            }
            points.Add(point);
        }

        /// <summary>
        /// Adds a touching point of the two surfaces to the list unless one with the same parameters on the
        /// first surface (within a millionth of its domain) is already there: touching points lie close in
        /// space along the contact, so they are told apart by their parameters.
        /// </summary>
        internal static void AddPointData(Point3D point, List<Point3D> points, double size, Surface first, Surface second)
        {
            var initial = (InitialPoint)point;
            double tolerance = Math.Max(first.DomainU.Length, first.DomainV.Length) * Utility.ChainingTolerance;
            foreach (Point3D other in points)
            {
                if (other is InitialPoint known && Math.Abs(known.s - initial.s) <= tolerance && Math.Abs(known.t - initial.t) <= tolerance)
                    return;
            }
            points.Add(point);
        }

        /// <summary>True when the curve lies on the surface: it and count points between its ends are within the tolerance of it.</summary>
        internal bool ContainsCurve(ICurve curve, double tolerance, int count)
        {
            Interval domain = curve.Domain;
            for (int i = 0; i <= count + 1; i++)
            {
                Point3D point = curve.PointAt(domain.Low + domain.Length * i / (count + 1));
                if (ClosestPointTo(point, out _, out _).DistanceTo(point) > tolerance)
                    return false;
            }
            return true;
        }

        /// <summary>The points where the curve (a ray) crosses the surface within its trimming, as initial points with their parameters on the surface as (s, t).</summary>
        internal Point3D[] IntersectWith(ICurve curve)
        {
            Point3D[] points = CurveSurfaceIntersector.IntersectSurfaceWithCurve(this, curve, null, true, null, null, null, 0, true);
            foreach (InitialPoint point in points)
            {
                point.s = point.u;
                point.t = point.v;
            }
            return points;
        }
    }
}
