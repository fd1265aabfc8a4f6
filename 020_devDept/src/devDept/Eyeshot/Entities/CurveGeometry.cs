using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// The shared algorithms of the curves: a curve seen as straight segments and circular arcs
    /// (for exact intersections), tessellation by length, closest points.
    /// </summary>
    internal static partial class CurveGeometry
    {
        internal const double DefaultTolerance = 1e-9;

        /// <summary>A straight piece or a circular piece of a curve, with the curve's own parameter range.</summary>
        internal sealed partial class Piece
        {
            public Segment3D Segment;               // straight piece
            public Plane Plane; public double Radius; public double A0, A1;  // circular piece (angles in Plane)
            public double T0, T1;                    // the range of the owner curve's parameter
            public bool IsArc => Segment == null;

            public Point3D ArcPoint(double angle) => Plane.PointAt(Radius * Math.Cos(angle), Radius * Math.Sin(angle));
        }

        /// <summary>The straight and circular pieces of a curve; other curves are split into short segments.</summary>
        internal static IEnumerable<Piece> Pieces(ICurve curve)
        {
            switch (curve)
            {
                case Line l:
                    yield return new Piece { Segment = new Segment3D(l.StartPoint, l.EndPoint), T0 = l.Domain.Low, T1 = l.Domain.High };
                    break;
                case Arc a:
                    yield return new Piece { Plane = a.Plane, Radius = a.Radius, A0 = a.Domain.Low, A1 = a.Domain.High, T0 = a.Domain.Low, T1 = a.Domain.High };
                    break;
                case Circle c:
                    yield return new Piece { Plane = c.Plane, Radius = c.Radius, A0 = 0, A1 = 2 * Math.PI, T0 = 0, T1 = 2 * Math.PI };
                    break;
                case LinearPath p:
                    for (int i = 0; i + 1 < p.Vertices.Length; i++)
                        yield return new Piece { Segment = new Segment3D(p.Vertices[i], p.Vertices[i + 1]), T0 = i, T1 = i + 1 };
                    break;
                case CompositeCurve cc:
                    double offset = 0;
                    foreach (var sub in cc.CurveList)
                    {
                        double len = sub.Domain.Length;
                        foreach (var piece in Pieces(sub))
                        {
                            piece.T0 = offset + piece.T0 - sub.Domain.Low;
                            piece.T1 = offset + piece.T1 - sub.Domain.Low;
                            yield return piece;
                        }
                        offset += len;
                    }
                    break;
                default:
                    var pts = curve.GetPointsByChordalError(1e-3);
                    var d = curve.Domain;
                    for (int i = 0; i + 1 < pts.Length; i++)
                        yield return new Piece { Segment = new Segment3D(pts[i], pts[i + 1]), T0 = d.ParameterAt((double)i / (pts.Length - 1)), T1 = d.ParameterAt((double)(i + 1) / (pts.Length - 1)) };
                    break;
            }
        }

        /// <summary>
        /// The points where two curves meet, ordered along the first one; two circles' (or arcs')
        /// points come as <see cref="ArcArc"/> finds them, the one left of the line from the first
        /// center to the second (about the first's normal) first.
        /// </summary>
        internal static Point3D[] Intersect(ICurve a, ICurve b, double tolerance, bool ignoreZ)
        {
            if (tolerance <= 0) tolerance = DefaultTolerance;
            var found = new List<(double t, Point3D p)>();
            var pb = Pieces(b).ToList();
            foreach (var x in Pieces(a))
                foreach (var y in pb)
                    foreach (var (t, p) in IntersectPieces(Flat(x, ignoreZ), Flat(y, ignoreZ), tolerance))
                        if (!found.Any(f => f.p.DistanceTo(p) <= Math.Max(tolerance, 1e-9))) found.Add((t, p));
            return (a is Circle && b is Circle ? found : found.OrderBy(f => f.t).ToList()).Select(f => f.p).ToArray();
        }

        private static Piece Flat(Piece p, bool ignoreZ)
        {
            if (!ignoreZ) return p;
            if (!p.IsArc)
                return new Piece { Segment = new Segment3D(new Point3D(p.Segment.P0.X, p.Segment.P0.Y), new Point3D(p.Segment.P1.X, p.Segment.P1.Y)), T0 = p.T0, T1 = p.T1 };
            if (Math.Abs(Math.Abs(p.Plane.AxisZ.Z) - 1) > 1e-9) return p; // a tilted circle is not flattened
            var pl = (Plane)p.Plane.Clone();
            pl.Origin = new Point3D(pl.Origin.X, pl.Origin.Y, 0);
            return new Piece { Plane = pl, Radius = p.Radius, A0 = p.A0, A1 = p.A1, T0 = p.T0, T1 = p.T1 };
        }

        private static double Map(Piece p, double local) => p.T0 + local * (p.T1 - p.T0);

        private static IEnumerable<(double, Point3D)> IntersectPieces(Piece x, Piece y, double tol)
        {
            if (!x.IsArc && !y.IsArc)
            {
                var s = x.Segment; var u = y.Segment;
                if (Segment3D.ClosestParameters(s, u, out double ps, out double pu))
                {
                    double e = tol / Math.Max(s.Length, 1e-300), f = tol / Math.Max(u.Length, 1e-300);
                    if (ps >= -e && ps <= 1 + e && pu >= -f && pu <= 1 + f)
                    {
                        ps = Math.Max(0, Math.Min(1, ps)); pu = Math.Max(0, Math.Min(1, pu));
                        var p = s.PointAt(ps);
                        if (p.DistanceTo(u.PointAt(pu)) <= Math.Max(tol, 1e-9 * (1 + s.Length))) yield return (Map(x, ps), p);
                    }
                }
                else
                {
                    // Parallel: only collinear overlaps meet; give the ends of the common part.
                    foreach (var q in new[] { u.P0, u.P1 })
                    {
                        double t = s.Project(q);
                        if (t >= 0 && t <= 1 && s.PointAt(t).DistanceTo(q) <= Math.Max(tol, 1e-9)) yield return (Map(x, t), (Point3D)q.Clone());
                    }
                    foreach (var (q, t) in new[] { (s.P0, 0.0), (s.P1, 1.0) })
                    {
                        double tu = u.Project(q);
                        if (tu > 0 && tu < 1 && u.PointAt(tu).DistanceTo(q) <= Math.Max(tol, 1e-9)) yield return (Map(x, t), (Point3D)q.Clone());
                    }
                }
                yield break;
            }
            if (x.IsArc && !y.IsArc)
            {
                foreach (var (angle, segT, p) in SegmentArc(y, x, tol))
                    yield return (Map(x, (angle - x.A0) / (x.A1 - x.A0)), p);
                yield break;
            }
            if (!x.IsArc && y.IsArc)
            {
                foreach (var (angle, segT, p) in SegmentArc(x, y, tol))
                    yield return (Map(x, segT), p);
                yield break;
            }
            foreach (var (a1, p) in ArcArc(x, y, tol))
                yield return (Map(x, (a1 - x.A0) / (x.A1 - x.A0)), p);
        }

        /// <summary>The angle normalized into the arc's range, or NaN when it is outside.</summary>
        internal static double InRange(double angle, double a0, double a1, double tolAngle)
        {
            double twoPi = 2 * Math.PI;
            double a = angle;
            while (a < a0 - tolAngle) a += twoPi;
            while (a > a0 + twoPi - tolAngle) a -= twoPi;
            if (a <= a1 + tolAngle) return Math.Min(Math.Max(a, a0), a1);
            // Near the start from the other side.
            if (Math.Abs(a - twoPi - a0) <= tolAngle) return a0;
            return double.NaN;
        }

        private static IEnumerable<(double angle, double segT, Point3D p)> SegmentArc(Piece seg, Piece arc, double tol)
        {
            var s = seg.Segment; var pl = arc.Plane;
            double d0 = pl.DistanceTo(s.P0), d1 = pl.DistanceTo(s.P1);
            var hits = new List<double>();
            if (Math.Abs(d0) <= tol && Math.Abs(d1) <= tol)
            {
                // In the arc's plane: solve |P0 + t (P1 - P0) - C| = r in plane coordinates.
                var a = pl.Project(s.P0); var b = pl.Project(s.P1);
                double dx = b.X - a.X, dy = b.Y - a.Y;
                double A = dx * dx + dy * dy, B = 2 * (a.X * dx + a.Y * dy), C = a.X * a.X + a.Y * a.Y - arc.Radius * arc.Radius;
                if (A == 0) yield break;
                double disc = B * B - 4 * A * C;
                double l = Math.Sqrt(A);
                if (disc < 0 && disc > -4 * A * 2 * arc.Radius * tol) disc = 0;
                if (disc < 0) yield break;
                double sq = Math.Sqrt(disc);
                hits.Add((-B - sq) / (2 * A));
                if (sq > 0) hits.Add((-B + sq) / (2 * A));
                foreach (double t in hits)
                {
                    double e = tol / l;
                    if (t < -e || t > 1 + e) continue;
                    double tt = Math.Max(0, Math.Min(1, t));
                    var q = new Point2D(a.X + tt * dx, a.Y + tt * dy);
                    double ang = InRange(Math.Atan2(q.Y, q.X), arc.A0, arc.A1, tol / arc.Radius);
                    if (double.IsNaN(ang)) continue;
                    yield return (ang, tt, s.PointAt(tt));
                }
                yield break;
            }
            if (d0 * d1 > 0 || d0 == d1) yield break;
            // Crossing the plane: one candidate point.
            double tc = d0 / (d0 - d1);
            var pc = s.PointAt(tc);
            var uv = pl.Project(pc);
            if (Math.Abs(Math.Sqrt(uv.X * uv.X + uv.Y * uv.Y) - arc.Radius) > Math.Max(tol, 1e-9)) yield break;
            double angle = InRange(Math.Atan2(uv.Y, uv.X), arc.A0, arc.A1, tol / arc.Radius);
            if (!double.IsNaN(angle)) yield return (angle, tc, pc);
        }

        private static IEnumerable<(double, Point3D)> ArcArc(Piece x, Piece y, double tol)
        {
            var pl = x.Plane;
            if (!Vector3D.AreParallel(pl.AxisZ, y.Plane.AxisZ, 1e-9) || Math.Abs(pl.DistanceTo(y.Plane.Origin)) > tol) yield break;
            var c2 = pl.Project(y.Plane.Origin);
            double d = Math.Sqrt(c2.X * c2.X + c2.Y * c2.Y), r1 = x.Radius, r2 = y.Radius;
            if (d < 1e-12 || d > r1 + r2 + tol || d < Math.Abs(r1 - r2) - tol) yield break;
            double a = (d * d + r1 * r1 - r2 * r2) / (2 * d);
            double h2 = r1 * r1 - a * a;
            double h = h2 > 0 ? Math.Sqrt(h2) : 0;
            double ux = c2.X / d, uy = c2.Y / d;
            var cand = new List<Point2D> { new Point2D(a * ux - h * uy, a * uy + h * ux) };
            if (h > 0) cand.Add(new Point2D(a * ux + h * uy, a * uy - h * ux));
            foreach (var q in cand)
            {
                var p = pl.PointAt(q);
                double a1 = InRange(Math.Atan2(q.Y, q.X), x.A0, x.A1, tol / r1);
                var q2 = y.Plane.Project(p);
                double a2 = InRange(Math.Atan2(q2.Y, q2.X), y.A0, y.A1, tol / r2);
                if (!double.IsNaN(a1) && !double.IsNaN(a2)) yield return (a1, p);
            }
        }

        /// <summary>The curve as a polyline within the chordal error (and the turning angle, when positive: composites pass it to their sub-curves).</summary>
        internal static LinearPath ToLinearPath(ICurve curve, double chordalError, double maxAngleInDegree)
        {
            Point3D[] pts;
            if (maxAngleInDegree > 0 && curve is CompositeCurve cc)
            {
                var list = new List<Point3D>();
                foreach (var c in cc.CurveList)
                {
                    var sub = c.ConvertToLinearPath(chordalError, maxAngleInDegree).Vertices;
                    list.AddRange(list.Count > 0 && sub.Length > 0 && Point3D.AreEqual(list[list.Count - 1], sub[0], 1e-9) ? sub.Skip(1) : sub);
                }
                pts = list.ToArray();
            }
            else if (maxAngleInDegree > 0 && !(curve is Line || curve is LinearPath)) pts = Tessellate(curve, chordalError, maxAngleInDegree);
            else pts = curve.GetPointsByChordalError(chordalError);
            var path = new LinearPath(pts);
            path.CopyAttributes((Entity)curve);
            return path;
        }

        /// <summary>
        /// Points of any curve: its domain halved until each chord's middle lies within the chordal
        /// error of the curve (and, with a positive angle, the tangent turns by no more than it over
        /// the chord), at least eight chords.
        /// </summary>
        internal static Point3D[] Tessellate(ICurve c, double chordalError, double maxAngleInDegree)
        {
            var d = c.Domain;
            if (chordalError <= 0 || double.IsNaN(chordalError)) chordalError = Math.Max(1e-9, c.Length() * 1e-3);
            double maxAngle = maxAngleInDegree > 0 ? Utility.DegToRad(maxAngleInDegree) : double.MaxValue;
            var pts = new List<Point3D> { c.PointAt(d.Low) };
            void Split(double a, double b, Point3D pa, Point3D pb, int depth)
            {
                double m = (a + b) / 2;
                var pm = c.PointAt(m);
                bool refine = depth < 3;
                if (!refine && depth < 24)
                {
                    var chord = new Segment3D(pa, pb);
                    double dev = chord.Length > 0 ? chord.PointAt(Math.Max(0, Math.Min(1, chord.Project(pm)))).DistanceTo(pm) : pa.DistanceTo(pm);
                    refine = dev > chordalError;
                    if (!refine && maxAngle < double.MaxValue)
                    {
                        Vector3D ta = c.TangentAt(a), tb = c.TangentAt(b);
                        refine = ta != null && tb != null && Vector3D.AngleBetween(ta, tb) > maxAngle;
                    }
                }
                if (refine)
                {
                    Split(a, m, pa, pm, depth + 1);
                    Split(m, b, pm, pb, depth + 1);
                }
                else pts.Add(pb);
            }
            Split(d.Low, d.High, pts[0], c.PointAt(d.High), 0);
            return pts.ToArray();
        }

        internal static double PolylineLength(IList<Point3D> pts)
        {
            double l = 0;
            for (int i = 0; i + 1 < pts.Count; i++) l += pts[i].DistanceTo(pts[i + 1]);
            return l;
        }

        /// <summary>The parameter of the point of the curve closest to <paramref name="point"/>, through its pieces.</summary>
        internal static bool ClosestPoint(ICurve curve, Point3D point, out double t)
        {
            t = 0;
            double best = double.MaxValue;
            bool any = false;
            foreach (var piece in Pieces(curve))
            {
                double local; Point3D q;
                if (!piece.IsArc)
                {
                    local = Math.Max(0, Math.Min(1, piece.Segment.Project(point)));
                    q = piece.Segment.PointAt(local);
                }
                else
                {
                    var uv = piece.Plane.Project(point);
                    double ang = Math.Atan2(uv.Y, uv.X);
                    double inr = InRange(ang, piece.A0, piece.A1, 0);
                    if (double.IsNaN(inr))
                    {
                        var p0 = piece.ArcPoint(piece.A0); var p1 = piece.ArcPoint(piece.A1);
                        inr = p0.DistanceTo(point) <= p1.DistanceTo(point) ? piece.A0 : piece.A1;
                    }
                    local = (inr - piece.A0) / (piece.A1 - piece.A0);
                    q = piece.ArcPoint(inr);
                }
                double dist = q.DistanceTo(point);
                if (dist < best) { best = dist; t = piece.T0 + local * (piece.T1 - piece.T0); any = true; }
            }
            return any;
        }

        /// <summary>Shoelace area of a closed polygon given in plane coordinates (positive when counter-clockwise).</summary>
        internal static double SignedArea(IList<Point2D> pts)
        {
            double a = 0;
            for (int i = 0; i < pts.Count; i++)
            {
                var p = pts[i]; var q = pts[(i + 1) % pts.Count];
                a += p.X * q.Y - q.X * p.Y;
            }
            return a / 2;
        }

        #region The ICurve members that the curves share
        /// <summary>The parameter tolerance of a curve: a millionth of its domain's length, at least 1e-12.</summary>
        internal static double ParamTolerance(ICurve c) => Math.Max(1e-12, Math.Abs(c.Domain.Length) * 1e-9);

        /// <summary>
        /// Brings the range [start, end] into the curve's domain. An open curve needs start before
        /// end; a closed one wraps through its seam (end moved past the domain's end, up to a whole
        /// turn after start).
        /// </summary>
        internal static bool NormalizeRange(ICurve c, ref double start, ref double end)
        {
            var d = c.Domain;
            double tol = ParamTolerance(c);
            if (c.IsClosed)
            {
                double len = d.Length;
                while (start < d.Low - tol) start += len;
                while (start > d.High + tol) start -= len;
                while (end < start - tol) end += len;
                while (end > start + len + tol) end -= len;
            }
            else
            {
                if (start < d.Low) start = d.Low;
                if (end > d.High) end = d.High;
            }
            return end - start > tol;
        }

        /// <summary>Splits a curve at t through its <see cref="ICurve.SubCurve(double, double, out ICurve)"/>: false at an end or outside.</summary>
        internal static bool SplitAt(ICurve c, double t, out ICurve first, out ICurve second)
        {
            first = second = null;
            var d = c.Domain;
            double tol = ParamTolerance(c);
            if (t <= d.Low + tol || t >= d.High - tol) return false;
            return c.SubCurve(d.Low, t, out first) && c.SubCurve(t, d.High, out second);
        }

        /// <summary>The part between the curve points closest to the two points.</summary>
        internal static bool SubCurve(ICurve c, Point3D startPoint, Point3D endPoint, out ICurve sub)
        {
            c.ClosestPointTo(startPoint, out double t0);
            c.ClosestPointTo(endPoint, out double t1);
            return c.SubCurve(t0, t1, out sub);
        }

        /// <summary>The tessellation that stands for the curve in the approximate tests (a thousandth of its size).</summary>
        private static Point3D[] Sample(ICurve c, double tolerance)
        {
            double size = Math.Max(c.Length(), 1e-9);
            double err = tolerance > 0 ? Math.Min(tolerance / 4, size * 1e-3) : size * 1e-3;
            return c.GetPointsByChordalError(err);
        }

        internal static bool IsPoint(ICurve c) => c.Length() <= 1e-12;

        /// <summary>True when every point of the curve lies within the tolerance of the segment between its ends.</summary>
        internal static bool IsLinear(ICurve c, double tolerance, out Segment3D segment)
        {
            segment = null;
            var s = new Segment3D((Point3D)c.StartPoint.Clone(), (Point3D)c.EndPoint.Clone());
            if (s.Length <= tolerance) return false;
            foreach (var p in Sample(c, tolerance))
            {
                double t = s.Project(p);
                if (t < -tolerance / s.Length || t > 1 + tolerance / s.Length) return false;
                if (s.PointAt(t).DistanceTo(p) > tolerance) return false;
            }
            segment = s;
            return true;
        }

        /// <summary>
        /// True when the curve lies within the tolerance on one plane (least-squares fit of its
        /// tessellation), facing the way a closed curve runs round (as a circle's); a straight
        /// curve lies on a plane through it.
        /// </summary>
        internal static bool IsPlanar(ICurve c, double tolerance, out Plane plane)
        {
            plane = null;
            if (IsLinear(c, tolerance, out Segment3D seg))
            {
                var dir = new Vector3D(seg.P0, seg.P1);
                dir.Normalize();
                var other = Math.Abs(dir.Z) < 0.9 ? Vector3D.AxisZ : Vector3D.AxisX;
                var normal = Vector3D.Cross(dir, Vector3D.Cross(other, dir));
                normal.Normalize();
                plane = new Plane(seg.P0, normal);
                return true;
            }
            var pts = Sample(c, tolerance);
            if (pts.Length < 3) return false;
            var fit = Utility.FitPlane(pts);
            if (fit == null) return false;
            foreach (var p in pts)
                if (Math.Abs(fit.DistanceTo(p)) > tolerance) return false;
            plane = FacingRound(fit, pts, c.IsClosed);
            return true;
        }

        /// <summary>The plane fitted to a curve's points, turned over when the curve is closed and runs clockwise in it (Newell's rule), as a circle's plane faces.</summary>
        internal static Plane FacingRound(Plane fit, IList<Point3D> points, bool closed)
            => closed && Vector3D.Dot(Mesh.PlaneOf(points)?.AxisZ ?? fit.AxisZ, fit.AxisZ) < 0 ? fit.Flipped() : fit;

        /// <summary>The box of the curve's tessellation, grown by the tessellation's chordal error.</summary>
        internal static void ApproximatedBoundingBox(ICurve c, out Point3D min, out Point3D max)
        {
            double err = Math.Max(c.Length(), 1e-9) * 1e-3;
            Utility.BoundingBox(c.GetPointsByChordalError(err), out min, out max);
            min = new Point3D(min.X - err, min.Y - err, min.Z - err);
            max = new Point3D(max.X + err, max.Y + err, max.Z + err);
        }

        /// <summary>
        /// The projection of a point on a chain of pieces: the closest point, or past an end on the
        /// end's tangent line when the point lies beyond that end.
        /// </summary>
        internal static bool ProjectOnChain(ICurve c, Point3D point, out double t)
        {
            c.ClosestPointTo(point, out t);
            var d = c.Domain;
            double tol = ParamTolerance(c);
            foreach (var (end, sign) in new[] { (d.Low, -1.0), (d.High, 1.0) })
            {
                if (Math.Abs(t - end) > tol) continue;
                var tan = c.TangentAt(end);
                if (tan == null) continue;
                double along = Vector3D.Dot(new Vector3D(c.PointAt(end), point), tan);
                if (along * sign <= 0) continue;
                // Past the end: walk on with the parameter's speed at the end.
                double h = d.Length * 1e-6;
                double speed = c.PointAt(end).DistanceTo(c.PointAt(end - sign * h)) / h;
                if (speed > 0) t = end + along / speed;
            }
            return true;
        }
        #endregion

        #region NURBS forms
        /// <summary>
        /// A NURBS curve made of Bézier pieces that join end to end: each piece's control points
        /// (homogeneous), all of one degree, over the parameter range given for it.
        /// </summary>
        internal static Curve NurbsFromBeziers(int degree, IList<(double t0, double t1, Point4D[] points)> pieces)
        {
            var knots = new List<double>();
            var cps = new List<Point4D>();
            for (int k = 0; k <= degree; k++) knots.Add(pieces[0].t0);
            for (int i = 0; i < pieces.Count; i++)
            {
                cps.AddRange(i == 0 ? pieces[i].points : pieces[i].points.Skip(1));
                int mult = i == pieces.Count - 1 ? degree + 1 : degree;
                for (int k = 0; k < mult; k++) knots.Add(pieces[i].t1);
            }
            return new Curve(degree, knots.ToArray(), cps.ToArray(), false);
        }

        /// <summary>A straight segment as a Bézier piece of the given degree (its control points evenly spaced).</summary>
        internal static Point4D[] LineBezier(Point3D a, Point3D b, int degree)
        {
            var pts = new Point4D[degree + 1];
            for (int i = 0; i <= degree; i++)
            {
                double f = (double)i / degree;
                pts[i] = new Point4D(a.X + f * (b.X - a.X), a.Y + f * (b.Y - a.Y), a.Z + f * (b.Z - a.Z), 1);
            }
            return pts;
        }

        /// <summary>
        /// A circular arc of a plane (centered on its origin) from angle a0 to a1 as rational quadratic
        /// Bézier pieces of at most a quarter turn each, the arc's angles as parameters.
        /// </summary>
        internal static List<(double, double, Point4D[])> ArcBeziers(Plane plane, double radius, double a0, double a1)
        {
            var list = new List<(double, double, Point4D[])>();
            int n = Math.Max(1, (int)Math.Ceiling((a1 - a0) / (Math.PI / 2) - 1e-9));
            double step = (a1 - a0) / n;
            for (int i = 0; i < n; i++)
            {
                double s = a0 + i * step, e = s + step;
                double w = Math.Cos(step / 2);
                var p0 = plane.PointAt(radius * Math.Cos(s), radius * Math.Sin(s));
                var p2 = plane.PointAt(radius * Math.Cos(e), radius * Math.Sin(e));
                double m = (s + e) / 2, r = radius / w;
                var p1 = plane.PointAt(r * Math.Cos(m), r * Math.Sin(m));
                list.Add((s, e, new[] { new Point4D(p0.X, p0.Y, p0.Z, 1), new Point4D(p1.X * w, p1.Y * w, p1.Z * w, w), new Point4D(p2.X, p2.Y, p2.Z, 1) }));
            }
            return list;
        }

        /// <summary>The Bézier pieces (degree 1 or 2) of a line, polyline, arc, circle or composite curve, over parameters from <paramref name="offset"/>.</summary>
        internal static void Beziers(ICurve curve, double offset, int degree, List<(double, double, Point4D[])> pieces)
        {
            switch (curve)
            {
                case Arc a:
                    foreach (var (s, e, p) in ArcBeziers(a.Plane, a.Radius, a.Domain.Low, a.Domain.High))
                        pieces.Add((offset + s - a.Domain.Low, offset + e - a.Domain.Low, p));
                    break;
                case Circle c:
                    foreach (var (s, e, p) in ArcBeziers(c.Plane, c.Radius, 0, 2 * Math.PI))
                        pieces.Add((offset + s, offset + e, p));
                    break;
                case CompositeCurve cc:
                    foreach (var sub in cc.CurveList)
                    {
                        Beziers(sub, offset, degree, pieces);
                        offset += sub.Domain.Length;
                    }
                    break;
                default:
                    foreach (var piece in Pieces(curve))
                        pieces.Add((offset + piece.T0 - curve.Domain.Low, offset + piece.T1 - curve.Domain.Low, LineBezier(piece.Segment.P0, piece.Segment.P1, degree)));
                    break;
            }
        }

        /// <summary>The NURBS form of a curve: degree 1 when it is all straight, else 2 (lines raised to degree 2).</summary>
        internal static Curve NurbsForm(ICurve curve)
        {
            bool straight = curve.GetIndividualCurves().All(c => c is Line || c is LinearPath);
            var pieces = new List<(double, double, Point4D[])>();
            Beziers(curve, curve.Domain.Low, straight ? 1 : 2, pieces);
            var nurbs = NurbsFromBeziers(straight ? 1 : 2, pieces);
            nurbs.CopyAttributes((Entity)curve);
            return nurbs;
        }
        #endregion
    }
}
