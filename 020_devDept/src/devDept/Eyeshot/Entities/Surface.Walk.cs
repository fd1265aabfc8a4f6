using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        /// <summary>
        /// The intersection curves of two faces' surfaces through the seed points found on their edges: of the
        /// curves where the surfaces meet (<see cref="IntersectSurfaces"/>), those that pass within the tolerance
        /// of a seed point, their trims on the first surface added to trimsA and on the second to trimsB, each
        /// trim knowing the intersection points it starts and ends at (the seeds there, or new ones). The offsets
        /// and the blend surface are those of a blend's walk; an intersection has none (zero and null), and only
        /// that is walked here: false for a blend, as when no seed gives a curve.
        /// </summary>
        internal static bool WalkIntersectionFromSeeds(Point3D[] seeds, Surface first, Surface second, Vector3D translation, double size, double tolerance, List<ICurve> trimsA, List<ICurve> trimsB, bool offset, double distanceA, double distanceB, double radius, Surface blendSurface, BlendOptions options, out int count, out double residual)
        {
            count = 0;
            residual = 0;
            if (offset || distanceA != 0 || distanceB != 0 || radius != 0 || blendSurface != null)
                return false;
            double curveTolerance = Math.Max(tolerance, size * Utility.DistinctPointsTolerance);
            if (!IntersectSurfaces(first, second, curveTolerance, out ICurve[] curvesA, out ICurve[] curvesB))
                return false;
            double seedTolerance = Math.Max(tolerance, size * Utility.ChainingTolerance) * 10;
            for (int i = 0; i < curvesA.Length; i++)
            {
                var trimA = (TrimCurve)curvesA[i];
                var trimB = (TrimCurve)curvesB[i];
                // Where the surfaces only touch (a plane on a round's edge, as the arm's quarter round on the face its flank
                // meets flush) the curve cuts neither face: the faces across that edge meet there too. Met whole, the
                // surfaces run it on past a face's trimming, where it would split nothing.
                if (Touching(first, second, trimA, trimB))
                    continue;
                ICurve edge = trimA.Edge;
                bool throughSeed = false;
                foreach (Point3D seed in seeds)
                {
                    edge.ClosestPointTo(seed, out double t);
                    double distance = edge.PointAt(t).DistanceTo(seed);
                    if (distance <= seedTolerance)
                    {
                        throughSeed = true;
                        residual = Math.Max(residual, distance);
                    }
                }
                if (!throughSeed)
                    continue;
                InitialPoint start = EndPoint(seeds, edge.StartPoint, trimA.StartPoint, trimB.StartPoint, seedTolerance);
                InitialPoint end = EndPoint(seeds, edge.EndPoint, trimA.EndPoint, trimB.EndPoint, seedTolerance);
                trimA.StartInitialPoint = trimB.StartInitialPoint = start;
                trimA.EndInitialPoint = trimB.EndInitialPoint = end;
                trimsA.Add(trimA);
                trimsB.Add(trimB);
                count++;
            }
            return count > 0;
        }

        /// <summary>True when the surfaces' normals are parallel at the curve's inner points (at a quarter, half and three quarters).</summary>
        private static bool Touching(Surface first, Surface second, TrimCurve trimA, TrimCurve trimB)
        {
            for (int i = 1; i <= 3; i++)
            {
                Point3D uvA = trimA.PointAt(trimA.Domain.ParameterAt(i / 4.0)), uvB = trimB.PointAt(trimB.Domain.ParameterAt(i / 4.0));
                if (!Vector3D.AreParallel(first.NormalAt(new Point2D(uvA.X, uvA.Y)), second.NormalAt(new Point2D(uvB.X, uvB.Y)), 1e-6))
                    return false;
            }
            return true;
        }

        /// <summary>The seed point at a curve's end, or a new intersection point there with its parameters on both surfaces.</summary>
        private static InitialPoint EndPoint(Point3D[] seeds, Point3D end, Point3D uvA, Point3D uvB, double tolerance)
        {
            foreach (Point3D seed in seeds)
            {
                if (seed is InitialPoint initial && seed.DistanceTo(end) <= tolerance)
                    return initial;
            }
            return new InitialPoint(end.X, end.Y, end.Z, uvA.X, uvA.Y, uvB.X, uvB.Y);
        }
    }
}
