using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        /// <summary>
        /// True when the surface is curved across both its parameter directions (both degrees above one), so that
        /// it can touch another at a single point, which the walk along the edges' seeds does not find.
        /// </summary>
        internal bool CanTouchAtPoint() => _degree > 1 && degreeV > 1;

        /// <summary>
        /// The places on the first surface where it may touch the second at single points: on a grid over its
        /// domain, the points nearer to the second surface than their neighbours and within a hundredth of the
        /// first's size of it, each brought onto the second by alternate projections, with its parameters and
        /// normal on the first.
        /// </summary>
        internal static List<PointNormalUv> FindTouchPoints(Surface first, Surface second, double tolerance)
        {
            const int n = 16;
            Interval du = first.DomainU, dv = first.DomainV;
            var distance = new double[n + 1, n + 1];
            for (int i = 0; i <= n; i++)
                for (int j = 0; j <= n; j++)
                {
                    Point3D p = first.PointAt(du.Low + du.Length * i / n, dv.Low + dv.Length * j / n);
                    distance[i, j] = second.ClosestPointTo(p, out _, out _).DistanceTo(p);
                }

            first.ControlBoundingBox(out Point3D min, out Point3D max);
            double near = Math.Max(tolerance, min.DistanceTo(max) * 1e-2);
            var result = new List<PointNormalUv>();
            for (int i = 0; i <= n; i++)
            {
                for (int j = 0; j <= n; j++)
                {
                    if (distance[i, j] > near || !IsLocalMinimum(distance, i, j, n))
                        continue;
                    Point2D uv = OntoSurface(first, second, new Point2D(du.Low + du.Length * i / n, dv.Low + dv.Length * j / n), tolerance);
                    Point3D p = first.PointAt(uv);
                    Vector3D normal = first.NormalAt(uv);
                    result.Add(new PointNormalUv(p.X, p.Y, p.Z, uv.X, uv.Y) { Nx = normal.X, Ny = normal.Y, Nz = normal.Z });
                }
            }
            return result;
        }

        private static bool IsLocalMinimum(double[,] values, int i, int j, int n)
        {
            for (int a = Math.Max(0, i - 1); a <= Math.Min(n, i + 1); a++)
                for (int b = Math.Max(0, j - 1); b <= Math.Min(n, j + 1); b++)
                    if (values[a, b] < values[i, j])
                        return false;
            return true;
        }
    }
}
