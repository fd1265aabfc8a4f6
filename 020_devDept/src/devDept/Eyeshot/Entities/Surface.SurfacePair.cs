using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        #region Intersection of two surfaces

        /// <summary>
        /// Intersects two surfaces: the signed distance from the second one (along its normal) is contoured
        /// over the first one's parameters and each point is brought onto both by alternate projections. A
        /// planar second surface is cut exactly (<see cref="IntersectPlanarCopy"/>). The curves come as pairs of trims along
        /// one 3D edge (each trim its own copy, which the callers move back from their local frame one by one),
        /// on the first surface and on the second, running along the cross product of their normals. False
        /// when they do not meet.
        /// </summary>
        internal static bool IntersectSurfaces(Surface first, Surface second, double tolerance, out ICurve[] firstTrims, out ICurve[] secondTrims)
        {
            tolerance = Math.Max(tolerance, 1e-12);
            Plane plane = second is PlanarSurface planar ? planar.Plane : null;
            if (plane == null && second.TryGetPlanar(out PlanarSurface flat))
                plane = flat.Plane;
            if (plane != null)
                return !IntersectPlanarCopy(first, second, plane, false, tolerance, out firstTrims, out secondTrims);

            var trimsA = new List<ICurve>();
            var trimsB = new List<ICurve>();
            Func<Point3D, double> distance = p => second.ClosestPointTo(p, out Point3D _);
            // Beyond the second surface's border the distance from its nearest (border) point changes sign too, where the
            // surfaces do not meet: a crossing farther from the second than a grid cell (a 16th of the first) is none, and
            // cuts its chain. The pieces are walked in finer steps, each point brought onto both.
            first.ControlBoundingBox(out Point3D min, out Point3D max);
            double reach = min.DistanceTo(max) / 16;
            var pieces = new List<List<Point2D>>();
            foreach (List<Point2D> contour in Contours(first, distance, uv => second.ClosestPointTo(first.PointAt(uv), out _, out _).DistanceTo(first.PointAt(uv)) > reach ? null : OntoSurface(first, second, uv, tolerance)))
            {
                pieces.Add(new List<Point2D>());
                foreach (Point2D uv in contour)
                {
                    if (uv == null)
                        pieces.Add(new List<Point2D>());
                    else
                        pieces[pieces.Count - 1].Add(uv);
                }
            }
            foreach (List<Point2D> walked in pieces.FindAll(piece => piece.Count > 1).ConvertAll(piece => Walked(first, second, piece, uv => OntoSurface(first, second, uv, tolerance))))
            {
                OntoBorders(first, second, walked, tolerance);
                foreach ((List<Point2D> chain, List<Point2D> uvB) in SeamRuns(first, second, walked, tolerance))
                {
                    var points = new Point3D[chain.Count];
                    for (int i = 0; i < chain.Count; i++)
                    {
                        Point3D p = first.PointAt(chain[i]), q = second.PointAt(uvB[i]);
                        points[i] = new Point3D((p.X + q.X) / 2, (p.Y + q.Y) / 2, (p.Z + q.Z) / 2);
                    }
                    AddTrimPair(first, second, uvB, chain, points, false, trimsA, trimsB);
                }
            }
            firstTrims = trimsA.ToArray();
            secondTrims = trimsB.ToArray();
            return firstTrims.Length > 0;
        }

        /// <summary>
        /// Brings each end of an open chain onto the side of a domain it ran out at: the first surface's (where the grid
        /// ends) or the second's (past which the chain was cut, its last points brought near the corner). The end moves
        /// along that side (an iso-line within a grid cell of it) to where it meets the other surface, by secant steps on
        /// the distance; of two such sides, to the nearer point. The points next to it on that side (clamped there) go.
        /// </summary>
        private static void OntoBorders(Surface first, Surface second, List<Point2D> chain, double tolerance)
        {
            if (chain[0].DistanceTo(chain[chain.Count - 1]) <= 1e-12)
                return;
            for (int end = 0; end < 2; end++)
            {
                int at = end == 0 ? 0 : chain.Count - 1;
                Point3D p = first.PointAt(chain[at]);
                Point2D best = null;
                Func<Point2D, bool> onBest = null;
                double nearest = double.MaxValue;
                foreach ((Surface surface, Surface other) in new[] { (first, second), (second, first) })
                {
                    // The parameter across the side and the one along it, of a chain's point on the surface.
                    Func<Point2D, Point2D> on = uv =>
                    {
                        if (surface == first)
                            return uv;
                        surface.ClosestPointTo(first.PointAt(uv), out double u, out double v);
                        return new Point2D(u, v);
                    };
                    foreach (bool sideU in new[] { true, false })
                    {
                        Interval domain = sideU ? surface.DomainU : surface.DomainV, along = sideU ? surface.DomainV : surface.DomainU;
                        Func<Point2D, double> across = uv => sideU ? on(uv).X : on(uv).Y;
                        double border = across(chain[at]) < domain.Mid ? domain.Min : domain.Max;
                        if (surface == second && (sideU ? surface.IsClosedU : surface.IsClosedV) || Math.Abs(across(chain[at]) - border) > domain.Length / Math.Max(16, 4 * (sideU ? surface.CountU() : surface.CountV())))
                            continue;
                        Func<double, Point2D> onSide = t => sideU ? new Point2D(border, t) : new Point2D(t, border);
                        Func<double, double> distance = t => other.ClosestPointTo(surface.PointAt(onSide(t)), out Point3D _);
                        double t0 = sideU ? on(chain[at]).Y : on(chain[at]).X, t1 = t0 + along.Length * 1e-6, d0 = distance(t0), d1 = distance(t1);
                        for (int k = 0; k < 50 && d1 != d0 && Math.Abs(d1) > tolerance * 1e-3; k++)
                        {
                            double t2 = Math.Min(along.Max, Math.Max(along.Min, t1 - d1 * (t1 - t0) / (d1 - d0)));
                            t0 = t1;
                            d0 = d1;
                            t1 = t2;
                            d1 = distance(t1);
                        }
                        Point3D c = surface.PointAt(onSide(t1));
                        if (Math.Abs(d1) > tolerance || c.DistanceTo(p) >= nearest)
                            continue;
                        nearest = c.DistanceTo(p);
                        first.ClosestPointTo(c, out double cu, out double cv);
                        best = surface == first ? onSide(t1) : new Point2D(cu, cv);
                        onBest = uv => Math.Abs(across(uv) - border) <= domain.Length * 1e-12;
                    }
                }
                if (best == null)
                    continue;
                chain[at] = best;
                for (int next = end == 0 ? 1 : chain.Count - 2; chain.Count > 2 && onBest(chain[next]); next = end == 0 ? 1 : chain.Count - 2)
                    chain.RemoveAt(next);
            }
        }

        /// <summary>
        /// A chain of the first surface's parameter points cut where it crosses a seam of the (closed) second surface,
        /// each run with the second surface's parameters of its points: there the nearest point's parameter jumps from
        /// one end of the domain to the other. The run before and the run after a crossing end at one point of the
        /// seam (found by bisection), each with the seam's parameter on its own side. A closed chain's last and first
        /// runs join, so a chain round the second surface once runs from the seam to the seam.
        /// </summary>
        private static List<(List<Point2D>, List<Point2D>)> SeamRuns(Surface first, Surface second, List<Point2D> chain, double tolerance)
        {
            Interval du = second.DomainU, dv = second.DomainV;
            Func<Point2D, Point2D> onSecond = uv => { second.ClosestPointTo(first.PointAt(uv), out double u, out double v); return new Point2D(u, v); };
            Func<Point2D, Point2D, bool> acrossU = (a, b) => second.IsClosedU && Math.Abs(a.X - b.X) > du.Length / 2;
            Func<Point2D, Point2D, bool> acrossV = (a, b) => second.IsClosedV && Math.Abs(a.Y - b.Y) > dv.Length / 2;
            // The seam's point with the seam's parameter on the side of the second surface's point near.
            Func<Point2D, Point2D, bool, bool, Point2D> onSeam = (seam, near, u, v) => new Point2D(u ? near.X < du.Mid ? du.Min : du.Max : seam.X, v ? near.Y < dv.Mid ? dv.Min : dv.Max : seam.Y);
            List<Point2D> uvB = chain.ConvertAll(uv => onSecond(uv));
            var runs = new List<(List<Point2D>, List<Point2D>)> { (new List<Point2D> { chain[0] }, new List<Point2D> { uvB[0] }) };
            // A point of the chain on the seam itself is the crossing's point (the bisection ends at it): a run takes it once.
            Action<Point2D, Point2D> add = (uv, uvOnSecond) =>
            {
                (List<Point2D> run, List<Point2D> runB) = runs[runs.Count - 1];
                if (run[run.Count - 1].DistanceTo(uv) > 1e-12)
                {
                    run.Add(uv);
                    runB.Add(uvOnSecond);
                }
            };
            for (int i = 1; i < chain.Count; i++)
            {
                bool u = acrossU(uvB[i - 1], uvB[i]), v = acrossV(uvB[i - 1], uvB[i]);
                if (u || v)
                {
                    Point2D before = chain[i - 1], after = chain[i];
                    for (int k = 0; k < 50; k++)
                    {
                        Point2D mid = OntoSurface(first, second, new Point2D((before.X + after.X) / 2, (before.Y + after.Y) / 2), tolerance);
                        Point2D midB = onSecond(mid);
                        if (acrossU(midB, uvB[i - 1]) || acrossV(midB, uvB[i - 1]))
                            after = mid;
                        else
                            before = mid;
                    }
                    Point2D seamB = onSecond(before);
                    add(before, onSeam(seamB, uvB[i - 1], u, v));
                    runs.Add((new List<Point2D> { before }, new List<Point2D> { onSeam(seamB, uvB[i], u, v) }));
                }
                add(chain[i], uvB[i]);
            }
            if (runs.Count > 1 && chain[0].DistanceTo(chain[chain.Count - 1]) <= 1e-12)
            {
                runs[runs.Count - 1].Item1.AddRange(runs[0].Item1.GetRange(1, runs[0].Item1.Count - 1));
                runs[runs.Count - 1].Item2.AddRange(runs[0].Item2.GetRange(1, runs[0].Item2.Count - 1));
                runs.RemoveAt(0);
            }
            runs.RemoveAll(run => run.Item1.Count < 2);
            return runs;
        }

        /// <summary>
        /// Alternate projections from the first surface's point (u, v) onto the second surface and back until the two
        /// points meet within the tolerance: back from the point of the line where the two tangent planes meet that
        /// is nearest their midpoint (a Newton step, also where the surfaces meet at a small angle and the midpoint
        /// alone closes in slowly), or from the midpoint where the planes are (nearly) parallel.
        /// </summary>
        private static Point2D OntoSurface(Surface first, Surface second, Point2D uv, double tolerance)
        {
            double u = uv.X, v = uv.Y;
            for (int k = 0; k < 30; k++)
            {
                Point3D p = first.PointAt(u, v);
                Point3D q = second.ClosestPointTo(p, out double su, out double sv);
                double gap = p.DistanceTo(q);
                if (gap <= tolerance * 1e-2)
                    break;
                var middle = new Point3D((p.X + q.X) / 2, (p.Y + q.Y) / 2, (p.Z + q.Z) / 2);
                Vector3D n1 = first.NormalAt(u, v), n2 = second.NormalAt(su, sv);
                n1.Normalize();
                n2.Normalize();
                // middle + a n1 + b n2 on both planes: a + c b = n1·(p - middle), c a + b = n2·(q - middle).
                double c = Vector3D.Dot(n1, n2), det = 1 - c * c;
                double r1 = Vector3D.Dot(n1, new Vector3D(middle, p)), r2 = Vector3D.Dot(n2, new Vector3D(middle, q));
                if (det > 1e-6)
                {
                    Vector3D step = n1 * ((r1 - c * r2) / det) + n2 * ((r2 - c * r1) / det);
                    if (step.Length <= 100 * gap)
                        middle = middle + step;
                }
                first.ClosestPointTo(middle, out u, out v);
            }
            // The nearest point on a closed first surface may wrap past its seam: it stays on the side the point came from.
            Interval du = first.DomainU, dv = first.DomainV;
            if (first.IsClosedU && Math.Abs(u - uv.X) > du.Length / 2)
                u = uv.X < du.Mid ? du.Min : du.Max;
            if (first.IsClosedV && Math.Abs(v - uv.Y) > dv.Length / 2)
                v = uv.Y < dv.Mid ? dv.Min : dv.Max;
            return new Point2D(u, v);
        }

        /// <summary>
        /// Makes the two trims of one chain of intersection points along one edge (each its own copy), running along
        /// the cross product of the normals (the second surface's first when swapped).
        /// </summary>
        private static void AddTrimPair(Surface first, Surface second, List<Point2D> uvSecond, List<Point2D> uvFirst, Point3D[] points, bool swapped, List<ICurve> firstTrims, List<ICurve> secondTrims)
        {
            int mid = points.Length / 2 - (points.Length % 2 == 0 ? 1 : 0);
            Vector3D along = new Vector3D(points[mid], points[mid + 1]);
            Vector3D direction = Vector3D.Cross(first.NormalAt(uvFirst[mid]), second.NormalAt(uvSecond[mid]));
            if (swapped)
                direction = -direction;
            if (Vector3D.Dot(along, direction) < 0)
            {
                Array.Reverse(points);
                uvFirst.Reverse();
                uvSecond.Reverse();
            }

            double[] knots = PolylineKnots(points);
            var edge = new Curve(1, knots, points, false);
            firstTrims.Add(new TrimCurve(new Curve(1, (double[])knots.Clone(), ToPoints(uvFirst), false), edge) { BoundaryEdge = first });
            secondTrims.Add(new TrimCurve(new Curve(1, (double[])knots.Clone(), ToPoints(uvSecond), false), (Curve)edge.Clone()) { BoundaryEdge = second });
        }

        /// <summary>The 3D curves where two surfaces meet (empty when they do not).</summary>
        internal static void Intersection(Surface first, Surface second, double tolerance, out ICurve[] curves)
        {
            IntersectSurfaces(first, second, tolerance, out ICurve[] trims, out _);
            curves = Edges(trims);
        }

        /// <summary>The 3D curves where the surface meets the plane (the second surface, when given, is not needed: the plane is).</summary>
        internal static void PlaneSectionCurves(Surface surface, Surface other, Plane plane, double tolerance, out ICurve[] curves)
        {
            surface.ControlBoundingBox(out Point3D min, out Point3D max);
            IntersectPlanarCopy(surface, CreatePlaneCutter(plane, min, max), plane, false, tolerance, out ICurve[] trims, out _);
            curves = Edges(trims);
        }

        /// <summary>
        /// The intersection of two patches as the booleans' split reads it: the 3D curves in intersections, the
        /// trims on the second patch in otherCurves, the largest distance of the curves' points from the two
        /// surfaces as residual; DontTouch when nothing was found.
        /// </summary>
        internal static void IntersectPatches(Surface first, Surface second, List<ICurve> intersections, List<ICurve> otherCurves, double tolerance, bool swapped, out ssiFailureType failure, out double residual, out int count, bool trimmed)
        {
            IntersectSurfaces(first, second, tolerance, out ICurve[] trimsA, out ICurve[] trimsB);
            residual = 0;
            foreach (ICurve curve in Edges(trimsA))
            {
                intersections.Add(curve);
                Interval domain = curve.Domain;
                for (int i = 0; i <= 4; i++)
                {
                    Point3D p = curve.PointAt(domain.Low + domain.Length * i / 4);
                    residual = Math.Max(residual, first.ClosestPointTo(p, out _, out _).DistanceTo(p));
                    residual = Math.Max(residual, second.ClosestPointTo(p, out _, out _).DistanceTo(p));
                }
            }
            otherCurves.AddRange(trimsB);
            count = trimsA.Length;
            failure = count == 0 ? ssiFailureType.DontTouch : ssiFailureType.Success;
        }

        private static ICurve[] Edges(ICurve[] trims)
        {
            var edges = new ICurve[trims.Length];
            for (int i = 0; i < trims.Length; i++)
                edges[i] = ((TrimCurve)trims[i]).Edge;
            return edges;
        }

        #endregion
    }
}
