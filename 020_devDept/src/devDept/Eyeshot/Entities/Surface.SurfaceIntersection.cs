using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        /// <summary>
        /// The data the quick face test works on. Planes, spheres and cylinders carry their exact form; any
        /// other surface carries none (it is left to the detailed intersection), or gives null when
        /// <paramref name="ignoreComplexSurfaces"/> asks to leave such surfaces out.
        /// </summary>
        internal SurfaceIntersectionData GetIntersectionData(bool ignoreComplexSurfaces)
        {
            AnalyticSurf analytic = ToAnalyticSurf();
            Type type = analytic.GetType();
            bool supported = type == typeof(PlanarSurf) || type == typeof(SphericalSurf) || type == typeof(CylindricalSurf);
            if (!supported && ignoreComplexSurfaces)
                return null;
            return new SurfaceIntersectionData(this, supported ? analytic : null);
        }

        /// <summary>
        /// The quick test between two surfaces: DontTouch when their boxes or exact forms show that they cannot
        /// meet within the tolerance (parallel planes apart, a sphere or a cylinder away from a plane, spheres
        /// apart or one inside the other, a sphere away from a cylinder's axis, parallel cylinders apart);
        /// UnknownFailure when only the detailed intersection can tell.
        /// </summary>
        internal static ssiFailureType IntersectSurfaceData(SurfaceIntersectionData first, SurfaceIntersectionData second, double tolerance)
        {
            var gap = new Vector3D(tolerance, tolerance, tolerance);
            if (!Utility.DoOverlapOrTouch(first.BoxMin - gap, first.BoxMax + gap, second.BoxMin, second.BoxMax))
                return ssiFailureType.DontTouch;

            AnalyticSurf a = first.Analytic, b = second.Analytic;
            if (a == null || b == null)
                return ssiFailureType.UnknownFailure;
            // Planes first, then spheres, then cylinders.
            if (Rank(a) > Rank(b))
            {
                AnalyticSurf swap = a;
                a = b;
                b = swap;
            }

            Plane planeA = ((PlanarSurf)a).Plane, planeB = ((PlanarSurf)b).Plane;
            bool apart = false;
            switch (Rank(a) * 3 + Rank(b))
            {
                case 0: // two planes
                    apart = Vector3D.Cross(planeA.AxisZ, planeB.AxisZ).Length <= 1e-9 && Math.Abs(planeA.DistanceTo(planeB.Origin)) > tolerance;
                    break;
                case 1: // a plane and a sphere
                    apart = Math.Abs(planeA.DistanceTo(planeB.Origin)) > ((SphericalSurf)b).Radius + tolerance;
                    break;
                case 2: // a plane and a cylinder whose axis runs along the plane
                    apart = Math.Abs(Vector3D.Dot(planeA.AxisZ, planeB.AxisZ)) <= 1e-9 && Math.Abs(planeA.DistanceTo(planeB.Origin)) > ((CylindricalSurf)b).Radius + tolerance;
                    break;
                case 4: // two spheres
                    {
                        double distance = planeA.Origin.DistanceTo(planeB.Origin);
                        double ra = ((SphericalSurf)a).Radius, rb = ((SphericalSurf)b).Radius;
                        apart = distance > ra + rb + tolerance || distance < Math.Abs(ra - rb) - tolerance;
                        break;
                    }
                case 5: // a sphere and a cylinder
                    apart = AxisDistance(planeB, planeA.Origin) > ((SphericalSurf)a).Radius + ((CylindricalSurf)b).Radius + tolerance;
                    break;
                case 8: // two cylinders with parallel axes
                    apart = Vector3D.Cross(planeA.AxisZ, planeB.AxisZ).Length <= 1e-9 && AxisDistance(planeA, planeB.Origin) > ((CylindricalSurf)a).Radius + ((CylindricalSurf)b).Radius + tolerance;
                    break;
            }
            return apart ? ssiFailureType.DontTouch : ssiFailureType.UnknownFailure;
        }

        private static int Rank(AnalyticSurf surface) => surface is SphericalSurf ? 1 : surface is CylindricalSurf ? 2 : 0;

        /// <summary>The distance of a point from the axis of a frame (its origin and Z axis).</summary>
        private static double AxisDistance(Plane frame, Point3D point)
        {
            Vector3D offset = new Vector3D(frame.Origin, point);
            return (offset - frame.AxisZ * Vector3D.Dot(offset, frame.AxisZ)).Length;
        }
    }
}
