/*
 * Turns parsed ArcPath records into Eyeshot curves and tallies the kinds of records seen.
 * CreateCurve dispatches on the path's Context: lines run from Origin to Plane, arcs and circles
 * go through CreateConic, and splines go through CreateSpline. CreateSpline tries an exact NURBS
 * curve, trimmed and oriented, and falls back to a 33-point polyline. CountEntityKind fills a
 * per-kind dictionary that DescribeCounts later turns into one text line.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

internal static class CurveFactory
{
    /// <summary>
    /// Returns null for any other kind; promote is used only for splines.
    /// </summary>
    public static ICurve CreateCurve(ArcPath path, bool promote)
    {
        switch (path.Context)
        {
            case CurveKind.Line:
                return new Line(ToPoint3D(path.Origin), ToPoint3D(path.Plane));
            case CurveKind.Arc:
            case CurveKind.Circle:
                return CreateConic(path);
            case CurveKind.Spline:
                return CreateSpline(path, promote);
            default:
                return null;
        }
    }

    public static void CountEntityKind(Dictionary<string, int> counts, ArcPath path)
    {
        // The key is Description, else Label, else a fixed table string; TryGetValue leaves count
        // at 0 for a new key, so a first sighting stores 1.
        string kind = path.Description ?? path.Label ?? StringTable.GetString(-1373244640);
        counts.TryGetValue(kind, out int count);
        counts[kind] = count + 1;
    }

    public static string DescribeCounts(Dictionary<string, int> counts)
    {
        List<KeyValuePair<string, int>> sorted = new List<KeyValuePair<string, int>>(counts);
        // Sorts by count, highest first, with ties in ordinal key order; for example {Line:3,
        // Arc:3, Circle:1} gives Arc, Line, Circle.
        sorted.Sort((left, right) =>
        {
            if (left.Value == right.Value)
                return string.CompareOrdinal(left.Key, right.Key);

            return right.Value.CompareTo(left.Value);
        });

        int total = 0;
        List<string> parts = new List<string>();
        foreach (KeyValuePair<string, int> pair in sorted)
        {
            total += pair.Value;
            // A kind seen once appears by name only; otherwise its count follows a separator from
            // the table.
            parts.Add(pair.Value > 1 ? pair.Key + StringTable.GetString(-1373244664) + pair.Value.ToString() : pair.Key);
        }

        // The total is the sum of all counts, and a different table string follows it when the
        // total is exactly 1.
        return total.ToString() + (total == 1 ? StringTable.GetString(-1373244174) : StringTable.GetString(-1373244671)) + StringTable.GetString(-1373244186) + string.Join(StringTable.GetString(-1373338650), parts) + StringTable.GetString(-1373338665);
    }

    public static Point3D ToPoint3D(Vector32 vector)
    {
        return new Point3D(vector.X, vector.Y, vector.Z);
    }

    public static Vector3D ToVector3D(Vector32 vector)
    {
        return new Vector3D(vector.X, vector.Y, vector.Z);
    }

    private static ICurve CreateConic(ArcPath path)
    {
        // A zero-length major axis cannot give a conic, so the path degenerates to a line from
        // Origin to Plane.
        double radius = path.MajorAxis.Length();
        if (radius <= 0d)
            return new Line(ToPoint3D(path.Origin), ToPoint3D(path.Plane));

        // Scale is the minor-to-major ratio, for example radius 2 and Scale 0.5 give minor radius
        // 1 and an ellipse; a Scale within tolerance of 1 gives a circle or arc.
        double minorRadius = radius * Math.Abs(path.Scale);
        bool isCircular = Math.Abs(path.Scale - 1d) < Utility.Tolerance;
        Vector32 normal = path.Normal.Normalized();
        Vector32 xAxis = path.MajorAxis.Normalized();
        double startAngle = path.StartAngle;
        double sweep = path.AngularRate;
        // A negative sweep is made positive by flipping the normal and the start angle, which
        // traces the same points. For example, start 0.5 with sweep -1 becomes start -0.5 to 0.5
        // about the flipped normal.
        if (sweep < 0d)
        {
            normal *= -1d;
            startAngle = -startAngle;
            sweep = -sweep;
        }

        // Crossing the normal with the major axis completes a right-handed frame in the conic's
        // plane.
        Vector32 yAxis = Vector32.Cross(normal, xAxis);
        Plane plane = new Plane(ToPoint3D(path.Center), ToVector3D(xAxis), ToVector3D(yAxis));
        if (path.Context == CurveKind.Circle)
        {
            if (isCircular)
                return new Circle(plane, ToPoint3D(path.Center), radius);

            return new Ellipse(plane, ToPoint3D(path.Center), radius, minorRadius);
        }

        if (isCircular)
            return new Arc(plane, ToPoint3D(path.Center), radius, startAngle, startAngle + sweep);

        return new EllipticalArc(plane, ToPoint3D(path.Center), radius, minorRadius, startAngle, startAngle + sweep);
    }

    private static ICurve CreateSpline(ArcPath path, bool promote)
    {
        SplineEvaluator spline = path.Profile;
        double start = path.MinParam;
        double end = path.MaxParam;
        // Ordering the parameters lets the trimming work on start <= end; reversed is applied to
        // the result at the end.
        bool reversed = end < start;
        if (reversed)
        {
            double swap = start;
            start = end;
            end = swap;
        }

        double span = spline.LastKnot() - spline.FirstKnot();
        // Both ends must lie within tolerance times the knot span of the first and last knots.
        bool fullRange = Math.Abs(start - spline.FirstKnot()) < Utility.Tolerance * span && Math.Abs(end - spline.LastKnot()) < Utility.Tolerance * span;
        bool fullPeriod = spline.IsPeriodic() && Math.Abs(end - start - span) < Utility.Tolerance * span;

        if (span > 0d)
        {
            // Control points are homogeneous, with coordinates multiplied by their weight; the
            // weight is 1 when weights are unused or missing.
            Point4D[] controlPoints = new Point4D[spline.Points.Count];
            for (int i = 0; i < controlPoints.Length; i++)
            {
                Vector32 point = spline.Points[i];
                double weight = spline.UseWeights && i < spline.Weights.Count ? spline.Weights[i] : 1d;
                controlPoints[i] = new Point4D(point.X * weight, point.Y * weight, point.Z * weight, weight);
            }

            try
            {
                Curve curve = new Curve(spline.CurrentIndex, spline.Knots.ToArray(), controlPoints, true);
                ICurve source = curve;
                if (promote)
                {
                    ICurve promoted = curve.Promote();
                    if (promoted != null)
                        source = promoted;
                }

                if (fullRange | fullPeriod)
                    return Orient(source, reversed);

                double low = spline.WrapParameter(start);
                double high = spline.WrapParameter(end);
                // On a closed curve whose wrapped low exceeds high, the trim crosses the seam, so
                // the two pieces on either side of it are merged.
                if (curve.IsClosed && low > high)
                {
                    ICurve first, second;
                    if (curve.SubCurve(low, curve.Domain.High, out first) && curve.SubCurve(curve.Domain.Low, high, out second))
                        return Orient(Curve.Merge(first, second), reversed);
                }
                else
                {
                    ICurve trimmed;
                    if (source.SubCurve(ToPoint3D(spline.EvaluateAt(start)), ToPoint3D(spline.EvaluateAt(end)), out trimmed))
                        return Orient(trimmed, reversed);
                }
            }
            catch (Exception)
            {
            }
        }

        // Reached when the knot span is not positive, a trim fails or building threw.
        List<Point3D> points = new List<Point3D>(33);
        for (int j = 0; j <= 32; j++)
        {
            // Samples are evenly spaced for j from 0 to 32; for start 0 and end 1, j = 8 gives t =
            // 0.25, or 0.75 when reversed.
            double t = reversed ? end - (end - start) * j / 32d : start + (end - start) * j / 32d;
            Vector32 point = spline.EvaluateAt(t);
            points.Add(new Point3D(point.X, point.Y, point.Z));
        }

        return new LinearPath((ICollection<Point3D>)points);
    }

    private static ICurve Orient(ICurve curve, bool reversed)
    {
        // Reverse changes the curve in place, and the same object is returned.
        if (reversed)
            curve.Reverse();

        return curve;
    }
}
