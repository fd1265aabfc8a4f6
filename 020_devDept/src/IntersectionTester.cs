using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

/// <summary>
/// A point where a segment of one bulge polyline crosses a segment of another: the index of the
/// segment's start vertex in the first polyline <see cref="FirstIndex"/> and in the second
/// <see cref="SecondIndex"/>, and the point <see cref="Point"/>. The static members find all such points of
/// two polylines (and the stretches where they run along each other), segment by segment through
/// the first polyline's spatial index, and join the stretches into slices.
/// </summary>
internal sealed class IntersectionTester
{
    /// <summary>Points this close are the same point.</summary>
    private const double Precision = 1e-5;

    public uint FirstIndex;

    public uint SecondIndex;

    public Vector2 Point = new Vector2(2);

    public IntersectionTester()
    {
    }

    public IntersectionTester(uint firstIndex, uint secondIndex, Vector2 point)
    {
        FirstIndex = firstIndex;
        SecondIndex = secondIndex;
        Point = point;
    }

    /// <summary>The crossings and common stretches of two loops, into a BooleanSolver's reused lists.</summary>
    internal static void FindIntersections(Contour3 first, Contour3 second, Graph firstIndex, BooleanSolver.Workspace workspace)
    {
        FindIntersections(first, second, firstIndex, workspace.Crossings, workspace.Overlaps);
    }

    /// <summary>
    /// Finds where the segments of <paramref name="first"/> and <paramref name="second"/> cross
    /// (<paramref name="intersects"/>) and where they overlap (<paramref name="coincident"/>, each
    /// stretch from its Left to its Right point), with <paramref name="firstIndex"/> the spatial
    /// index of the first polyline's segments.
    /// </summary>
    public static void FindIntersections(Contour3 first, Contour3 second, Graph firstIndex, List<IntersectionTester> intersects, List<BlockRecord> coincident)
    {
        List<uint> results = new List<uint>();
        List<uint> stack = new List<uint>();
        HashSet<uint> firstVisited = new HashSet<uint>();
        HashSet<uint> secondVisited = new HashSet<uint>();
        second.ForEachSegment(first, second, firstIndex, results, stack, intersects, coincident, firstVisited, secondVisited);
    }

    /// <summary>
    /// The visit of one segment of the second polyline, from <paramref name="start"/> to
    /// <paramref name="end"/>: every segment of the first polyline whose bounds meet its bounds is
    /// intersected with it. A crossing at the end of either segment is left to the segment that
    /// starts there, so that each is reported once, except at the last vertex of an open
    /// polyline. The sets hold the segments of each polyline found to overlap the other.
    /// </summary>
    public static bool VisitSegment(Contour3 first, Contour3 second, Graph firstIndex, List<uint> results, List<uint> stack, List<IntersectionTester> intersects, List<BlockRecord> coincident, uint start, uint end, HashSet<uint> firstVisited, HashSet<uint> secondVisited)
    {
        BulgeVertex u1 = second[(int)start];
        BulgeVertex u2 = second[(int)end];
        Bounds4 bounds = ArcBuilder.GetQuickBounds(u1, u2);
        results.Clear();
        firstIndex.Search(bounds.MinX - Precision, bounds.MinY - Precision, bounds.MaxX + Precision, bounds.MaxY + Precision, results, stack);
        bool secondEndsHere = !second.IsClosed() && end == second.VertexCount() - 1u;
        foreach (uint i1 in results)
        {
            uint j1 = GeometryMath2.NextIndex(i1, first);
            BulgeVertex v1 = first[(int)i1];
            BulgeVertex v2 = first[(int)j1];
            bool firstEndsHere = !first.IsClosed() && j1 == first.VertexCount() - 1u;
            List<Vector2> points;
            if (Intersect(v1, v2, u1, u2, out points))
            {
                firstVisited.Add(i1);
                secondVisited.Add(start);
                coincident.Add(new BlockRecord(i1, start, points[0], points[1]));
                continue;
            }
            foreach (Vector2 point in points)
            {
                if (!firstEndsHere && Vector2.AreClose(point, v2.GetPosition(), Precision))
                    continue;
                if (!secondEndsHere && Vector2.AreClose(point, u2.GetPosition(), Precision))
                    continue;
                intersects.Add(new IntersectionTester(i1, start, point));
            }
        }
        return true;
    }

    /// <summary>
    /// Intersects the segment v1→v2 with the segment u1→u2. Returns true when they overlap; the
    /// two points then bound the common stretch. Otherwise the points are the crossings, none to
    /// two (more where a freeform curve is involved).
    /// </summary>
    internal static bool Intersect(BulgeVertex v1, BulgeVertex v2, BulgeVertex u1, BulgeVertex u2, out List<Vector2> points)
    {
        points = new List<Vector2>(2);
        if (v1.GetSegmentKind() == 2 || u1.GetSegmentKind() == 2)
        {
            foreach (Point3D point in Utility.Intersection(ToCurve(v1, v2), ToCurve(u1, u2), 0.0, false))
                AddDistinct(points, new Vector2(point.X, point.Y));
            return false;
        }
        if (v1.IsLine() && u1.IsLine())
            return IntersectLines(v1.GetPosition(), v2.GetPosition(), u1.GetPosition(), u2.GetPosition(), points);
        if (v1.IsLine())
        {
            IntersectLineArc(v1.GetPosition(), v2.GetPosition(), u1, u2, points);
            return false;
        }
        if (u1.IsLine())
        {
            IntersectLineArc(u1.GetPosition(), u2.GetPosition(), v1, v2, points);
            return false;
        }
        return IntersectArcs(v1, v2, u1, u2, points);
    }

    private static void AddDistinct(List<Vector2> points, Vector2 point)
    {
        foreach (Vector2 other in points)
        {
            if (Vector2.AreClose(other, point, Precision))
                return;
        }
        points.Add(point);
    }

    /// <summary>The segment as a curve entity of the XY plane.</summary>
    private static ICurve ToCurve(BulgeVertex start, BulgeVertex end)
    {
        if (start.GetSegmentKind() == 2)
            return start.GetFreeformCurve();
        Point3D from = new Point3D(start.GetX(), start.GetY(), 0.0);
        Point3D to = new Point3D(end.GetX(), end.GetY(), 0.0);
        if (start.IsLine())
            return new Line(from, to);
        ArcCircle arc = ArcBuilder.GetArcCircle(start, end);
        double sweep = 4.0 * Math.Atan(Math.Abs(start.GetBulge()));
        // An arc entity runs counter-clockwise, so a clockwise segment starts at its end.
        Vector2 first = start.IsCounterClockwise() ? start.GetPosition() : end.GetPosition();
        double startAngle = PointSide.DirectionAngle(arc.Center, first);
        return new Arc(new Point3D(arc.Center.X(), arc.Center.Y(), 0.0), arc.Radius, startAngle, startAngle + sweep);
    }

    private static double Cross(Vector2 a, Vector2 b)
    {
        return a.X() * b.Y() - a.Y() * b.X();
    }

    private static Vector2 PointAt(Vector2 p0, Vector2 p1, double t)
    {
        return new Vector2(p0.X() + t * (p1.X() - p0.X()), p0.Y() + t * (p1.Y() - p0.Y()));
    }

    /// <summary>
    /// Two line segments: their crossing, or, when they lie on one line and share a stretch, the
    /// stretch's ends along the second segment (returns true).
    /// </summary>
    private static bool IntersectLines(Vector2 p0, Vector2 p1, Vector2 q0, Vector2 q1, List<Vector2> points)
    {
        Vector2 d1 = Vector2.Subtract(p1, p0);
        Vector2 d2 = Vector2.Subtract(q1, q0);
        Vector2 w = Vector2.Subtract(p0, q0);
        double denominator = Cross(d1, d2);
        bool firstIsPoint = Vector2.AreClose(p0, p1, Precision);
        bool secondIsPoint = Vector2.AreClose(q0, q1, Precision);
        if (firstIsPoint || secondIsPoint)
        {
            if (firstIsPoint && secondIsPoint)
            {
                if (Vector2.AreClose(p0, q0, Precision))
                    points.Add(p0);
                return false;
            }
            Vector2 point = firstIsPoint ? p0 : q0;
            Vector2 a = firstIsPoint ? q0 : p0;
            Vector2 b = firstIsPoint ? q1 : p1;
            if (OnSegment(a, b, point))
                points.Add(point);
            return false;
        }

        if (Math.Abs(denominator) > GeometryMath2.Epsilon)
        {
            double s = Cross(d2, w) / denominator;
            double t = Cross(d1, w) / denominator;
            if (s < -GeometryMath2.Epsilon || s > 1.0 + GeometryMath2.Epsilon || t < -GeometryMath2.Epsilon || t > 1.0 + GeometryMath2.Epsilon)
                return false;
            points.Add(PointAt(p0, p1, Math.Max(0.0, Math.Min(1.0, s))));
            return false;
        }

        // Parallel: they overlap only when collinear.
        if (Math.Abs(Cross(d1, w)) > GeometryMath2.Epsilon * Math.Max(1.0, Vector2.Length(d1)) && Math.Abs(Cross(d2, w)) > GeometryMath2.Epsilon * Math.Max(1.0, Vector2.Length(d2)))
            return false;
        double length = Vector2.Dot(d2, d2);
        double t0 = Vector2.Dot(Vector2.Subtract(p0, q0), d2) / length;
        double t1 = Vector2.Dot(Vector2.Subtract(p1, q0), d2) / length;
        if (t0 > t1)
        {
            double swap = t0;
            t0 = t1;
            t1 = swap;
        }
        if (t0 > 1.0 + GeometryMath2.Epsilon || t1 < -GeometryMath2.Epsilon)
            return false;
        t0 = Math.Max(t0, 0.0);
        t1 = Math.Min(t1, 1.0);
        Vector2 from = PointAt(q0, q1, t0);
        Vector2 to = PointAt(q0, q1, t1);
        if (Vector2.AreClose(from, to, Precision))
        {
            points.Add(from);
            return false;
        }
        points.Add(from);
        points.Add(to);
        return true;
    }

    private static bool OnSegment(Vector2 a, Vector2 b, Vector2 point)
    {
        Vector2 closest = ArcBuilder.ClosestPoint(new BulgeVertex(a, 0.0), new BulgeVertex(b, 0.0), point);
        return Vector2.AreClose(closest, point, Precision);
    }

    /// <summary>The crossings of the line segment p0→p1 with the arc segment a1→a2.</summary>
    private static void IntersectLineArc(Vector2 p0, Vector2 p1, BulgeVertex a1, BulgeVertex a2, List<Vector2> points)
    {
        ArcCircle arc = ArcBuilder.GetArcCircle(a1, a2);
        Vector2 d = Vector2.Subtract(p1, p0);
        Vector2 f = Vector2.Subtract(p0, arc.Center);
        double a = Vector2.Dot(d, d);
        if (a < GeometryMath2.Epsilon * GeometryMath2.Epsilon)
        {
            if (Math.Abs(Vector2.Length(f) - arc.Radius) < Precision && InSweep(a1, a2, arc, p0))
                points.Add(p0);
            return;
        }
        double b = 2.0 * Vector2.Dot(f, d);
        double c = Vector2.Dot(f, f) - arc.Radius * arc.Radius;
        double discriminant = b * b - 4.0 * a * c;
        List<double> parameters = new List<double>(2);
        if (Math.Abs(discriminant) <= GeometryMath2.Epsilon * Math.Max(1.0, b * b))
        {
            parameters.Add(-b / (2.0 * a));
        }
        else if (discriminant > 0.0)
        {
            double root = Math.Sqrt(discriminant);
            parameters.Add((-b - root) / (2.0 * a));
            parameters.Add((-b + root) / (2.0 * a));
        }
        foreach (double t in parameters)
        {
            if (t + GeometryMath2.Epsilon < 0.0 || t > 1.0 + GeometryMath2.Epsilon)
                continue;
            Vector2 point = PointAt(p0, p1, t);
            if (InSweep(a1, a2, arc, point))
                AddDistinct(points, point);
        }
    }

    /// <summary>True when the point of the circle lies on the arc's sweep.</summary>
    private static bool InSweep(BulgeVertex a1, BulgeVertex a2, ArcCircle arc, Vector2 point)
    {
        if (Vector2.AreClose(point, a1.GetPosition(), Precision) || Vector2.AreClose(point, a2.GetPosition(), Precision))
            return true;
        double sweep = 4.0 * Math.Atan(a1.GetBulge());
        double angle = Normalize(PointSide.DirectionAngle(arc.Center, point) - PointSide.DirectionAngle(arc.Center, a1.GetPosition()));
        if (sweep >= 0.0)
            return angle <= sweep + GeometryMath2.Epsilon;
        return angle == 0.0 || angle - 2.0 * Math.PI >= sweep - GeometryMath2.Epsilon;
    }

    /// <summary>The angle brought into [0, 2π).</summary>
    private static double Normalize(double angle)
    {
        angle %= 2.0 * Math.PI;
        return angle < 0.0 ? angle + 2.0 * Math.PI : angle;
    }

    /// <summary>
    /// Two arc segments: the crossings of their circles that lie on both sweeps, or, when the
    /// circles are the same, the stretch both arcs cover (returns true) or the one end they share.
    /// </summary>
    private static bool IntersectArcs(BulgeVertex v1, BulgeVertex v2, BulgeVertex u1, BulgeVertex u2, List<Vector2> points)
    {
        ArcCircle arc1 = ArcBuilder.GetArcCircle(v1, v2);
        ArcCircle arc2 = ArcBuilder.GetArcCircle(u1, u2);
        Vector2 between = Vector2.Subtract(arc2.Center, arc1.Center);
        double distance = Vector2.Length(between);
        if (distance < GeometryMath2.Epsilon && Math.Abs(arc1.Radius - arc2.Radius) < GeometryMath2.Epsilon)
            return IntersectCoincidentArcs(v1, v2, u1, u2, arc1, points);
        if (distance > arc1.Radius + arc2.Radius + GeometryMath2.Epsilon || distance < Math.Abs(arc1.Radius - arc2.Radius) - GeometryMath2.Epsilon || distance < GeometryMath2.Epsilon)
            return false;

        // The foot of the common chord on the line of centres, and the half chord.
        double along = (arc1.Radius * arc1.Radius - arc2.Radius * arc2.Radius + distance * distance) / (2.0 * distance);
        double half = Math.Sqrt(Math.Max(0.0, arc1.Radius * arc1.Radius - along * along));
        double ux = between.X() / distance;
        double uy = between.Y() / distance;
        double footX = arc1.Center.X() + along * ux;
        double footY = arc1.Center.Y() + along * uy;
        Vector2 first = new Vector2(footX - half * uy, footY + half * ux);
        Vector2 second = new Vector2(footX + half * uy, footY - half * ux);
        foreach (Vector2 point in half < GeometryMath2.Epsilon ? new[] { first } : new[] { first, second })
        {
            if (InSweep(v1, v2, arc1, point) && InSweep(u1, u2, arc2, point))
                AddDistinct(points, point);
        }
        return false;
    }

    private static bool IntersectCoincidentArcs(BulgeVertex v1, BulgeVertex v2, BulgeVertex u1, BulgeVertex u2, ArcCircle arc, List<Vector2> points)
    {
        // Both arcs are taken counter-clockwise: from the start angle over a positive sweep.
        Vector2 firstStart = v1.IsCounterClockwise() ? v1.GetPosition() : v2.GetPosition();
        Vector2 firstEnd = v1.IsCounterClockwise() ? v2.GetPosition() : v1.GetPosition();
        Vector2 secondStart = u1.IsCounterClockwise() ? u1.GetPosition() : u2.GetPosition();
        Vector2 secondEnd = u1.IsCounterClockwise() ? u2.GetPosition() : u1.GetPosition();
        double firstAngle = Normalize(PointSide.DirectionAngle(arc.Center, firstStart));
        double firstSweep = 4.0 * Math.Atan(Math.Abs(v1.GetBulge()));
        double secondAngle = Normalize(PointSide.DirectionAngle(arc.Center, secondStart));
        double secondSweep = 4.0 * Math.Atan(Math.Abs(u1.GetBulge()));

        bool secondStartsInFirst = Within(firstAngle, firstSweep, secondAngle);
        bool secondEndsInFirst = Within(firstAngle, firstSweep, secondAngle + secondSweep);
        bool firstStartsInSecond = Within(secondAngle, secondSweep, firstAngle);
        bool firstEndsInSecond = Within(secondAngle, secondSweep, firstAngle + firstSweep);

        Vector2 from;
        Vector2 to;
        if (secondStartsInFirst && secondEndsInFirst && !(firstStartsInSecond && firstEndsInSecond && !Vector2.AreClose(firstStart, secondStart, Precision)))
        {
            from = secondStart;
            to = secondEnd;
        }
        else if (firstStartsInSecond && firstEndsInSecond)
        {
            from = firstStart;
            to = firstEnd;
        }
        else if (secondStartsInFirst)
        {
            from = secondStart;
            to = firstEnd;
        }
        else if (secondEndsInFirst)
        {
            from = firstStart;
            to = secondEnd;
        }
        else
        {
            return false;
        }
        if (Vector2.AreClose(from, to, Precision))
        {
            points.Add(from);
            return false;
        }
        // The stretch is reported in the direction of the second segment.
        if (!u1.IsCounterClockwise())
        {
            Vector2 swap = from;
            from = to;
            to = swap;
        }
        points.Add(from);
        points.Add(to);
        return true;
    }

    /// <summary>True when the angle lies on the counter-clockwise sweep from start.</summary>
    private static bool Within(double start, double sweep, double angle)
    {
        double offset = Normalize(angle - start);
        return offset <= sweep + GeometryMath2.Epsilon || offset >= 2.0 * Math.PI - GeometryMath2.Epsilon;
    }

    /// <summary>
    /// Joins the overlaps of two polylines into slices: the overlaps are sorted along the first
    /// polyline, those that follow one another are joined, and a last slice that runs into the
    /// first is merged with it. For each slice the result holds the polyline of the slice
    /// (Items), where it starts (Leading) and ends (Trailing) as crossings of the two polylines,
    /// and whether the second polyline runs the other way along it (Flags).
    /// </summary>
    public static ResultBuckets JoinOverlaps(List<BlockRecord> coincident, Contour3 first, Contour3 second)
    {
        ResultBuckets result = new ResultBuckets();
        if (coincident.Count == 0)
            return result;

        // Each stretch is turned to run along the first polyline.
        foreach (BlockRecord record in coincident)
        {
            Vector2 start = first[(int)record.Row].GetPosition();
            if (PointSide.DistanceSquared(start, record.Left) > PointSide.DistanceSquared(start, record.Right))
            {
                Vector2 swap = record.Left;
                record.Left = record.Right;
                record.Right = swap;
            }
        }
        coincident.Sort(new AtomComparer(first));

        Contour3 slice = new Contour3();
        for (int i = 0; i < coincident.Count; i++)
        {
            BlockRecord record = coincident[i];
            BulgeVertex v1 = first[(int)record.Row];
            BulgeVertex v2 = first[(int)GeometryMath2.NextIndex(record.Row, first)];
            if (i > 0 && Vector2.AreClose(record.Left, slice.GetLastVertex().GetPosition(), Precision))
            {
                // The stretch continues the slice.
                slice.GetVertices().RemoveAt(slice.GetVertices().Count - 1);
            }
            else
            {
                if (i > 0)
                    EndSlice(coincident[i - 1], second, ref slice, result);
                StartSlice(record, first, second, result);
            }
            slice.AddVertex(ArcBuilder.SplitAt(v1, v2, record.Left, null).second);
            slice.AddVertex(ArcBuilder.SplitAt(v1, v2, record.Right, null).second);
        }
        EndSlice(coincident[coincident.Count - 1], second, ref slice, result);

        // A last slice that ends where the first begins is the same slice.
        if (result.Items.Count > 1)
        {
            Contour3 last = result.Items[result.Items.Count - 1];
            Contour3 head = result.Items[0];
            if (Vector2.AreClose(last.GetLastVertex().GetPosition(), head[0].GetPosition(), Precision))
            {
                last.GetVertices().RemoveAt(last.GetVertices().Count - 1);
                last.GetVertices().AddRange(head.GetVertices());
                result.Trailing[result.Trailing.Count - 1] = result.Trailing[0];
                result.Trailing.RemoveAt(0);
                result.Leading.RemoveAt(0);
                result.Items.RemoveAt(0);
                result.Flags.RemoveAt(0);
            }
        }
        return result;
    }

    private static void StartSlice(BlockRecord record, Contour3 first, Contour3 second, ResultBuckets result)
    {
        BulgeVertex v1 = first[(int)record.Row];
        BulgeVertex v2 = first[(int)GeometryMath2.NextIndex(record.Row, first)];
        BulgeVertex u1 = second[(int)record.Column];
        BulgeVertex u2 = second[(int)GeometryMath2.NextIndex(record.Column, second)];
        Vector2 firstTangent = Tangent(v1, v2, record.Left);
        Vector2 secondTangent = Tangent(u1, u2, record.Left);
        result.Flags.Add(Vector2.Dot(firstTangent, secondTangent) <= 0.0);

        // A slice that starts at a segment's start is reported on the segment before it.
        IntersectionTester start = new IntersectionTester();
        start.Point = record.Left;
        start.FirstIndex = Vector2.AreClose(v1.GetPosition(), record.Left, Precision) ? Previous(record.Row, first) : record.Row;
        start.SecondIndex = Vector2.AreClose(u1.GetPosition(), record.Left, Precision) ? Previous(record.Column, second) : record.Column;
        result.Leading.Add(start);
    }

    private static void EndSlice(BlockRecord record, Contour3 second, ref Contour3 slice, ResultBuckets result)
    {
        result.Items.Add(slice);
        slice = new Contour3();
        IntersectionTester end = new IntersectionTester();
        end.Point = record.Right;
        end.FirstIndex = record.Row;
        end.SecondIndex = Vector2.AreClose(second[(int)record.Column].GetPosition(), record.Right, Precision) ? Previous(record.Column, second) : record.Column;
        result.Trailing.Add(end);
    }

    private static uint Previous(uint index, Contour3 contour)
    {
        return index == 0u ? contour.VertexCount() - 1u : index - 1u;
    }

    /// <summary>The direction of the segment at the point: the chord of a line, the arc's tangent.</summary>
    internal static Vector2 Tangent(BulgeVertex start, BulgeVertex end, Vector2 point)
    {
        if (start.GetSegmentKind() == 2)
        {
            ICurve curve = start.GetFreeformCurve();
            double t;
            curve.Project(new Point3D(point.X(), point.Y()), out t);
            Vector3D tangent = curve.TangentAt(t);
            return new Vector2(tangent.X, tangent.Y);
        }
        if (start.IsLine())
            return Vector2.Subtract(end.GetPosition(), start.GetPosition());
        ArcCircle arc = ArcBuilder.GetArcCircle(start, end);
        Vector2 radius = Vector2.Subtract(point, arc.Center);
        return start.IsCounterClockwise() ? new Vector2(-radius.Y(), radius.X()) : new Vector2(radius.Y(), -radius.X());
    }
}
