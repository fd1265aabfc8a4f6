using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

/// <summary>
/// The offset of bulge polylines and its distance test. A closed polyline's offset is the boundary
/// of the area it encloses less (shrinking) or together with (growing) the band the offset
/// distance sweeps around its segments, each segment's band a capsule (a line's: two sides and
/// two half circles; an arc's: two concentric arcs and two half circles), so the corners come
/// out round and the parts nearer the polyline than the offset drop out. An open polyline's
/// offset moves each segment sideways, joined by straight lines.
/// </summary>
internal static class BoundaryEvaluator
{
    /// <summary>Points nearer than the offset by less than this still keep it.</summary>
    private const double Tolerance = 1e-5;

    /// <summary>
    /// The offset of <paramref name="contour"/> by <paramref name="offset"/>, to the left of its
    /// direction when positive (into a counter-clockwise loop), to the right when negative: the
    /// loops of a closed contour's offset turn the way the contour does (a clockwise hole's are
    /// clockwise, holes of the result the other way); an open contour gives one open polyline.
    /// Freeform segments are taken as their chordal polylines. The two flags are the callers'
    /// options, with which the result is the same: the corners are always round and the parts
    /// too near the contour always dropped.
    /// </summary>
    public static List<Contour3> Offset(Contour3 contour, double offset, out OffsetStatus status, bool option, bool selfIntersecting)
    {
        status = OffsetStatus.Success;
        List<Contour3> result = new List<Contour3>();
        List<BulgeVertex> vertices = Flatten(contour);
        if (vertices.Count < 2)
            return result;
        if (!contour.IsClosed())
        {
            result.Add(OffsetOpen(vertices, offset));
            return result;
        }
        double distance = Math.Abs(offset);
        Contour3 loop = new Contour3(true, vertices);
        if (distance == 0.0)
        {
            result.Add(loop);
            return result;
        }
        bool clockwise = Contour3.ComputeArea(loop) < 0.0;
        if (clockwise)
            loop = Reversed(vertices);
        bool shrink = offset > 0.0 != clockwise;
        List<BulgeVertex> ordered = loop.GetVertices();
        List<Contour3> capsules = new List<Contour3>();
        for (int i = 0; i < ordered.Count; i++)
            AddCapsules(ordered[i], ordered[(i + 1) % ordered.Count], distance, capsules);
        List<Contour3> operands = new List<Contour3> { loop };
        if (!shrink)
            operands.AddRange(capsules);
        BooleanContext.ContextCache cache = new BooleanContext.ContextCache(BooleanContext.InitialLoopCapacity);
        bool split;
        List<Contour3> loops = BooleanOperator.Union(shrink ? capsules : null, operands, cache, out split, null, uint.MaxValue, uint.MaxValue, uint.MaxValue);
        foreach (Contour3 piece in loops)
            result.Add(clockwise ? Reversed(piece.GetVertices()) : piece);
        return result;
    }

    /// <summary>The contour's vertices, a freeform segment replaced by the straight pieces of its chordal polyline.</summary>
    private static List<BulgeVertex> Flatten(Contour3 contour)
    {
        List<BulgeVertex> vertices = new List<BulgeVertex>();
        List<BulgeVertex> source = contour.GetVertices();
        for (int i = 0; i < source.Count; i++)
        {
            BulgeVertex vertex = source[i];
            Curve curve = vertex.GetCurve();
            if (curve == null)
            {
                vertices.Add(new BulgeVertex(vertex.GetX(), vertex.GetY(), vertex.GetBulge()));
                continue;
            }
            Point3D[] points = Utility.GetPointsByChordalError(curve, Math.Max(1e-6, curve.Length() * 1e-3));
            for (int k = 0; k + 1 < points.Length; k++)
                vertices.Add(new BulgeVertex(points[k].X, points[k].Y, 0.0));
            if (points.Length < 2)
                vertices.Add(new BulgeVertex(vertex.GetX(), vertex.GetY(), 0.0));
        }
        return vertices;
    }

    /// <summary>The closed loop through the vertices the other way round: each segment's bulge moves to its new start, negated.</summary>
    private static Contour3 Reversed(List<BulgeVertex> vertices)
    {
        int count = vertices.Count;
        List<BulgeVertex> reversed = new List<BulgeVertex>(count);
        for (int k = 0; k < count; k++)
        {
            BulgeVertex vertex = vertices[(count - k) % count];
            BulgeVertex segmentStart = vertices[(2 * count - k - 1) % count];
            reversed.Add(new BulgeVertex(vertex.GetX(), vertex.GetY(), -segmentStart.GetBulge()));
        }
        return new Contour3(true, reversed);
    }

    /// <summary>The band the distance sweeps around the segment, counter-clockwise: one capsule, or those of the chords of an arc no wider than the distance.</summary>
    private static void AddCapsules(BulgeVertex start, BulgeVertex end, double distance, List<Contour3> capsules)
    {
        if (Vector2.AreClose(start.GetPosition(), end.GetPosition()))
            return;
        if (start.GetBulge() == 0.0)
        {
            capsules.Add(LineCapsule(start.GetX(), start.GetY(), end.GetX(), end.GetY(), distance));
            return;
        }
        // Counter-clockwise from s to e.
        BulgeVertex s = start.GetBulge() > 0.0 ? start : end;
        BulgeVertex e = start.GetBulge() > 0.0 ? end : start;
        double bulge = Math.Abs(start.GetBulge());
        ArcCircle circle = ArcBuilder.GetArcCircle(start, end);
        double radius = circle.Radius;
        double cx = circle.Center.X();
        double cy = circle.Center.Y();
        double startAngle = Math.Atan2(s.GetY() - cy, s.GetX() - cx);
        double sweep = 4.0 * Math.Atan(bulge);
        if (distance < radius * (1.0 - 1e-9))
        {
            double endAngle = startAngle + sweep;
            double outer = radius + distance;
            double inner = radius - distance;
            List<BulgeVertex> band = new List<BulgeVertex>
            {
                new BulgeVertex(cx + outer * Math.Cos(startAngle), cy + outer * Math.Sin(startAngle), bulge),
                new BulgeVertex(cx + outer * Math.Cos(endAngle), cy + outer * Math.Sin(endAngle), 1.0),
                new BulgeVertex(cx + inner * Math.Cos(endAngle), cy + inner * Math.Sin(endAngle), -bulge),
                new BulgeVertex(cx + inner * Math.Cos(startAngle), cy + inner * Math.Sin(startAngle), 1.0),
            };
            capsules.Add(new Contour3(true, band));
            return;
        }
        const int chords = 16;
        for (int k = 0; k < chords; k++)
        {
            double a0 = startAngle + sweep * k / chords;
            double a1 = startAngle + sweep * (k + 1) / chords;
            capsules.Add(LineCapsule(cx + radius * Math.Cos(a0), cy + radius * Math.Sin(a0), cx + radius * Math.Cos(a1), cy + radius * Math.Sin(a1), distance));
        }
    }

    /// <summary>The capsule around the line from (x0, y0) to (x1, y1): its right side, the half circle round the end, its left side, the half circle round the start.</summary>
    private static Contour3 LineCapsule(double x0, double y0, double x1, double y1, double distance)
    {
        double dx = x1 - x0;
        double dy = y1 - y0;
        double length = Math.Sqrt(dx * dx + dy * dy);
        double nx = -dy / length * distance;
        double ny = dx / length * distance;
        List<BulgeVertex> band = new List<BulgeVertex>
        {
            new BulgeVertex(x0 - nx, y0 - ny, 0.0),
            new BulgeVertex(x1 - nx, y1 - ny, 1.0),
            new BulgeVertex(x1 + nx, y1 + ny, 0.0),
            new BulgeVertex(x0 + nx, y0 + ny, 1.0),
        };
        return new Contour3(true, band);
    }

    /// <summary>The open polyline's segments moved sideways by the offset (an arc's radius changes; one that shrinks to nothing drops out), joined by straight lines.</summary>
    private static Contour3 OffsetOpen(List<BulgeVertex> vertices, double offset)
    {
        List<BulgeVertex> moved = new List<BulgeVertex>();
        for (int i = 0; i + 1 < vertices.Count; i++)
        {
            BulgeVertex start = vertices[i];
            BulgeVertex end = vertices[i + 1];
            if (Vector2.AreClose(start.GetPosition(), end.GetPosition()))
                continue;
            double sx, sy, ex, ey;
            if (start.GetBulge() == 0.0)
            {
                double dx = end.GetX() - start.GetX();
                double dy = end.GetY() - start.GetY();
                double length = Math.Sqrt(dx * dx + dy * dy);
                double nx = -dy / length * offset;
                double ny = dx / length * offset;
                sx = start.GetX() + nx;
                sy = start.GetY() + ny;
                ex = end.GetX() + nx;
                ey = end.GetY() + ny;
            }
            else
            {
                ArcCircle circle = ArcBuilder.GetArcCircle(start, end);
                // The centre lies left of a counter-clockwise arc: a left offset comes nearer to it.
                double radius = circle.Radius - (start.GetBulge() > 0.0 ? offset : -offset);
                if (radius <= 0.0)
                    continue;
                double scale = radius / circle.Radius;
                double cx = circle.Center.X();
                double cy = circle.Center.Y();
                sx = cx + (start.GetX() - cx) * scale;
                sy = cy + (start.GetY() - cy) * scale;
                ex = cx + (end.GetX() - cx) * scale;
                ey = cy + (end.GetY() - cy) * scale;
            }
            moved.Add(new BulgeVertex(sx, sy, start.GetBulge()));
            moved.Add(new BulgeVertex(ex, ey, 0.0));
        }
        return new Contour3(false, moved);
    }

    /// <summary>
    /// True when <paramref name="point"/> lies at least <paramref name="offset"/> (less the
    /// tolerance) from every segment of <paramref name="contour"/>; only the segments whose boxes
    /// the spatial index <paramref name="index"/> finds within the offset of the point are measured,
    /// <paramref name="scratch"/> serving as the search's stack.
    /// </summary>
    public static bool IsFarFromContour(Contour3 contour, double offset, Graph index, Vector2 point, List<uint> scratch)
    {
        double reach = offset - Tolerance;
        List<uint> near = new List<uint>();
        index.Search(point.X() - offset, point.Y() - offset, point.X() + offset, point.Y() + offset, near, scratch);
        int count = (int)contour.VertexCount();
        foreach (uint segment in near)
        {
            BulgeVertex start = contour[(int)segment];
            BulgeVertex end = contour[((int)segment + 1) % count];
            Vector2 closest = ArcBuilder.ClosestPoint(start, end, point);
            if (Vector2.Length(Vector2.Subtract(point, closest)) < reach)
                return false;
        }
        return true;
    }
}
