using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        #region Intersection with a plane

        /// <summary>
        /// Intersects surface with the plane of planarSurface. The curves come as pairs of trims along one
        /// 3D edge (each trim its own copy, which the callers move back from their local frame one by one):
        /// those in surface's parameters (first) and those in planarSurface's (second). The edge runs
        /// along the cross product of the normals of the trims' surfaces, the first one's first, or the
        /// planar one's first when <paramref name="swapped"/> (the caller swaps the out parameters then).
        /// Returns true when there is no intersection.
        /// </summary>
        internal static bool IntersectPlanarCopy(Surface surface, Surface planarSurface, Plane plane, bool swapped, double tolerance, out ICurve[] surfaceTrims, out ICurve[] planeTrims)
        {
            var first = new List<ICurve>();
            var second = new List<ICurve>();
            Plane planeOfParameters = planarSurface is PlanarSurface planar ? planar.Plane : null;
            Interval domainU = planarSurface.DomainU, domainV = planarSurface.DomainV;
            double tol = Math.Max(tolerance, 1e-12);

            Func<Point2D, Point2D> onPlane = uv =>
            {
                Point3D p = surface.PointAt(uv);
                if (planeOfParameters != null)
                    return planeOfParameters.Project(p);
                planarSurface.PointInversion(p, double.MaxValue, out Point2D puv);
                return puv;
            };
            // Both surfaces are bounded by their trimming (the planar one at least by its domain).
            Func<Point2D, bool> isInside = uv =>
            {
                Point2D puv = onPlane(uv);
                return puv != null && puv.X >= domainU.Min - tol && puv.X <= domainU.Max + tol && puv.Y >= domainV.Min - tol && puv.Y <= domainV.Max + tol &&
                    WithinTrimming(planarSurface, puv, tol) && WithinTrimming(surface, uv, tol);
            };

            // The contour's points lie a grid cell apart; a piece inside both faces shorter than that (where a small face
            // crosses a large one) falls between two of them, so the chains are walked in finer steps.
            foreach (List<Point2D> contour in PlaneContours(surface, plane, tol))
            {
                List<Point2D> chain = Walked(surface, planarSurface, contour, uv => OntoPlane(surface, plane, uv.X, uv.Y, tol));
                // A closed chain starts anywhere: one starting within the faces starts at its first point outside them
                // instead, so that the piece through its start is not cut in two there.
                int outside = chain[chain.Count - 1] == chain[0] ? chain.FindIndex(uv => !isInside(uv)) : -1;
                if (outside > 0)
                    chain = chain.GetRange(outside, chain.Count - outside).Concat(chain.GetRange(1, outside)).ToList();
                // The points outside the surfaces split the chain; a piece ends where the chain crosses their boundary.
                var piece = new List<Point2D>();
                for (int i = 0; i <= chain.Count; i++)
                {
                    Point2D uv = i < chain.Count ? chain[i] : null;
                    if (uv != null && isInside(uv))
                    {
                        if (piece.Count == 0 && i > 0)
                            piece.Add(OntoBoundary(surface, planarSurface, plane, onPlane, BoundaryPoint(isInside, uv, chain[i - 1]), chain[i - 1], tol));
                        // A chain point on the boundary (a grid line along the trimming) is where the piece starts or ends: the
                        // end found beside it would leave a span of no length, both ends on the trimming, read as a run along it.
                        if (piece.Count == 0 || surface.PointAt(piece[piece.Count - 1]).DistanceTo(surface.PointAt(uv)) > tol)
                            piece.Add(uv);
                        continue;
                    }
                    if (piece.Count > 0 && uv != null)
                    {
                        Point2D end = OntoBoundary(surface, planarSurface, plane, onPlane, BoundaryPoint(isInside, chain[i - 1], uv), uv, tol);
                        if (piece.Count > 1 && surface.PointAt(piece[piece.Count - 1]).DistanceTo(surface.PointAt(end)) <= tol)
                            piece.RemoveAt(piece.Count - 1);
                        piece.Add(end);
                    }
                    // A piece that only touches the faces at a point (boundary points count as inside) is no curve.
                    if (piece.Count > 1 && surface.PointAt(piece[0]).DistanceTo(surface.PointAt(piece[piece.Count / 2])) + surface.PointAt(piece[piece.Count / 2]).DistanceTo(surface.PointAt(piece[piece.Count - 1])) > tol * 10)
                    {
                        // Each trim runs either along the surface's trimming (where a face meets the plane at its edge) or off it,
                        // as the trims' faces' neighbours are read along it (Brep.PropagateTrimAcrossEdge): a piece is cut where
                        // it comes onto the trimming or leaves it, at the trimming's point there.
                        // A point on a collapsed side (a pole) takes any u there (v on a side of constant u), so a step from it to a
                        // point on the trimming runs along it whatever its middle, and a run's end there takes its neighbour's u.
                        Func<Point2D, bool> atPole = uv2 => surface.IsPole(surface.PointAt(uv2), tol, out _);
                        Action<List<Point2D>, int, int> ontoPole = (r, end, step) =>
                        {
                            if (!surface.IsPole(surface.PointAt(r[end]), tol, out Point2D pole))
                                return;
                            int next = end + step;
                            while (next + step >= 0 && next + step < r.Count && atPole(r[next]))
                                next += step;
                            // A pole on a side of constant v (bottom, top) takes the neighbour's u, one on a side of constant u its v.
                            r[end] = pole.Y == surface.DomainV.Low || pole.Y == surface.DomainV.High ? new Point2D(r[next].X, r[end].Y) : new Point2D(r[end].X, r[next].Y);
                        };
                        List<bool> on = piece.ConvertAll(uv2 => OnTrimming(surface, uv2, tol)), along = new List<bool>();
                        for (int k = 0; k + 1 < piece.Count; k++)
                            along.Add(on[k] && on[k + 1] && (OnTrimming(surface, new Point2D((piece[k].X + piece[k + 1].X) / 2, (piece[k].Y + piece[k + 1].Y) / 2), tol) || atPole(piece[k]) || atPole(piece[k + 1])));
                        // A run as short as a piece that only touches is none (where the cut meets the trimming at a corner).
                        Action<List<Point2D>> add = r =>
                        {
                            ontoPole(r, 0, 1);
                            ontoPole(r, r.Count - 1, -1);
                            double length = 0;
                            for (int m = 1; m < r.Count; m++)
                                length += surface.PointAt(r[m - 1]).DistanceTo(surface.PointAt(r[m]));
                            if (length > tol * 10)
                                AddPlaneTrims(surface, planarSurface, plane, swapped, r, r.ConvertAll(uv2 => onPlane(uv2)), first, second);
                        };
                        // A closed piece (a whole circle within both faces) starts anywhere, also within a run: that run goes on
                        // from the piece's end (a sphere's seam in the plane was split where the chain began, 0.44 off a pole).
                        bool closed = along[0] == along[along.Count - 1] && surface.PointAt(piece[0]).DistanceTo(surface.PointAt(piece[piece.Count - 1])) <= tol;
                        List<Point2D> firstRun = null;
                        Action<List<Point2D>> endRun = r =>
                        {
                            if (closed && firstRun == null)
                                firstRun = r;
                            else
                                add(r);
                        };
                        var run = new List<Point2D> { piece[0] };
                        for (int k = 1; k < piece.Count; k++)
                        {
                            if (k > 1 && along[k - 2] != along[k - 1])
                            {
                                bool onto = along[k - 1];
                                Point2D end = BoundaryPoint(uv2 => !OnTrimming(surface, uv2, tol), onto ? piece[k - 2] : piece[k], piece[k - 1]);
                                surface.PointInversion(NearestOnTrimming(surface, end), double.MaxValue, out end);
                                end = OntoPlane(surface, plane, end.X, end.Y, tol);
                                if (onto)
                                    run[run.Count - 1] = end;
                                else
                                    run.Add(end);
                                endRun(run);
                                run = new List<Point2D> { end };
                                if (onto)
                                    run.Add(piece[k - 1]);
                            }
                            else if (k > 1 && !along[k - 1] && atPole(piece[k - 1]))
                            {
                                // A run through a pole (a plane through the poles' axis) ends there too: any u is the pole, so
                                // its parameters jump across the domain there; each end takes its neighbour's u.
                                endRun(run);
                                run = new List<Point2D> { piece[k - 1] };
                            }
                            run.Add(piece[k]);
                        }
                        if (firstRun != null)
                            run.AddRange(firstRun.GetRange(1, firstRun.Count - 1));
                        add(run);
                    }
                    piece = new List<Point2D>();
                }
            }

            surfaceTrims = first.ToArray();
            planeTrims = second.ToArray();
            return surfaceTrims.Length == 0;
        }

        /// <summary>True when the surface has no trimming or the parameter point lies within it.</summary>
        private static bool InsideTrimming(Surface surface, Point2D uv)
        {
            if (surface.Trimming == null || surface.Trimming.ContourList.Count == 0)
                return true;
            var loops = new List<List<ICurve>>();
            foreach (ICurve contour in surface.Trimming.ContourList)
                loops.Add(new List<ICurve>(contour.GetIndividualCurves()));
            return InsideLoops(loops, new Point3D(uv.X, uv.Y, 0));
        }

        /// <summary>True when the parameter point lies within the surface's trimming or on it (within the tolerance).</summary>
        private static bool WithinTrimming(Surface surface, Point2D uv, double tolerance) => InsideTrimming(surface, uv) || OnTrimming(surface, uv, tolerance);

        private static bool OnTrimming(Surface surface, Point2D uv, double tolerance)
        {
            Point3D nearest = NearestOnTrimming(surface, uv);
            // A plane's point off its domain is the plane's own: the surface clamps (u, v) to the domain, onto its edge.
            return nearest != null && nearest.DistanceTo(surface is PlanarSurface planar ? planar.Plane.PointAt(uv.X, uv.Y) : surface.PointAt(uv.X, uv.Y)) <= tolerance;
        }

        /// <summary>
        /// The chain of the surface's parameter points walked in steps of a 64th of the smaller of the two surfaces,
        /// each point added between two brought on by <paramref name="onto"/>.
        /// </summary>
        private static List<Point2D> Walked(Surface surface, Surface other, List<Point2D> chain, Func<Point2D, Point2D> onto)
        {
            surface.ControlBoundingBox(out Point3D min, out Point3D max);
            other.ControlBoundingBox(out Point3D otherMin, out Point3D otherMax);
            double step = Math.Min(min.DistanceTo(max), otherMin.DistanceTo(otherMax)) / 64;
            var walked = new List<Point2D> { chain[0] };
            for (int i = 1; i < chain.Count; i++)
            {
                int steps = (int)Math.Min(1000, Math.Ceiling(surface.PointAt(chain[i - 1]).DistanceTo(surface.PointAt(chain[i])) / step));
                for (int k = 1; k < steps; k++)
                    walked.Add(onto(new Point2D(chain[i - 1].X + (chain[i].X - chain[i - 1].X) * k / steps, chain[i - 1].Y + (chain[i].Y - chain[i - 1].Y) * k / steps)));
                walked.Add(chain[i]);
            }
            return walked;
        }

        /// <summary>The point between an inside and an outside parameter point where the boundary lies, by bisection.</summary>
        private static Point2D BoundaryPoint(Func<Point2D, bool> isInside, Point2D inside, Point2D outside)
        {
            for (int k = 0; k < 50; k++)
            {
                Point2D mid = new Point2D((inside.X + outside.X) / 2, (inside.Y + outside.Y) / 2);
                if (isInside(mid))
                    inside = mid;
                else
                    outside = mid;
            }
            return inside;
        }

        /// <summary>
        /// The point where the intersection leaves the faces, from the bisection's (which tests against
        /// polygons of the trimming curves) onto the trimming curve it crosses: onto the nearer point of
        /// either face's trimming, then back onto the plane on the surface, in turn, until the two meet.
        /// </summary>
        private static Point2D OntoBoundary(Surface surface, Surface planarSurface, Plane plane, Func<Point2D, Point2D> onPlane, Point2D uv, Point2D outside, double tolerance)
        {
            bool surfaceCrossed = !WithinTrimming(surface, outside, tolerance);
            bool planeCrossed = !WithinTrimming(planarSurface, onPlane(outside), tolerance);
            Point3D previous = null;
            bool previousOnSurface = false;
            for (int k = 0; k < 50; k++)
            {
                Point3D p = surface.PointAt(uv);
                Point3D q = surfaceCrossed || !planeCrossed ? NearestOnTrimming(surface, uv) : null, r = planeCrossed || !surfaceCrossed ? NearestOnTrimming(planarSurface, onPlane(uv)) : null;
                Point3D target = q == null || r != null && r.DistanceTo(p) < q.DistanceTo(p) ? r : q;
                if (target == null || target.DistanceTo(p) <= tolerance * 1e-6)
                    break;
                // Where the trimming meets the plane at a shallow angle the projections close in slowly: the point where
                // it crosses the plane lies on the secant of the last two points brought onto the same trimming.
                Point3D next = target;
                bool onSurface = ReferenceEquals(target, q);
                if (previous != null && onSurface == previousOnSurface)
                {
                    double before = plane.DistanceTo(previous), now = plane.DistanceTo(target);
                    if (Math.Abs(now) < Math.Abs(before))
                        next = target + (target - previous) * (now / (before - now));
                }
                previous = target;
                previousOnSurface = onSurface;
                surface.PointInversion(next, double.MaxValue, out Point2D back);
                // On a closed surface's seam the inversion gives either side: the point stays on the side it came from.
                if (surface.IsClosedU && Math.Abs(back.X - uv.X) > surface.DomainU.Length / 2)
                    back = new Point2D(back.X - Math.Sign(back.X - uv.X) * surface.DomainU.Length, back.Y);
                uv = OntoPlane(surface, plane, back.X, back.Y, tolerance * 1e-3);
            }
            return uv;
        }

        /// <summary>The point of the surface's trimming curves nearest (in parameters) to uv, on the surface; null when untrimmed.</summary>
        private static Point3D NearestOnTrimming(Surface surface, Point2D uv)
        {
            if (uv == null || surface.Trimming == null)
                return null;
            var point = new Point3D(uv.X, uv.Y, 0);
            Point3D best = null;
            foreach (ICurve contour in surface.Trimming.ContourList)
                foreach (ICurve curve in contour.GetIndividualCurves())
                {
                    curve.ClosestPointTo(point, out double t);
                    Point3D q = curve.PointAt(t);
                    if (best == null || q.DistanceTo(point) < best.DistanceTo(point))
                        best = q;
                }
            return best == null ? null : surface.PointAt(best.X, best.Y);
        }

        /// <summary>Makes the two trims of one chain of intersection points, oriented by the surfaces' normals.</summary>
        private static void AddPlaneTrims(Surface surface, Surface planarSurface, Plane plane, bool swapped, List<Point2D> uv, List<Point2D> planeUv, List<ICurve> first, List<ICurve> second)
        {
            var onPlane = new List<Point3D>(uv.Count);
            for (int i = 0; i < uv.Count; i++)
            {
                // The edge lies on the plane.
                Point3D p = surface.PointAt(uv[i]);
                p -= plane.AxisZ * plane.DistanceTo(p);
                // A point repeated (an end brought onto the trimming where the chain already was) would leave a span
                // of no length, where the polyline has no direction: the end takes the place of the point it repeats.
                if (onPlane.Count > 0 && p.DistanceTo(onPlane[onPlane.Count - 1]) < 1e-9)
                {
                    if (i < uv.Count - 1)
                    {
                        uv.RemoveAt(i);
                        planeUv.RemoveAt(i--);
                        continue;
                    }
                    onPlane.RemoveAt(onPlane.Count - 1);
                    uv.RemoveAt(i - 1);
                    planeUv.RemoveAt(i - 1);
                }
                onPlane.Add(p);
            }
            Point3D[] points = onPlane.ToArray();

            int mid = uv.Count / 2 - (uv.Count % 2 == 0 ? 1 : 0);
            Vector3D along = new Vector3D(points[mid], points[mid + 1]);
            Vector3D direction = Vector3D.Cross(surface.NormalAt(uv[mid]), plane.AxisZ);
            if (swapped)
                direction = -direction;
            if (Vector3D.Dot(along, direction) < 0)
            {
                Array.Reverse(points);
                uv.Reverse();
                planeUv.Reverse();
            }

            double[] knots = PolylineKnots(points);
            var edge = new Curve(1, knots, points, false);
            // The polyline lies a grid step off a curved cut; a tabulated surface's is exact, so two faces' cuts of one curve
            // (a swept rail's mitre, cut from each leg) are one curve.
            if (surface is TabulatedSurface && TabulatedCut(surface, plane, uv[0].X, uv[uv.Count - 1].X) is Curve exact)
                edge = exact;
            first.Add(new TrimCurve(new Curve(1, (double[])knots.Clone(), ToPoints(uv), false), edge) { BoundaryEdge = surface });
            second.Add(new TrimCurve(new Curve(1, (double[])knots.Clone(), ToPoints(planeUv), false), (Curve)edge.Clone()) { BoundaryEdge = planarSurface });
        }

        /// <summary>
        /// The cut of a tabulated surface by a plane from u0 to u1: its directrix (the control points at v's start) slid along
        /// the generatrix onto the plane, an affine map of it, so exact; null where the generatrix runs along the plane.
        /// </summary>
        private static Curve TabulatedCut(Surface surface, Plane plane, double u0, double u1)
        {
            int count = surface.controlPoints.GetLength(0);
            var points = new Point4D[count];
            for (int i = 0; i < count; i++)
            {
                Point3D p = surface.controlPoints[i, 0].Euclid;
                Vector3D along = new Vector3D(p, surface.controlPoints[i, 1].Euclid);
                double across = Vector3D.Dot(along, plane.AxisZ);
                if (Math.Abs(across) <= 1e-9 * along.Length)
                    return null;
                Point3D q = p + along * (-plane.DistanceTo(p) / across);
                double w = surface.controlPoints[i, 0].W;
                points[i] = new Point4D(q.X * w, q.Y * w, q.Z * w, w);
            }
            var cut = new Curve(surface._degree, (double[])surface._knots.Clone(), points, false);
            if (!cut.SubCurve(Math.Min(u0, u1), Math.Max(u0, u1), out ICurve piece))
                return null;
            if (u0 > u1)
                piece.Reverse();
            return (Curve)piece;
        }

        private static Point3D[] ToPoints(List<Point2D> uv)
        {
            var points = new Point3D[uv.Count];
            for (int i = 0; i < uv.Count; i++)
                points[i] = new Point3D(uv[i].X, uv[i].Y, 0);
            return points;
        }

        /// <summary>The clamped knots of a polyline (degree 1), its parameters its lengths along the points.</summary>
        private static double[] PolylineKnots(Point3D[] points)
        {
            var knots = new double[points.Length + 2];
            for (int i = 1; i < points.Length; i++)
                knots[i + 1] = knots[i] + Math.Max(points[i - 1].DistanceTo(points[i]), 1e-12);
            knots[points.Length + 1] = knots[points.Length];
            return knots;
        }

        /// <summary>
        /// The chains of parameter points where the surface crosses the plane, each point brought onto the plane
        /// by Newton steps.
        /// </summary>
        private static List<List<Point2D>> PlaneContours(Surface surface, Plane plane, double tolerance)
        {
            // A point as near as OntoPlane brings one counts as on the plane (on one side, as Contours puts zero), so
            // an edge of the surface lying on the plane (a tabulated side's end) is found whole, not cut by rounding.
            return Contours(surface, p => { double distance = plane.DistanceTo(p); return Math.Abs(distance) <= tolerance * 1e-3 ? 0 : distance; },
                uv => OntoPlane(surface, plane, uv.X, uv.Y, tolerance));
        }

        /// <summary>
        /// The chains of parameter points where a signed distance changes sign over the surface: its values on a
        /// grid over the domain are contoured cell by cell, and each point found is refined.
        /// </summary>
        private static List<List<Point2D>> Contours(Surface surface, Func<Point3D, double> distance, Func<Point2D, Point2D> refine)
        {
            Interval du = surface.DomainU, dv = surface.DomainV;
            int nu = Math.Max(16, 4 * surface.CountU()), nv = Math.Max(16, 4 * surface.CountV());
            var d = new double[nu + 1, nv + 1];
            bool anyNegative = false;
            for (int i = 0; i <= nu; i++)
                for (int j = 0; j <= nv; j++)
                {
                    double value = distance(surface.PointAt(du.Low + du.Length * i / nu, dv.Low + dv.Length * j / nv));
                    d[i, j] = value == 0 ? 1e-300 : value;
                    anyNegative |= value < 0;
                }
            // A zero counts on the side the surface does not reach, so an edge lying on the plane (a tabulated side's end
            // on a face) is found whichever side the surface stands on.
            if (!anyNegative)
                for (int i = 0; i <= nu; i++)
                    for (int j = 0; j <= nv; j++)
                        if (d[i, j] == 1e-300)
                            d[i, j] = -1e-300;

            // A crossing is keyed by its grid edge: (i, j, 0) runs along u from (i, j), (i, j, 1) along v.
            var crossings = new Dictionary<(int, int, int), Point2D>();
            var links = new Dictionary<(int, int, int), List<(int, int, int)>>();
            Func<int, int, int, (int, int, int)?> crossing = (i, j, side) =>
            {
                int i2 = side == 0 ? i + 1 : i, j2 = side == 0 ? j : j + 1;
                double a = d[i, j], b = d[i2, j2];
                if (a > 0 == b > 0)
                    return null;
                var key = (i, j, side);
                if (!crossings.ContainsKey(key))
                {
                    double f = a / (a - b);
                    double u = du.Low + du.Length * (i + (i2 - i) * f) / nu, v = dv.Low + dv.Length * (j + (j2 - j) * f) / nv;
                    crossings[key] = refine(new Point2D(u, v));
                    links[key] = new List<(int, int, int)>();
                }
                return key;
            };
            Action<(int, int, int)?, (int, int, int)?> link = (a, b) =>
            {
                links[a.Value].Add(b.Value);
                links[b.Value].Add(a.Value);
            };

            for (int i = 0; i < nu; i++)
            {
                for (int j = 0; j < nv; j++)
                {
                    var bottom = crossing(i, j, 0);
                    var top = crossing(i, j + 1, 0);
                    var left = crossing(i, j, 1);
                    var right = crossing(i + 1, j, 1);
                    var found = new List<(int, int, int)?>();
                    foreach (var c in new[] { bottom, right, top, left })
                        if (c != null)
                            found.Add(c);
                    if (found.Count == 2)
                        link(found[0], found[1]);
                    else if (found.Count == 4)
                    {
                        // A saddle: the sign at the cell's centre tells which corners the curves go around.
                        double centre = (d[i, j] + d[i + 1, j] + d[i, j + 1] + d[i + 1, j + 1]) / 4;
                        if (centre > 0 == d[i, j] > 0)
                        {
                            link(bottom, right);
                            link(top, left);
                        }
                        else
                        {
                            link(bottom, left);
                            link(top, right);
                        }
                    }
                }
            }

            // The links chain into open runs (started at an end) and closed ones.
            var chains = new List<List<Point2D>>();
            var used = new HashSet<(int, int, int)>();
            foreach (bool ends in new[] { true, false })
            {
                foreach (var start in links.Keys)
                {
                    if (used.Contains(start) || ends && links[start].Count != 1)
                        continue;
                    var chain = new List<Point2D>();
                    var current = start;
                    while (true)
                    {
                        used.Add(current);
                        chain.Add(crossings[current]);
                        (int, int, int)? next = null;
                        foreach (var n in links[current])
                            if (!used.Contains(n))
                            {
                                next = n;
                                break;
                            }
                        if (next == null)
                            break;
                        current = next.Value;
                    }
                    if (!ends && chain.Count > 2)
                        chain.Add(chain[0]);
                    if (chain.Count > 1)
                        chains.Add(chain);
                }
            }
            return chains;
        }

        /// <summary>Newton steps along the gradient of the signed distance, from (u, v) to the plane.</summary>
        private static Point2D OntoPlane(Surface surface, Plane plane, double u, double v, double tolerance)
        {
            Interval du = surface.DomainU, dv = surface.DomainV;
            for (int k = 0; k < 8; k++)
            {
                surface.EvaluateDerivatives(u, v, out Point3D p, out Vector3D su, out Vector3D sv, out _);
                double distance = plane.DistanceTo(p);
                if (Math.Abs(distance) <= tolerance * 1e-3)
                    break;
                double gu = Vector3D.Dot(plane.AxisZ, su), gv = Vector3D.Dot(plane.AxisZ, sv);
                double g2 = gu * gu + gv * gv;
                if (g2 < 1e-30)
                    break;
                u = Math.Min(du.Max, Math.Max(du.Min, u - distance * gu / g2));
                v = Math.Min(dv.Max, Math.Max(dv.Min, v - distance * gv / g2));
            }
            return new Point2D(u, v);
        }

        /// <summary>
        /// Adds the trims the plane intersection gave to the lists of the two surfaces: each set is first
        /// brought back from the parameters of the planar copy it was computed on (the inverse of the copy's
        /// parameter map, when there is one) and tied to its surface.
        /// </summary>
        internal static void AddTrimsFromPlaneCopies(Surface surfaceA, Surface surfaceB, List<ICurve> trimsA, List<ICurve> trimsB, Transformation mapA, Transformation mapB, ICurve[] curvesA, ICurve[] curvesB)
        {
            AddMappedTrims(surfaceA, trimsA, mapA, curvesA);
            AddMappedTrims(surfaceB, trimsB, mapB, curvesB);
        }

        private static void AddMappedTrims(Surface surface, List<ICurve> trims, Transformation map, ICurve[] curves)
        {
            if (curves == null)
                return;
            Transformation back = null;
            if (map != null)
            {
                back = (Transformation)map.Clone();
                back.Invert();
            }
            foreach (ICurve curve in curves)
            {
                if (back != null)
                    curve.TransformBy(back);
                if (curve is TrimCurve trim)
                    trim.BoundaryEdge = surface;
                trims.Add(curve);
            }
        }

        #endregion

        #region Planar copies

        /// <summary>
        /// The planar copy of the surface when it is a plane whose parameters map onto the plane's
        /// coordinates by an affine map (which comes out, from the surface's parameters to the copy's);
        /// otherwise the surface itself with no map.
        /// </summary>
        internal Surface AffinePlanarOrSelf(out Transformation parameterMap)
        {
            return TryAffinePlanar(out PlanarSurface planar, out parameterMap) ? planar : this;
        }

        /// <summary>
        /// True, with its planar copy and the map from its parameters to the copy's, for a surface that is a
        /// plane parametrized affinely (a tabulated surface whose directrix is a straight line).
        /// </summary>
        internal bool TryAffinePlanar(out PlanarSurface planar, out Transformation parameterMap)
        {
            planar = null;
            parameterMap = null;
            Interval du = DomainU, dv = DomainV;
            if (du.Length <= 0 || dv.Length <= 0)
                return false;
            Point3D origin = PointAt(du.Low, dv.Low);
            Vector3D e1 = new Vector3D(origin, PointAt(du.High, dv.Low));
            Vector3D e2 = new Vector3D(origin, PointAt(du.Low, dv.High));
            Vector3D normal = Vector3D.Cross(e1, e2);
            if (normal.Length <= 1e-12 * Math.Max(1, e1.Length * e2.Length))
                return false;

            // P(u, v) = origin + s e1 + t e2 with s, t the parameters' fractions, checked on a grid.
            double tolerance = Math.Max(ControlTolerance(), 1e-9 * (e1.Length + e2.Length));
            for (int i = 0; i <= 4; i++)
            {
                for (int j = 0; j <= 4; j++)
                {
                    Point3D expected = origin + e1 * (i / 4.0) + e2 * (j / 4.0);
                    if (PointAt(du.Low + du.Length * i / 4, dv.Low + dv.Length * j / 4).DistanceTo(expected) > tolerance)
                        return false;
                }
            }

            Vector3D axisX = e1 * (1 / e1.Length);
            normal = normal * (1 / normal.Length);
            Vector3D axisY = Vector3D.Cross(normal, axisX);
            var plane = new Plane(origin, axisX, axisY);

            // x = a (u - u0) + b (v - v0), y = c (u - u0) + d (v - v0).
            double a = Vector3D.Dot(e1, axisX) / du.Length, b = Vector3D.Dot(e2, axisX) / dv.Length;
            double c = Vector3D.Dot(e1, axisY) / du.Length, d = Vector3D.Dot(e2, axisY) / dv.Length;
            var matrix = new double[4, 4];
            matrix[0, 0] = a; matrix[0, 1] = b; matrix[0, 3] = -a * du.Low - b * dv.Low;
            matrix[1, 0] = c; matrix[1, 1] = d; matrix[1, 3] = -c * du.Low - d * dv.Low;
            matrix[2, 2] = 1;
            matrix[3, 3] = 1;
            parameterMap = new Transformation(matrix);

            double[] xs = { 0, a * du.Length, b * dv.Length, a * du.Length + b * dv.Length };
            double[] ys = { 0, c * du.Length, d * dv.Length, c * du.Length + d * dv.Length };
            planar = new PlanarSurface(plane, new Interval(Min(xs), Max(xs)), new Interval(Min(ys), Max(ys)));
            // The copy is bounded as the surface is: its trimming, mapped onto the copy's parameters.
            if (Trimming != null)
            {
                planar.Trimming = (Region)Trimming.Clone();
                planar.Trimming.TransformBy(parameterMap);
            }
            return true;
        }

        private static double Min(double[] values)
        {
            double min = values[0];
            foreach (double value in values)
                min = Math.Min(min, value);
            return min;
        }

        private static double Max(double[] values)
        {
            double max = values[0];
            foreach (double value in values)
                max = Math.Max(max, value);
            return max;
        }

        #endregion
    }
}
