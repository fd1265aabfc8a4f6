using System;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

/// <summary>
/// The geometry of one segment of a bulge polyline, from its start vertex to its end vertex: the
/// circle of an arc, the split at a point, the closest point, the bounds, the length and the
/// midpoint. A segment is a line when the start's bulge is zero, an arc otherwise, or the start's
/// freeform curve when it has one.
/// </summary>
internal static class ArcBuilder
{
    /// <summary>Points this close are the same point when a segment is split.</summary>
    private const double SplitTolerance = 1e-5;

    /// <summary>
    /// The circle of the arc segment from <paramref name="start"/> to <paramref name="end"/>. The
    /// radius follows from the chord and the bulge; the centre lies off the chord's middle, left
    /// of it for a counter-clockwise arc and right for a clockwise one.
    /// </summary>
    public static ArcCircle GetArcCircle(BulgeVertex start, BulgeVertex end)
    {
        double bulge = Math.Abs(start.GetBulge());
        Vector2 chord = Vector2.Subtract(end.GetPosition(), start.GetPosition());
        double length = Vector2.Length(chord);
        double radius = length * (bulge * bulge + 1.0) / (4.0 * bulge);
        double sagitta = bulge * length / 2.0;
        double apothem = radius - sagitta;
        double offsetX = -apothem * chord.Y() / length;
        double offsetY = apothem * chord.X() / length;
        if (start.IsClockwise())
        {
            offsetX = -offsetX;
            offsetY = -offsetY;
        }
        return new ArcCircle(radius, new Vector2(start.GetX() + chord.X() / 2.0 + offsetX, start.GetY() + chord.Y() / 2.0 + offsetY));
    }

    /// <summary>
    /// Splits the segment at <paramref name="point"/>, which lies on it: <c>first</c> is the start
    /// vertex with the bulge (or curve) of the piece up to the point, <c>second</c> the vertex at
    /// the point with that of the piece after it. <paramref name="curve"/> is the freeform curve
    /// of the segment; null takes the start vertex's.
    /// </summary>
    public static DualBuffers SplitAt(BulgeVertex start, BulgeVertex end, Vector2 point, Curve curve)
    {
        DualBuffers result = new DualBuffers();
        if (curve == null)
            curve = start.GetCurve();
        if (curve != null)
        {
            SplitCurve(start, end, point, curve, result);
            return result;
        }
        if (start.IsLine())
        {
            result.first = new BulgeVertex(start);
            result.second = new BulgeVertex(point, 0.0);
        }
        else if (Vector2.AreClose(start.GetPosition(), end.GetPosition(), SplitTolerance) || Vector2.AreClose(start.GetPosition(), point, SplitTolerance))
        {
            result.first = new BulgeVertex(point, 0.0);
            result.second = new BulgeVertex(point, start.GetBulge());
        }
        else if (Vector2.AreClose(end.GetPosition(), point, SplitTolerance))
        {
            result.first = new BulgeVertex(start);
            result.second = new BulgeVertex(end.GetPosition(), 0.0);
        }
        else
        {
            ArcCircle arc = GetArcCircle(start, end);
            // The sweep up to the point is turned the arc's way, so that arcs of more than half a
            // turn split right too.
            double sweep = 4.0 * Math.Atan(start.GetBulge());
            double firstSweep = (PointSide.DirectionAngle(arc.Center, point) - PointSide.DirectionAngle(arc.Center, start.GetPosition())) % (2.0 * Math.PI);
            if (sweep > 0.0 && firstSweep < 0.0)
                firstSweep += 2.0 * Math.PI;
            else if (sweep < 0.0 && firstSweep > 0.0)
                firstSweep -= 2.0 * Math.PI;
            double secondSweep = sweep - firstSweep;
            result.first = new BulgeVertex(start.GetPosition(), Math.Tan(firstSweep / 4.0));
            result.second = new BulgeVertex(point, Math.Tan(secondSweep / 4.0));
        }
        return result;
    }

    /// <summary>The split of a freeform segment: the curve is cut at the parameter of the point.</summary>
    private static void SplitCurve(BulgeVertex start, BulgeVertex end, Vector2 point, Curve curve, DualBuffers result)
    {
        ICurve whole = curve;
        if (Vector2.AreClose(start.GetPosition(), point, SplitTolerance))
        {
            result.first = new BulgeVertex(point, 0.0);
            result.second = new BulgeVertex(point, 0.0);
            result.second.SetCurve(curve);
            return;
        }
        if (Vector2.AreClose(end.GetPosition(), point, SplitTolerance))
        {
            result.first = new BulgeVertex(start);
            result.first.SetCurve(curve);
            result.second = new BulgeVertex(end.GetPosition(), 0.0);
            return;
        }
        double t;
        whole.Project(new Point3D(point.X(), point.Y()), out t);
        ICurve head;
        ICurve tail;
        result.first = new BulgeVertex(start.GetPosition(), 0.0);
        result.second = new BulgeVertex(point, 0.0);
        if (whole.SubCurve(whole.Domain.Low, t, out head))
            result.first.SetCurve(head as Curve ?? head.GetNurbsForm());
        if (whole.SubCurve(t, whole.Domain.High, out tail))
            result.second.SetCurve(tail as Curve ?? tail.GetNurbsForm());
    }

    /// <summary>The point of the segment closest to <paramref name="point"/>.</summary>
    public static Vector2 ClosestPoint(BulgeVertex start, BulgeVertex end, Vector2 point)
    {
        Curve curve = start.GetCurve();
        if (curve != null)
        {
            ICurve whole = curve;
            double t;
            whole.Project(new Point3D(point.X(), point.Y()), out t);
            Point3D closest = whole.PointAt(t);
            return new Vector2(closest.X, closest.Y);
        }
        if (start.IsLine())
            return ClosestOnLine(start.GetPosition(), end.GetPosition(), point);

        ArcCircle arc = GetArcCircle(start, end);
        if (Vector2.AreClose(point, arc.Center))
            return start.GetPosition();
        if (WithinSweep(arc.Center, start.GetPosition(), end.GetPosition(), start.GetBulge(), point))
        {
            Vector2 direction = Vector2.Subtract(point, arc.Center);
            double length = Vector2.Length(direction);
            return new Vector2(arc.Center.X() + arc.Radius * direction.X() / length, arc.Center.Y() + arc.Radius * direction.Y() / length);
        }
        return PointSide.DistanceSquared(start.GetPosition(), point) < PointSide.DistanceSquared(end.GetPosition(), point) ? start.GetPosition() : end.GetPosition();
    }

    private static Vector2 ClosestOnLine(Vector2 p0, Vector2 p1, Vector2 point)
    {
        Vector2 direction = Vector2.Subtract(p1, p0);
        double along = Vector2.Dot(Vector2.Subtract(point, p0), direction);
        if (along < GeometryMath2.Epsilon)
            return p0;
        double squaredLength = Vector2.Dot(direction, direction);
        if (squaredLength < along + GeometryMath2.Epsilon)
            return p1;
        double ratio = along / squaredLength;
        return new Vector2(p0.X() + ratio * direction.X(), p0.Y() + ratio * direction.Y());
    }

    /// <summary>
    /// True when <paramref name="point"/> lies in the sector the arc sweeps: on the arc's side of
    /// the chord and between the rays from the centre through the two ends.
    /// </summary>
    private static bool WithinSweep(Vector2 center, Vector2 arcStart, Vector2 arcEnd, double bulge, Vector2 point)
    {
        if (bulge > 0.0)
            return LeftOrOn(arcStart, arcEnd, point) && RightOrOn(center, arcStart, point) && LeftOrOn(center, arcEnd, point);
        return RightOrOn(arcStart, arcEnd, point) && LeftOrOn(center, arcStart, point) && RightOrOn(center, arcEnd, point);
    }

    private static bool LeftOrOn(Vector2 p0, Vector2 p1, Vector2 point)
    {
        return Cross(p0, p1, point) > -GeometryMath2.Epsilon;
    }

    private static bool RightOrOn(Vector2 p0, Vector2 p1, Vector2 point)
    {
        return Cross(p0, p1, point) < GeometryMath2.Epsilon;
    }

    private static double Cross(Vector2 p0, Vector2 p1, Vector2 point)
    {
        return (p1.X() - p0.X()) * (point.Y() - p0.Y()) - (p1.Y() - p0.Y()) * (point.X() - p0.X());
    }

    /// <summary>
    /// Bounds that hold the segment, quickly found: a line's ends; for an arc the rectangle of the
    /// chord pushed out by the sagitta; for a curve the box of its control points.
    /// </summary>
    public static Bounds4 GetQuickBounds(BulgeVertex start, BulgeVertex end)
    {
        Curve curve = start.GetCurve();
        if (curve != null)
        {
            Point3D min;
            Point3D max;
            curve.ControlBoundingBox(out min, out max);
            return new Bounds4(min.X, min.Y, max.X, max.Y);
        }
        if (start.IsLine())
            return new Bounds4(Math.Min(start.GetX(), end.GetX()), Math.Min(start.GetY(), end.GetY()), Math.Max(start.GetX(), end.GetX()), Math.Max(start.GetY(), end.GetY()));

        double bulge = start.GetBulge();
        double offsetX = bulge * (end.GetY() - start.GetY()) / 2.0;
        double offsetY = -bulge * (end.GetX() - start.GetX()) / 2.0;
        double x1 = start.GetX() + offsetX;
        double x2 = end.GetX() + offsetX;
        double y1 = start.GetY() + offsetY;
        double y2 = end.GetY() + offsetY;
        return new Bounds4(
            Math.Min(Math.Min(start.GetX(), end.GetX()), Math.Min(x1, x2)),
            Math.Min(Math.Min(start.GetY(), end.GetY()), Math.Min(y1, y2)),
            Math.Max(Math.Max(start.GetX(), end.GetX()), Math.Max(x1, x2)),
            Math.Max(Math.Max(start.GetY(), end.GetY()), Math.Max(y1, y2)));
    }

    /// <summary>The length of the segment; an arc's is its radius times its sweep, 4·atan(|bulge|).</summary>
    public static double GetLength(BulgeVertex start, BulgeVertex end)
    {
        Curve curve = start.GetCurve();
        if (curve != null)
            return ((ICurve)curve).Length();
        if (start.IsLine())
            return Vector2.Length(Vector2.Subtract(end.GetPosition(), start.GetPosition()));
        ArcCircle arc = GetArcCircle(start, end);
        return arc.Radius * 4.0 * Math.Atan(Math.Abs(start.GetBulge()));
    }

    /// <summary>The point halfway along the segment.</summary>
    public static Vector2 GetMidPoint(BulgeVertex start, BulgeVertex end)
    {
        Curve curve = start.GetCurve();
        if (curve != null)
        {
            ICurve whole = curve;
            Point3D mid = whole.PointAt(whole.Domain.Mid);
            return new Vector2(mid.X, mid.Y);
        }
        if (start.IsLine())
            return new Vector2((start.GetX() + end.GetX()) / 2.0, (start.GetY() + end.GetY()) / 2.0);
        ArcCircle arc = GetArcCircle(start, end);
        double angle = PointSide.DirectionAngle(arc.Center, start.GetPosition()) + 2.0 * Math.Atan(start.GetBulge());
        return new Vector2(arc.Center.X() + arc.Radius * Math.Cos(angle), arc.Center.Y() + arc.Radius * Math.Sin(angle));
    }
}
