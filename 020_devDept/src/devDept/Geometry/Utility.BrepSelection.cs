using System;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    public static partial class Utility
    {
        /// <summary>
        /// True when the part of the segment within the clipping planes of the pick (its frustum) lies in the
        /// screen polygon or crosses one of its sides.
        /// </summary>
        internal static bool OnScreenLineEntityClippingPlanes(Point3D p0, Point3D p1, ScreenPolygonParams data)
        {
            double t0 = 0, t1 = 1;
            if (data.Frustum != null)
            {
                foreach (PlaneEquation plane in data.Frustum)
                {
                    double d0 = plane.ValueAt(p0), d1 = plane.ValueAt(p1);
                    if (d0 < 0 && d1 < 0)
                        return false;
                    if (d0 < 0)
                        t0 = Math.Max(t0, d0 / (d0 - d1));
                    else if (d1 < 0)
                        t1 = Math.Min(t1, d0 / (d0 - d1));
                    if (t0 > t1)
                        return false;
                }
            }
            var segment = new Segment3D(p0, p1);
            return ThroughLineScreenPolygon(segment.PointAt(t0), segment.PointAt(t1), data);
        }
    }
}
