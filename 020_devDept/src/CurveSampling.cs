using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

/// <summary>The points of a curve's tessellation, each with its tangent and parameter.</summary>
internal static class CurveSampling
{
    private const int InitialSpans = 4;
    private const int MaxDepth = 16;

    /// <summary>
    /// Samples the curve from start to end, halving each span until the curve stays within
    /// <paramref name="deviation"/> of the chord and turns by no more than
    /// <paramref name="angle"/> (radians) along it; a zero value leaves its test out.
    /// </summary>
    internal static Point3D[] SampleAdaptively(ICurve curve, double deviation, double angle)
    {
        double t0 = curve.Domain.Low, t1 = curve.Domain.High;
        var points = new List<Point3D> { Sample(curve, t0) };
        for (int i = 0; i < InitialSpans; i++)
        {
            double a = t0 + (t1 - t0) * i / InitialSpans;
            double b = t0 + (t1 - t0) * (i + 1) / InitialSpans;
            Refine(curve, (PointTangentU)points[points.Count - 1], Sample(curve, b), deviation, angle, 0, points);
        }
        return points.ToArray();
    }

    private static PointTangentU Sample(ICurve curve, double t)
    {
        Point3D p = curve.PointAt(t);
        Vector3D tangent = curve.TangentAt(t);
        return new PointTangentU(p.X, p.Y, p.Z, tangent.X, tangent.Y, tangent.Z, t);
    }

    /// <summary>Adds the points after <paramref name="start"/> up to <paramref name="end"/>.</summary>
    private static void Refine(ICurve curve, PointTangentU start, PointTangentU end, double deviation, double angle, int depth, List<Point3D> points)
    {
        if (depth < MaxDepth)
        {
            PointTangentU middle = Sample(curve, (start.U + end.U) / 2);
            bool split = false;
            if (deviation > 0)
                {
                var chord = new Segment3D(start, end);
                split = middle.DistanceTo(chord.PointAt(Math.Max(0, Math.Min(1, chord.Project(middle))))) > deviation;
            }
            if (!split && angle > 0)
            {
                Vector3D a = new Vector3D(start.Tx, start.Ty, start.Tz), b = new Vector3D(end.Tx, end.Ty, end.Tz);
                split = a.Length > 0 && b.Length > 0 && Vector3D.AngleBetween(a, b) > angle;
            }
            if (split)
            {
                Refine(curve, start, middle, deviation, angle, depth + 1, points);
                Refine(curve, middle, end, deviation, angle, depth + 1, points);
                return;
            }
        }
        points.Add(end);
    }
}
