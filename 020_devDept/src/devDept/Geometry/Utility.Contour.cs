using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    public static partial class Utility
    {
        /// <summary>
        /// The points where two curves meet, ordered along the first, as the bulge polylines cast a
        /// ray against a curved segment: found within <paramref name="tolerance"/> times
        /// <paramref name="size"/> (the smaller curve's size), in the XY plane when
        /// <paramref name="ignoreZ"/>, points nearer each other than <paramref name="gap"/> taken
        /// once; when <paramref name="parameters"/> is given it receives each point's parameter on
        /// the first curve.
        /// </summary>
        internal static Point3D[] IntersectionPoints(ICurve first, ICurve second, double tolerance, double size, bool ignoreZ, double gap, IList<double> parameters)
        {
            double absolute = size > 0 ? tolerance * size : tolerance;
            Point3D[] found = CurveGeometry.Intersect(first, second, absolute, ignoreZ);
            List<Point3D> hits = new List<Point3D>();
            foreach (Point3D point in found)
            {
                if (gap > 0 && hits.Exists(p => p.DistanceTo(point) < gap))
                    continue;
                hits.Add(point);
                if (parameters != null)
                {
                    first.ClosestPointTo(point, out double t);
                    parameters.Add(t);
                }
            }
            return hits.ToArray();
        }
    }
}
