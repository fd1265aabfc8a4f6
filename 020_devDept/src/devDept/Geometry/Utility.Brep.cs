using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    /// <summary>
    /// Helpers of the boundary-representation solid: its tolerances, the box and hull overlap
    /// tests of the booleans, the hulls, the comparison of edge curves and the loop orientation.
    /// </summary>
    public static partial class Utility
    {
        /// <summary>A length tolerance relative to a model size (multiplied by a box diagonal).</summary>
        internal const double Linear = 1e-6;

        /// <summary>The tolerance of planarity and angle tests on a face's defining curves.</summary>
        internal const double DeltaPoint = 1e-6;

        /// <summary>The angle tolerance of tangency tests between faces, in radians.</summary>
        internal const double AngleTolerance = 1e-6;

        /// <summary>The angle tolerance of the parallel-normal test of adjacent faces.</summary>
        internal const double AngularTol = 1e-6;

        /// <summary>Scales a radius into the distance tolerance of the cylinder checks.</summary>
        internal const double AngleToleranceFactor = 1e-6;

        /// <summary>Scales a sweep's length tolerance into its tangency tolerance.</summary>
        internal const double AngularToleranceFactor = 0.1;

        /// <summary>The smallest angle tolerance a sweep uses between its rail segments.</summary>
        internal const double MinAngularTolerance = 1e-6;

        internal const double Sqrt2 = 1.4142135623730951;

        /// <summary>Two points whose squared distance is below this are the same point.</summary>
        internal const double PointTolerance = 1e-12;

        /// <summary>The smallest rebuild tolerance a solid accepts.</summary>
        internal const double MinTolerance = 1e-9;

        /// <summary>The distance under which a vertex lies on another solid's edge.</summary>
        internal const double DefaultMaxDistanceTolerance = 1e-6;

        /// <summary>The distance tolerance of the point-on-curve tests of the solid's check.</summary>
        internal const double DefaultTolerance = 1e-6;

        internal const double SmallEps = 1e-9;

        /// <summary>How far, relative to its length, a curve's start may lie from the edge's.</summary>
        internal const double RelativeStartTol = 1e-3;

        /// <summary>How much, relative to its length, a curve's length may differ from the edge's.</summary>
        internal const double RelativeLengthTol = 1e-3;

        /// <summary>A cone whose half angle is beyond half this limit is nearly flat.</summary>
        internal const double ConeAngleLimit = Math.PI / 2;

        /// <summary>Scales the tessellation's diagonal into the distance at which vertices collapse.</summary>
        internal const double CollapseToleranceFactor = 1e-9;

        /// <summary>The absolute tolerance of the box tests between faces' control boxes.</summary>
        internal static double BoxTolerance = 1e-8;

        /// <summary>True when value lies within a millionth of range of target (a parameter against a domain bound or another parameter).</summary>
        internal static bool IsNearParameter(double value, double target, double range) => Math.Abs(value - target) <= Math.Abs(range) * 1e-6;

        /// <summary>True when the intervals [min1, max1] and [min2, max2] overlap or are at most tol apart.</summary>
        internal static bool DoOverlapOrTouch(double min1, double max1, double min2, double max2, double tol)
        {
            return min1 <= max2 + tol && min2 <= max1 + tol;
        }

        /// <summary>
        /// True when the boxes overlap or touch; size, when given, is the model size whose
        /// <see cref="Linear"/> fraction the boxes may be apart.
        /// </summary>
        internal static bool DoOverlapOrTouch(Point3D min1, Point3D max1, Point3D min2, Point3D max2, double size = 0)
        {
            double tol = Math.Abs(size) * Linear;
            return DoOverlapOrTouch(min1.X, max1.X, min2.X, max2.X, tol) &&
                   DoOverlapOrTouch(min1.Y, max1.Y, min2.Y, max2.Y, tol) &&
                   DoOverlapOrTouch(min1.Z, max1.Z, min2.Z, max2.Z, tol);
        }

        /// <summary>As the box test, and gives the corners of the boxes' common part.</summary>
        internal static bool DoOverlapOrTouchWithIntersectionBox(Point3D min1, Point3D max1, Point3D min2, Point3D max2, out Point3D start, out Point3D end)
        {
            bool overlap = DoOverlapOrTouch(min1, max1, min2, max2);
            IntersectionBox(min1, max1, min2, max2, out start, out end);
            return overlap;
        }

        /// <summary>The localized message of the id, looked up under its name.</summary>
        internal static string RetriveLocalizedMessage(TranslationIds id) => Eyeshot.LocalizationManager.Get(id.ToString());

        /// <summary>
        /// As the box test, and gives the size of the boxes' common part (zero sizes when they do
        /// not overlap).
        /// </summary>
        internal static bool DoOverlapOrTouchWithIntersectionBox(Point3D min1, Point3D max1, Point3D min2, Point3D max2, out Size3D intersectionBox)
        {
            bool overlap = DoOverlapOrTouch(min1, max1, min2, max2);
            intersectionBox = overlap
                ? new Size3D(Math.Min(max1.X, max2.X) - Math.Max(min1.X, min2.X), Math.Min(max1.Y, max2.Y) - Math.Max(min1.Y, min2.Y), Math.Min(max1.Z, max2.Z) - Math.Max(min1.Z, min2.Z))
                : new Size3D(0, 0, 0);
            return overlap;
        }

        /// <summary>
        /// False when a plane of one convex hull's triangles separates the two hulls; else they
        /// may overlap. A missing hull cannot reject.
        /// </summary>
        internal static bool DoOverlapOrTouch(Mesh hull1, Mesh hull2)
        {
            if (hull1 == null || hull2 == null || hull1.Vertices == null || hull2.Vertices == null)
                return true;
            return !HasSeparatingFace(hull1, hull2) && !HasSeparatingFace(hull2, hull1);
        }

        private static bool HasSeparatingFace(Mesh hull, Mesh other)
        {
            Point3D[] points = hull.Vertices;
            foreach (IndexTriangle tri in hull.Triangles ?? new IndexTriangle[0])
            {
                Vector3D normal = Vector3D.Cross(points[tri.V2] - points[tri.V1], points[tri.V3] - points[tri.V1]);
                if (normal.Length <= Epsilon)
                    continue;
                double limit = Vector3D.Dot(normal, points[tri.V1] - Point3D.Origin);
                double ownMax = points.Max(p => Vector3D.Dot(normal, p - Point3D.Origin));
                limit = Math.Max(limit, ownMax);
                // The other hull lies wholly beyond the face's plane.
                if (other.Vertices.All(p => Vector3D.Dot(normal, p - Point3D.Origin) > limit + Linear * normal.Length))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Adds the point to the list unless one there lies within ChainingTolerance of maxDistance (a size); true when added.
        /// </summary>
        internal static bool AddDistinctPoint(Point3D point, List<Point3D> points, double maxDistance)
        {
            foreach (Point3D p in points)
            {
                if (p.DistanceTo(point) <= maxDistance * ChainingTolerance)
                    return false;
            }
            points.Add(point);
            return true;
        }

        /// <summary>
        /// The line through point along the axis direction, turned by angle about an axis at right
        /// angle to it, clipped by the box (slightly enlarged): P0 where it enters, P1 where it leaves.
        /// </summary>
        internal static Segment3D ClipLineToBox(Point3D point, AxisDirection direction, Point3D boxMin, Point3D boxMax, double angle)
        {
            Vector3D dir = direction == AxisDirection.X ? Vector3D.AxisX : direction == AxisDirection.Y ? Vector3D.AxisY : Vector3D.AxisZ;
            if (angle != 0)
            {
                Vector3D axis = Vector3D.Cross(dir, Math.Abs(dir.X) < 0.9 ? Vector3D.AxisX : Vector3D.AxisY);
                axis.Normalize();
                // Rodrigues' rotation; axis is at right angle to dir.
                dir = dir * Math.Cos(angle) + Vector3D.Cross(axis, dir) * Math.Sin(angle);
            }
            double margin = Math.Max(new Size3D(boxMin, boxMax).Diagonal * 0.01, 1e-6);
            double[] lo = { boxMin.X - margin, boxMin.Y - margin, boxMin.Z - margin };
            double[] hi = { boxMax.X + margin, boxMax.Y + margin, boxMax.Z + margin };
            double[] p = { point.X, point.Y, point.Z };
            double[] d = { dir.X, dir.Y, dir.Z };
            double tMin = double.NegativeInfinity, tMax = double.PositiveInfinity;
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(d[i]) < Epsilon)
                    continue;
                double t1 = (lo[i] - p[i]) / d[i], t2 = (hi[i] - p[i]) / d[i];
                tMin = Math.Max(tMin, Math.Min(t1, t2));
                tMax = Math.Min(tMax, Math.Max(t1, t2));
            }
            if (double.IsInfinity(tMin) || double.IsInfinity(tMax))
                tMin = tMax = 0;
            return new Segment3D(point + dir * Math.Min(tMin, 0), point + dir * Math.Max(tMax, 0));
        }

        /// <summary>The plane through three points.</summary>
        internal static void PlaneThrough(Point3D p1, Point3D p2, Point3D p3, out Plane plane)
        {
            plane = new Plane(p1, p2, p3);
        }

        /// <summary>The points of a closed contour: its tessellation, the closing point left out.</summary>
        internal static Point3D[] GetContourPoints(ICurve curve)
        {
            Point3D[] points = curve.GetPointsByChordalError(1e-3 * Math.Max(1e-9, curve.Length()));
            if (points.Length > 1 && points[0].DistanceTo(points[points.Length - 1]) <= 1e-6 * Math.Max(1, curve.Length()))
                Array.Resize(ref points, points.Length - 1);
            return points;
        }

        /// <summary>The centroid of the points.</summary>
        internal static Point3D CentroidOf(IList<Point3D> points)
        {
            double x = 0, y = 0, z = 0;
            foreach (Point3D p in points)
            {
                x += p.X; y += p.Y; z += p.Z;
            }
            int n = Math.Max(1, points.Count);
            return new Point3D(x / n, y / n, z / n);
        }

        /// <summary>True when the closed curve runs counter-clockwise seen from the plane's normal.</summary>
        internal static bool IsCounterClockwise(ICurve curve, Plane plane)
        {
            Point3D[] points = curve.GetPointsByChordalError(1e-3 * Math.Max(1e-9, curve.Length()));
            return SignedArea(points.Select(p => plane.Project(p)).ToList()) > 0;
        }

        /// <summary>The signed area of the polygon (positive counter-clockwise).</summary>
        private static double SignedArea(IList<Point2D> points)
        {
            double area = 0;
            for (int i = 0; i < points.Count; i++)
            {
                Point2D p = points[i];
                Point2D q = points[(i + 1) % points.Count];
                area += p.X * q.Y - q.X * p.Y;
            }
            return area / 2;
        }

        /// <summary>
        /// The index of the loop that holds the others: the one of largest area in the plane of
        /// the first; -1 when the loops are not planar together or none has an area.
        /// </summary>
        internal static int GetOuterIndex(ICurve[][] loops)
        {
            var contours = new List<Point3D[]>(loops.Length);
            foreach (ICurve[] loop in loops)
            {
                if (loop == null)
                    return -1;
                var points = new List<Point3D>();
                foreach (ICurve curve in loop)
                {
                    Point3D[] pts = curve.GetPointsByChordalError(1e-3 * Math.Max(1e-9, curve.Length()));
                    points.AddRange(points.Count > 0 ? pts.Skip(1) : pts);
                }
                contours.Add(points.ToArray());
            }
            if (contours.Count == 0 || contours[0].Length < 3)
                return -1;
            Plane plane = PlaneThrough(contours[0]);
            if (plane == null)
                return -1;
            int outer = -1;
            double largest = 0;
            for (int i = 0; i < contours.Count; i++)
            {
                double area = Math.Abs(SignedArea(contours[i].Select(p => plane.Project(p)).ToList()));
                if (area > largest)
                {
                    largest = area;
                    outer = i;
                }
            }
            return outer;
        }

        /// <summary>The plane of a polygon by Newell's method, or null for a degenerate one.</summary>
        private static Plane PlaneThrough(IList<Point3D> points)
        {
            double nx = 0, ny = 0, nz = 0;
            for (int i = 0; i < points.Count; i++)
            {
                Point3D p = points[i], q = points[(i + 1) % points.Count];
                nx += (p.Y - q.Y) * (p.Z + q.Z);
                ny += (p.Z - q.Z) * (p.X + q.X);
                nz += (p.X - q.X) * (p.Y + q.Y);
            }
            var normal = new Vector3D(nx, ny, nz);
            if (normal.Length <= Epsilon)
                return null;
            normal.Normalize();
            return new Plane(CentroidOf(points), normal);
        }

        /// <summary>Reverses the curve; with keepVertices its tessellation is reversed with it.</summary>
        internal static void ReverseCurve(ICurve curve, bool keepVertices)
        {
            Point3D[] vertices = keepVertices && curve is Entity entity ? entity.Vertices : null;
            curve.Reverse();
            if (vertices != null && vertices.Length > 0)
            {
                var reversed = (Point3D[])vertices.Clone();
                Array.Reverse(reversed);
                ((Entity)curve).Vertices = reversed;
            }
        }

        /// <summary>A copy of the curve that keeps its tessellation and its edge.</summary>
        internal static Entity CopyAndInheritSettings(Entity entity)
        {
            var copy = (Entity)entity.Clone();
            if (entity.Vertices != null)
                copy.Vertices = (Point3D[])entity.Vertices.Clone();
            if (entity is ICurve source && copy is ICurve target)
                target.EdgeIndex = source.EdgeIndex;
            return copy;
        }

        /// <summary>
        /// How two curves lie on each other: 0 when they run over the same points (reversed when
        /// they do it in opposite directions), 1 when they only share a part, -1 when they don't.
        /// tol scales the curves' <see cref="Linear"/> distance tolerance.
        /// </summary>
        internal static int CoincidenceType(ICurve first, ICurve second, out bool reversed, double tol)
        {
            reversed = false;
            double size = Math.Max(first.Length(), second.Length());
            double distance = Math.Max(tol * Linear * Math.Max(size, 1), 1e-6);
            int firstOnSecond = CountPointsOn(first, second, distance);
            int secondOnFirst = CountPointsOn(second, first, distance);
            if (firstOnSecond == CoincidenceSamples && secondOnFirst == CoincidenceSamples)
            {
                reversed = Vector3D.Dot(first.TangentAt(first.Domain.Mid), TangentAtPoint(second, first.PointAt(first.Domain.Mid))) < 0;
                return 0;
            }
            return firstOnSecond > 1 || secondOnFirst > 1 ? 1 : -1;
        }

        private const int CoincidenceSamples = 5;

        private static int CountPointsOn(ICurve curve, ICurve other, double distance)
        {
            int count = 0;
            for (int i = 0; i < CoincidenceSamples; i++)
            {
                Point3D p = curve.PointAt(curve.Domain.ParameterAt(i / (double)(CoincidenceSamples - 1)));
                other.ClosestPointTo(p, out double t);
                if (other.PointAt(t).DistanceTo(p) <= distance)
                    count++;
            }
            return count;
        }

        private static Vector3D TangentAtPoint(ICurve curve, Point3D point)
        {
            curve.ClosestPointTo(point, out double t);
            return curve.TangentAt(t);
        }

        /// <summary>The curve's pieces: the individual curves of a composite, else the curve.</summary>
        internal static void SegmentCurve(ICurve curve, double tolerance, bool clone, out ICurve[] segments, bool splitOption)
        {
            SplitCurveAtKinks(curve, tolerance, clone, out segments, splitOption);
        }

        /// <summary>
        /// The curve's pieces (copies when clone is set), each a segment of its own whatever splitOption:
        /// the swept solid is built piece by piece (Brep.CreateSweptSolid), each piece from the section
        /// where the one before it ended, a line's and an arc's exactly.
        /// </summary>
        internal static void SplitCurveAtKinks(ICurve curve, double tolerance, bool clone, out ICurve[] segments, bool splitOption)
        {
            ICurve[] pieces = curve.GetIndividualCurves();
            if (clone)
                pieces = pieces.Select(c => (ICurve)((Entity)c).Clone()).ToArray();
            segments = pieces;
        }

        /// <summary>The axis a ray is cast along.</summary>
        internal enum AxisDirection
        {
            X,
            Y,
            Z
        }

        /// <summary>How two intersection curves lie on each other while they are chained.</summary>
        internal enum CurveBoundaryType
        {
            /// <summary>They share no stretch.</summary>
            Disjoint,
            /// <summary>The same curve.</summary>
            Coincident,
            /// <summary>Both ends of the first lie inside the second.</summary>
            Internal,
            /// <summary>Both ends of the second lie inside the first.</summary>
            StartBoundary,
            /// <summary>They share a part: an end of one lies inside the other.</summary>
            Mixed
        }

        /// <summary>How the first curve lies on the second (see <see cref="CurveBoundaryType"/>).</summary>
        internal static CurveBoundaryType GetCurveBoundaryType(ICurve first, ICurve second)
        {
            double d = Math.Max(Math.Max(first.Length(), second.Length()) * 1e-6, 1e-9);
            bool fs = EndOn(first.StartPoint, second, d, out bool fsInner), fe = EndOn(first.EndPoint, second, d, out bool feInner);
            bool ss = EndOn(second.StartPoint, first, d, out bool ssInner), se = EndOn(second.EndPoint, first, d, out bool seInner);
            if (fs && fe && ss && se)
                return CurveBoundaryType.Coincident;
            if (fs && fe)
                return CurveBoundaryType.Internal;
            if (ss && se)
                return CurveBoundaryType.StartBoundary;
            // Curves that only meet end to end share no stretch.
            if (fsInner || feInner || ssInner || seInner)
                return CurveBoundaryType.Mixed;
            return CurveBoundaryType.Disjoint;
        }

        /// <summary>True when the point lies on the curve; inner tells it lies away from the curve's ends.</summary>
        private static bool EndOn(Point3D point, ICurve curve, double d, out bool inner)
        {
            curve.ClosestPointTo(point, out double t);
            bool on = curve.PointAt(t).DistanceTo(point) <= d;
            inner = on && point.DistanceTo(curve.StartPoint) > d && point.DistanceTo(curve.EndPoint) > d;
            return on;
        }

        /// <summary>The size of a sweep's section: the diagonal of its box.</summary>
        internal static double GetSectionSize(ICurve section)
        {
            section.GetApproximatedBoundingBox(out Point3D min, out Point3D max);
            return new Size3D(min, max).Diagonal;
        }

        /// <summary>Starts a box at one point: min and max are copies of it.</summary>
        internal static void InitializeMinMax(Point3D point, out Point3D min, out Point3D max)
        {
            min = new Point3D(point.X, point.Y, point.Z);
            max = new Point3D(point.X, point.Y, point.Z);
        }

        /// <summary>Lowers the degree to what count curves allow (count - 1), and to 1 at least.</summary>
        internal static void ClampDegree(int count, ref int degree)
        {
            degree = Math.Max(1, Math.Min(degree, count - 1));
        }

        /// <summary>True when the point lies in the box, its faces included.</summary>
        internal static bool IsPointInside(Point3D point, Point3D min, Point3D max)
        {
            return point.X >= min.X && point.X <= max.X && point.Y >= min.Y && point.Y <= max.Y && point.Z >= min.Z && point.Z <= max.Z;
        }

        /// <summary>
        /// True when the curves run over the same points, the same way or opposite ways (as two faces glued together run
        /// along their common edges). The flags its one caller passes (true, false) do not change the test.
        /// </summary>
        internal static bool AreCurvesEqualsOrOpposite(ICurve first, ICurve second, bool acceptEqual, bool acceptOpposite)
        {
            return CoincidenceType(first, second, out _, 1.0) == 0;
        }

        /// <summary>
        /// The circle of an arc that makes a whole turn, or null; startAngle is the arc's start
        /// angle, where the circle's points are counted from.
        /// </summary>
        internal static Circle ArcToCircle(Arc arc, out double startAngle)
        {
            startAngle = arc.Domain.Low;
            if (Math.Abs(arc.Domain.Length - TwoPI) > 1e-9)
                return null;
            return new Circle(arc.Plane, arc.Center, arc.Radius);
        }

        /// <summary>
        /// The convex hull of the points as a closed mesh of triangles facing outwards
        /// (incremental: each point outside the hull so far replaces the faces it sees by a cone
        /// from their horizon). A point within tolerance of the hull counts as inside. Points that
        /// all lie in a plane give the flat hull, fanned. With smooth the mesh is smooth-shaded,
        /// else plain; with regen it is regenerated.
        /// </summary>
        internal static Mesh ConvexHull(IList<Point3D> points, double tolerance, bool smooth, bool regen)
        {
            var nature = smooth ? Mesh.natureType.Smooth : Mesh.natureType.Plain;
            var faces = new List<int[]>();
            if (points.Count >= 3 && InitialTetrahedron(points, tolerance, out int[] start))
            {
                Point3D inside = CentroidOf(start.Select(i => points[i]).ToList());
                foreach (int[] f in new[] { new[] { start[0], start[1], start[2] }, new[] { start[0], start[1], start[3] }, new[] { start[0], start[2], start[3] }, new[] { start[1], start[2], start[3] } })
                    faces.Add(Distance(points, f, inside) > 0 ? new[] { f[0], f[2], f[1] } : f);

                for (int i = 0; i < points.Count; i++)
                {
                    if (start.Contains(i))
                        continue;
                    var visible = faces.Where(f => Distance(points, f, points[i]) > tolerance).ToList();
                    if (visible.Count == 0)
                        continue;
                    var edges = new HashSet<(int, int)>();
                    foreach (int[] f in visible)
                        for (int k = 0; k < 3; k++)
                            edges.Add((f[k], f[(k + 1) % 3]));
                    faces.RemoveAll(f => visible.Contains(f));
                    // The horizon: the visible faces' edges whose twin belongs to no visible face.
                    foreach ((int a, int b) in edges)
                    {
                        if (!edges.Contains((b, a)))
                            faces.Add(new[] { a, b, i });
                    }
                }
            }
            else
            {
                Plane plane = points.Count >= 3 ? PlaneThrough(points) : null;
                if (plane == null)
                    return new Mesh(new Point3D[0], new IndexTriangle[0]);
                var projected = points.Select(p => plane.Project(p)).ToList();
                var hull = ConvexHull2D(projected);
                var order = hull.Select(h => projected.IndexOf(h)).ToList();
                for (int k = 1; k + 1 < order.Count; k++)
                    faces.Add(new[] { order[0], order[k], order[k + 1] });
            }

            // Only the points the faces use are kept.
            var map = new Dictionary<int, int>();
            var vertices = new List<Point3D>();
            var triangles = new List<IndexTriangle>();
            foreach (int[] f in faces)
            {
                foreach (int v in f)
                {
                    if (!map.ContainsKey(v))
                    {
                        map.Add(v, vertices.Count);
                        vertices.Add(points[v]);
                    }
                }
                triangles.Add(new IndexTriangle(map[f[0]], map[f[1]], map[f[2]]));
            }
            var mesh = new Mesh(nature) { Vertices = vertices.ToArray(), Triangles = triangles.ToArray() };
            if (regen)
                mesh.Regen(0);
            return mesh;
        }

        /// <summary>The signed distance of the point from the triangle's plane, positive on the side its normal points to.</summary>
        private static double Distance(IList<Point3D> points, int[] face, Point3D point)
        {
            Vector3D normal = Vector3D.Cross(points[face[1]] - points[face[0]], points[face[2]] - points[face[0]]);
            double length = normal.Length;
            return length == 0 ? 0 : Vector3D.Dot(normal, point - points[face[0]]) / length;
        }

        /// <summary>Four points that span a solid: the extreme in X, the farthest from it, from their line, and from their plane.</summary>
        private static bool InitialTetrahedron(IList<Point3D> points, double tolerance, out int[] start)
        {
            start = null;
            int a = 0;
            for (int i = 1; i < points.Count; i++)
                if (points[i].X < points[a].X)
                    a = i;
            int b = ArgMax(points, p => p.DistanceTo(points[a]));
            Vector3D ab = points[b] - points[a];
            if (ab.Length <= tolerance)
                return false;
            int c = ArgMax(points, p => Vector3D.Cross(ab, p - points[a]).Length / ab.Length);
            if (Vector3D.Cross(ab, points[c] - points[a]).Length / ab.Length <= tolerance)
                return false;
            int[] triangle = { a, b, c };
            int d = ArgMax(points, p => Math.Abs(Distance(points, triangle, p)));
            if (Math.Abs(Distance(points, triangle, points[d])) <= Math.Max(tolerance, 1e-12))
                return false;
            start = new[] { a, b, c, d };
            return true;
        }

        private static int ArgMax(IList<Point3D> points, Func<Point3D, double> value)
        {
            int best = 0;
            double max = double.MinValue;
            for (int i = 0; i < points.Count; i++)
            {
                double v = value(points[i]);
                if (v > max)
                {
                    max = v;
                    best = i;
                }
            }
            return best;
        }

        /// <summary>The piece of the curve between the points nearest p0 and p1.</summary>
        internal static ICurve SubCurveBetween(ICurve curve, Point3D p0, Point3D p1)
        {
            return curve.SubCurve(p0, p1, out ICurve piece) ? piece : null;
        }

        /// <summary>
        /// True when the profile of a revolution must be reversed: the normal about which it runs
        /// counter-clockwise (its region's normal, or the opposite one for a clockwise contour)
        /// points the way its centre moves when it turns about the axis through center.
        /// </summary>
        internal static bool ProfileNeedsReversal(ICurve contour, Vector3D normal, Vector3D axis, Point3D center)
        {
            Point3D centroid = CentroidOf(GetContourPoints(contour));
            Vector3D motion = Vector3D.Cross(axis, centroid - center);
            return Vector3D.Dot(normal, motion) > 0 == IsCounterClockwise(contour, new Plane(centroid, normal));
        }

        /// <summary>
        /// The triangles the segment crosses (Möller-Trumbore), keyed by the distance of the
        /// crossing from the segment's start. points are x, y, z triples and triangles index
        /// triples of the tessellation; transformation, when given, places the points.
        /// </summary>
        internal static List<KeyValuePair<double, devDept.Eyeshot.HitTriangle>> FindClosestTriangle(Transformation transformation, Segment3D segment, double[] points, int[] triangles)
        {
            var hits = new List<KeyValuePair<double, devDept.Eyeshot.HitTriangle>>();
            Vector3D direction = segment.P1 - segment.P0;
            Point3D Vertex(int i)
            {
                var p = new Point3D(points[3 * i], points[3 * i + 1], points[3 * i + 2]);
                return transformation != null ? transformation * p : p;
            }
            for (int k = 0; k + 2 < triangles.Length; k += 3)
            {
                Point3D a = Vertex(triangles[k]), b = Vertex(triangles[k + 1]), c = Vertex(triangles[k + 2]);
                Vector3D e1 = b - a, e2 = c - a;
                Vector3D p = Vector3D.Cross(direction, e2);
                double det = Vector3D.Dot(e1, p);
                if (Math.Abs(det) < 1e-18)
                    continue;
                Vector3D s = segment.P0 - a;
                double u = Vector3D.Dot(s, p) / det;
                if (u < 0 || u > 1)
                    continue;
                Vector3D q = Vector3D.Cross(s, e1);
                double v = Vector3D.Dot(direction, q) / det;
                if (v < 0 || u + v > 1)
                    continue;
                double t = Vector3D.Dot(e2, q) / det;
                if (t < 0 || t > 1)
                    continue;
                Point3D hit = segment.PointAt(t);
                hits.Add(new KeyValuePair<double, devDept.Eyeshot.HitTriangle>(t * direction.Length, new devDept.Eyeshot.HitTriangle(hit, k / 3, -1, -1)));
            }
            return hits;
        }

        /// <summary>
        /// The 3x3 matrix that maps texture coordinates (u, v, 1): scaled by scaleU and scaleV,
        /// turned by rotation (radians) and moved by the offsets.
        /// </summary>
        internal static float[,] GetTransformationMatrix(double scaleU, double scaleV, double offsetU, double offsetV, double rotation)
        {
            double cos = Math.Cos(rotation), sin = Math.Sin(rotation);
            return new float[,]
            {
                { (float)(cos * scaleU), (float)(-sin * scaleV), (float)offsetU },
                { (float)(sin * scaleU), (float)(cos * scaleV), (float)offsetV },
                { 0, 0, 1 }
            };
        }

        /// <summary>
        /// The curve's pieces as lines and arcs: lines and arcs are kept, a circle becomes a whole
        /// arc, a polyline its segments, and any other piece the segments of its tessellation
        /// (tolerance the chordal error, a thousandth of its length when 0). With linesOnly arcs
        /// are tessellated too; with joinCollinear consecutive lines along one direction are joined.
        /// </summary>
        internal static void ApproximateWithArcsAndLines(ICurve curve, double tolerance, bool linesOnly, out ICurve[] pieces, bool joinCollinear)
        {
            var result = new List<ICurve>();
            foreach (ICurve piece in curve.GetIndividualCurves())
            {
                if (piece is Line line)
                    result.Add((ICurve)line.Clone());
                else if (piece is Arc arc && !linesOnly)
                    result.Add((ICurve)arc.Clone());
                else if (piece is Circle circle && !(piece is Arc) && !linesOnly)
                    result.Add(new Arc(circle.Plane, circle.Center, circle.Radius, 0, TwoPI));
                else
                {
                    double chordalError = tolerance > 0 ? tolerance : 1e-3 * Math.Max(piece.Length(), 1e-9);
                    Point3D[] points = piece is LinearPath path ? path.Vertices : piece.GetPointsByChordalError(chordalError);
                    for (int i = 0; i + 1 < points.Length; i++)
                    {
                        if (points[i].DistanceTo(points[i + 1]) > 0)
                            result.Add(new Line((Point3D)points[i].Clone(), (Point3D)points[i + 1].Clone()));
                    }
                }
            }
            if (joinCollinear)
            {
                for (int i = result.Count - 1; i > 0; i--)
                {
                    if (result[i] is Line next && result[i - 1] is Line previous &&
                        Vector3D.AreCoincident(previous.EndPoint - previous.StartPoint, next.EndPoint - next.StartPoint, 1e-9))
                    {
                        result[i - 1] = new Line(previous.StartPoint, next.EndPoint);
                        result.RemoveAt(i);
                    }
                }
            }
            pieces = result.ToArray();
        }
    }
}
