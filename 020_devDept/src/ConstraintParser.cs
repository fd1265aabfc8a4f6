/*
 * Converts parsed records, each a Section whose Entries are TypedValue items, into geometry: edges
 * become ArcPath curves, contour surfaces become SurfaceData or an EndpointPair2 plane, and a
 * group's closing section becomes a TransformData. Each public reader picks a branch by comparing
 * a Tag against pairs of StringTable strings. It then pulls numbers either with ReadNumbers, which
 * gathers every numeric entry in order, or with TryReadNumber, which moves a shared position
 * forward one number at a time. Spline readers expand (value, multiplicity) knot pairs into full
 * knot vectors before reading control points. Failed checks return null or a fallback record.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Inserts value count times into text from index on, one place further each time; the new string
/// is handed back through text.
/// </summary>
internal static class StringInserter
{
    /// <summary>
    /// Each pass inserts value at index and then moves index by one, not by value's length. For
    /// "ab", index 0, count 2, value "xy": "xyab" and then "xxyyab". A one-character value gives a
    /// run of count copies, and count of zero or less leaves text unchanged.
    /// </summary>
    public static void InsertRepeated(ref string text, int index, int count, string value)
    {
        for (; count > 0; count--)
        {
            text = text.Insert(index, value);
            ++index;
        }
    }
}

/// <summary>
/// Tagged value: valueKind says which field holds the payload. Integer, Handle, Boolean and Index
/// use longValue, Double uses doubleValue, and String and Name use stringValue.
/// </summary>
internal sealed class TypedValue
{
    public RecordKind valueKind;
    public long longValue;
    public double doubleValue;
    public string stringValue;

    public TypedValue()
    {
    }

    /// <summary>
    /// Every kind other than Double returns longValue widened to double, so a Boolean gives 0 or 1
    /// and a String or Name gives whatever longValue holds, 0 by default.
    /// </summary>
    public double AsDouble()
    {
        if (valueKind != RecordKind.Double)
            return longValue;

        return doubleValue;
    }

    /// <summary>
    /// Handle and Boolean also store longValue but count as non-numeric here, so ReadNumbers and
    /// TryReadNumber never take them as numbers.
    /// </summary>
    public bool IsNumeric()
    {
        return valueKind == RecordKind.Double || valueKind == RecordKind.Integer || valueKind == RecordKind.Index;
    }

    public static TypedValue FromInteger(long value)
    {
        return new TypedValue { valueKind = RecordKind.Integer, longValue = value };
    }

    public static TypedValue FromDouble(double value)
    {
        return new TypedValue { valueKind = RecordKind.Double, doubleValue = value };
    }

    public static TypedValue FromHandle(long value)
    {
        return new TypedValue { valueKind = RecordKind.Handle, longValue = value };
    }

    public static TypedValue FromBoolean(bool value)
    {
        // Stored as 1 or 0; ToString only tests for zero, so any nonzero longValue reads as the
        // second boolean text.
        return new TypedValue { valueKind = RecordKind.Boolean, longValue = value ? 1 : 0 };
    }

    public static TypedValue FromIndex(long value)
    {
        return new TypedValue { valueKind = RecordKind.Index, longValue = value };
    }

    public static TypedValue FromString(string value)
    {
        return new TypedValue { valueKind = RecordKind.String, stringValue = value };
    }

    public static TypedValue FromName(string value)
    {
        return new TypedValue { valueKind = RecordKind.Name, stringValue = value };
    }

    /// <summary>
    /// Numeric kinds print their payload, Handle and Index add a prefix, and markers print fixed
    /// text. The default arm covers String, Name and any kind not listed, and a null stringValue
    /// prints as an empty string.
    /// </summary>
    public override string ToString()
    {
        switch (valueKind)
        {
            case RecordKind.Integer:
                return longValue.ToString();
            case RecordKind.Double:
                return doubleValue.ToString(StringTable.GetString(-1373335620));
            case RecordKind.Handle:
                return StringTable.GetString(-1373320409) + longValue.ToString();
            case RecordKind.Boolean:
                if (longValue == 0L)
                    return StringTable.GetString(-1373243309);
                return StringTable.GetString(-1373243321);
            case RecordKind.Index:
                return StringTable.GetString(-1373243334) + longValue.ToString();
            case RecordKind.ListStart:
                return StringTable.GetString(-1373368957);
            case RecordKind.ListEnd:
                return StringTable.GetString(-1373368965);
            case RecordKind.Terminator:
                return StringTable.GetString(-1373336015);
            default:
                return stringValue ?? string.Empty;
        }
    }
}

internal static class ConstraintParser
{
    /// <summary>
    /// One full turn, used as the sweep of a closed ellipse and as the range NormalizeAngle maps
    /// into.
    /// </summary>
    private const double TwoPi = 2d * Math.PI;

    /// <summary>
    /// Chooses the curve builder from the curve's Tag. A matched line or ellipse tag returns that
    /// builder's result as is, even null. Only a spline that fails to build falls through to the
    /// vertex-based cases below.
    /// </summary>
    public static ArcPath CreateConstraint(EdgeData edge)
    {
        string tag = edge.Curve != null ? edge.Curve.Tag : null;
        if (edge.Curve != null)
        {
            if (tag == StringTable.GetString(-1373244292) || tag == StringTable.GetString(-1373244311))
                return CreateLine(edge);

            if (tag == StringTable.GetString(-1373244328) || tag == StringTable.GetString(-1373244348))
                return CreateEllipse(edge);

            if (tag == StringTable.GetString(-1373244362) || tag == StringTable.GetString(-1373244381))
            {
                ArcPath spline = CreateSpline(edge);
                if (spline != null)
                    return spline;
            }
        }

        // Every remaining case needs both vertices, so without them the edge yields null.
        if (edge.StartVertex == null || edge.EndVertex == null)
            return null;

        Vector32 start = ToVector(edge.StartVertex);
        Vector32 end = ToVector(edge.EndVertex);
        // A curveless edge whose two vertices coincide becomes a Line record with Origin and Plane
        // at the same point.
        if (edge.Curve == null && start.DistanceTo(end) == 0d)
        {
            ArcPath point = new ArcPath();
            point.Context = CurveKind.Line;
            point.Origin = start;
            point.Plane = end;
            return point;
        }

        // Any other edge keeps only its tag, endpoints and the first string inside its curve's
        // entry list, under CurveKind.Other. This covers an unmatched tag, a spline rejected by
        // CreateSpline, or a curveless edge with distinct vertices.
        ArcPath other = new ArcPath();
        other.Context = CurveKind.Other;
        other.Label = tag;
        other.Description = edge.Curve != null ? ReadDescription(edge.Curve) : null;
        other.Origin = start;
        other.Plane = end;
        return other;
    }

    /// <summary>
    /// Accepts only the two plane tags and at least six numbers. Numbers 0 to 2 become startPoint,
    /// and 3 to 5 become endPoint as a normalized direction.
    /// </summary>
    public static EndpointPair2 ReadPlane(Contour contour)
    {
        if (contour.Surface == null || contour.Surface.Tag != StringTable.GetString(-1373244398) && contour.Surface.Tag != StringTable.GetString(-1373243906))
            return null;

        List<double> values = ReadNumbers(contour.Surface, 6);
        if (values == null)
            return null;

        EndpointPair2 plane = new EndpointPair2();
        plane.startPoint = new Vector32(values[0], values[1], values[2]);
        plane.endPoint = new Vector32(values[3], values[4], values[5]).Normalized();
        return plane;
    }

    /// <summary>
    /// The Unknown record is built first so that every failed check below still returns the
    /// surface's tag, just with Kind Unknown. A null tag returns it at once.
    /// </summary>
    public static SurfaceData ReadGeometry(Contour contour)
    {
        if (contour.Surface == null)
            return null;

        Section section = contour.Surface;
        SurfaceData unknown = new SurfaceData { Kind = SurfaceKind.Unknown, Name = section.Tag };
        string tag = section.Tag;
        if (tag == null)
            return unknown;

        // Plane layout: origin 0 to 2, normal 3 to 5, and an optional reference direction 6 to 8.
        // The reference is normalized but not made orthogonal to the normal; without it, one is
        // made with PerpendicularTo.
        if (tag == StringTable.GetString(-1373243906) || tag == StringTable.GetString(-1373244398))
        {
            List<double> values = ReadNumbers(section, 6);
            if (values == null)
                return unknown;

            Vector32 normal = new Vector32(values[3], values[4], values[5]);
            if (normal.Length() == 0d)
                return unknown;

            Vector32 reference = values.Count >= 9 ? new Vector32(values[6], values[7], values[8]) : PerpendicularTo(normal);
            return new SurfaceData
            {
                Kind = SurfaceKind.Plane,
                Name = section.Tag,
                Origin = new Vector32(values[0], values[1], values[2]),
                Axis = normal.Normalized(),
                Reference = reference.Normalized()
            };
        }

        // Cone or cylinder layout: origin 0 to 2, axis 3 to 5, major axis 6 to 8 whose length is
        // the radius, ratio at 9, then a sine and cosine pair found by search.
        if (tag == StringTable.GetString(-1373243950) || tag == StringTable.GetString(-1373243959))
        {
            List<double> values = ReadNumbers(section, 12);
            if (values == null)
                return unknown;

            Vector32 axis = new Vector32(values[3], values[4], values[5]);
            Vector32 majorAxis = new Vector32(values[6], values[7], values[8]);
            double ratio = values[9];
            double radius = majorAxis.Length();
            if (axis.Length() == 0d || radius <= 0d)
                return unknown;

            // Only a ratio of one within LinearTolerance, a circular section, is accepted;
            // elliptic sections stay Unknown.
            if (Math.Abs(ratio - 1d) > devDept.Geometry.Utility.LinearTolerance)
                return unknown;

            double sine = 0d;
            double cosine = 0d;
            bool found = false;
            // Takes the first consecutive pair from index 10 on whose squares sum to one within
            // AngularTolerance. For 0.5 and 0.866 the sum is about 1.0, giving a half angle of
            // atan2(0.5, 0.866), about 30 degrees.
            for (int i = 10; i + 1 < values.Count; i++)
            {
                if (Math.Abs(values[i] * values[i] + values[i + 1] * values[i + 1] - 1d) < devDept.Geometry.Utility.AngularTolerance)
                {
                    sine = values[i];
                    cosine = values[i + 1];
                    found = true;
                    break;
                }
            }

            if (!found)
                return unknown;

            SurfaceData cone = new SurfaceData
            {
                Name = section.Tag,
                Origin = new Vector32(values[0], values[1], values[2]),
                Axis = axis.Normalized(),
                Reference = majorAxis.Normalized(),
                Radius = radius
            };
            // A sine of almost zero means no taper, so the record becomes a Cylinder. A negative
            // cosine marks it Reversed, and HalfAngle stays unset.
            if (Math.Abs(sine) < 1e-12)
            {
                cone.Kind = SurfaceKind.Cylinder;
                cone.Reversed = cosine < 0d;
                return cone;
            }

            cone.Kind = SurfaceKind.Cone;
            cone.HalfAngle = Math.Atan2(sine, cosine);
            return cone;
        }

        // Sphere layout: center 0 to 2 and signed radius 3 are required. Reference 4 to 6 defaults
        // to the X axis, and axis 7 to 9 defaults to a direction perpendicular to that reference.
        // A negative radius is stored as its magnitude with Reversed set.
        if (tag == StringTable.GetString(-1373243980) || tag == StringTable.GetString(-1373243991))
        {
            List<double> values = ReadNumbers(section, 4);
            if (values == null)
                return unknown;

            double radius = values[3];
            if (radius == 0d)
                return unknown;

            Vector32 reference = values.Count >= 7 ? new Vector32(values[4], values[5], values[6]) : new Vector32(1d, 0d, 0d);
            Vector32 axis = values.Count >= 10 ? new Vector32(values[7], values[8], values[9]) : PerpendicularTo(reference);
            return new SurfaceData
            {
                Kind = SurfaceKind.Sphere,
                Name = section.Tag,
                Origin = new Vector32(values[0], values[1], values[2]),
                Axis = axis.Normalized(),
                Reference = reference.Normalized(),
                Radius = Math.Abs(radius),
                Reversed = radius < 0d
            };
        }

        // Torus layout: origin 0 to 2, axis 3 to 5, major radius 6, signed minor radius 7, and
        // optional reference 8 to 10. Only the minor radius sign sets Reversed; the major radius
        // is stored as read.
        if (tag == StringTable.GetString(-1373243918) || tag == StringTable.GetString(-1373243930))
        {
            List<double> values = ReadNumbers(section, 8);
            if (values == null)
                return unknown;

            Vector32 axis = new Vector32(values[3], values[4], values[5]);
            double majorRadius = values[6];
            double minorRadius = values[7];
            if (axis.Length() == 0d || minorRadius == 0d)
                return unknown;

            Vector32 reference = values.Count >= 11 ? new Vector32(values[8], values[9], values[10]) : PerpendicularTo(axis);
            return new SurfaceData
            {
                Kind = SurfaceKind.Torus,
                Name = section.Tag,
                Origin = new Vector32(values[0], values[1], values[2]),
                Axis = axis.Normalized(),
                Reference = reference.Normalized(),
                Radius = majorRadius,
                MinorRadius = Math.Abs(minorRadius),
                Reversed = minorRadius < 0d
            };
        }

        // Spline surfaces get the Unknown record as their fallback, so a failed parse still
        // reports the tag.
        if (tag == StringTable.GetString(-1373244033) || tag == StringTable.GetString(-1373244014))
            return ReadSplineSurface(section, unknown);

        return unknown;
    }

    /// <summary>
    /// True only when name equals one of ten fixed StringTable strings. ReadSplineSurface uses the
    /// result to decide whether to range-check the header and which marker occurrence to start
    /// from.
    /// </summary>
    internal static bool IsKnownConstraintName(string name)
    {
        return name == StringTable.GetString(-1373244047) || name == StringTable.GetString(-1373244072) ||
               name == StringTable.GetString(-1373244092) || name == StringTable.GetString(-1373244108) ||
               name == StringTable.GetString(-1373244126) || name == StringTable.GetString(-1373244137) ||
               name == StringTable.GetString(-1373244155) || name == StringTable.GetString(-1373243664) ||
               name == StringTable.GetString(-1373243678) || name == StringTable.GetString(-1373243696);
    }

    /// <summary>
    /// Needs thirteen numbers from the group's End section: three axis vectors, a translation, and
    /// a scale where zero means 1. An identity result also returns null, so callers get null both
    /// for no transform and for an unreadable one.
    /// </summary>
    public static TransformData ReadFrame(SectionGroup group)
    {
        if (group.End == null)
            return null;

        List<double> values = ReadNumbers(group.End, 13);
        if (values == null)
            return null;

        TransformData transform = new TransformData
        {
            XAxis = new Vector32(values[0], values[1], values[2]),
            YAxis = new Vector32(values[3], values[4], values[5]),
            ZAxis = new Vector32(values[6], values[7], values[8]),
            Translation = new Vector32(values[9], values[10], values[11]),
            Scale = values[12] != 0d ? values[12] : 1d
        };
        if (!transform.IsIdentity())
            return transform;

        return null;
    }

    #region Non-public members

    /// <summary>
    /// Returns the first String entry after the first ListStart. Strings before any ListStart are
    /// ignored, and a later ListEnd does not reset the flag.
    /// </summary>
    private static string ReadDescription(Section section)
    {
        bool inList = false;
        foreach (TypedValue entry in section.Entries)
        {
            if (entry.valueKind == RecordKind.ListStart)
                inList = true;
            else if (inList && entry.valueKind == RecordKind.String)
                return entry.stringValue;
        }

        return null;
    }

    /// <summary>
    /// The subtype is the string that directly follows the first ListStart. It is then checked with
    /// IsKnownConstraintName.
    /// </summary>
    private static SurfaceData ReadSplineSurface(Section section, SurfaceData fallback)
    {
        List<TypedValue> entries = section.Entries;
        string subtype = null;
        for (int i = 0; i + 1 < entries.Count; i++)
        {
            if (entries[i].valueKind == RecordKind.ListStart && entries[i + 1].valueKind == RecordKind.String)
            {
                subtype = entries[i + 1].stringValue;
                break;
            }
        }

        bool known = IsKnownConstraintName(subtype);
        int start = -1;
        bool rational = false;
        // Finds the marker string after which the numbers start, and the second marker means
        // weighted points. An unknown subtype stops at the first marker, while a known one keeps
        // scanning, so the last marker wins.
        for (int i = 0; i < entries.Count; i++)
        {
            if (entries[i].valueKind == RecordKind.String &&
                (entries[i].stringValue == StringTable.GetString(-1373243707) || entries[i].stringValue == StringTable.GetString(-1373243720)))
            {
                start = i + 1;
                rational = entries[i].stringValue == StringTable.GetString(-1373243720);
                if (!known)
                    break;
            }
        }

        if (start < 0)
            return fallback;

        int position = start;
        double degreeU, degreeV, knotCountU, knotCountV;
        // Header is degree in U, degree in V, then the knot pair count in U and V, all read in
        // sequence from the same position.
        if (!TryReadNumber(entries, ref position, out degreeU) || !TryReadNumber(entries, ref position, out degreeV) ||
            !TryReadNumber(entries, ref position, out knotCountU) || !TryReadNumber(entries, ref position, out knotCountV))
            return fallback;

        // Only known subtypes are range-checked: whole degrees from 1 to 25 and at least two knot
        // pairs. For others the casts below simply truncate.
        if (known)
        {
            if (degreeU != Math.Floor(degreeU) || degreeV != Math.Floor(degreeV) || degreeU < 1d || degreeU > 25d ||
                degreeV < 1d || degreeV > 25d || knotCountU < 2d || knotCountV < 2d)
                return fallback;
        }

        int countU, countV;
        // The V knot vector is read right after the U one, since both share position.
        List<double> knotsU = ReadKnotVector(entries, ref position, (int)knotCountU, (int)degreeU, out countU);
        List<double> knotsV = ReadKnotVector(entries, ref position, (int)knotCountV, (int)degreeV, out countV);
        if (knotsU == null || knotsV == null || countU <= 0 || countV <= 0)
            return fallback;

        SurfaceData surface = new SurfaceData
        {
            Kind = SurfaceKind.Spline,
            Name = section.Tag,
            DegreeU = (int)degreeU,
            DegreeV = (int)degreeV,
            KnotsU = knotsU,
            KnotsV = knotsV,
            CountU = countU,
            CountV = countV
        };

        // Reads countU times countV points, each x, y, z plus a weight when rational. Any missing
        // number drops the whole surface to the fallback.
        for (int i = 0; i < countU * countV; i++)
        {
            double x, y, z;
            if (!TryReadNumber(entries, ref position, out x) || !TryReadNumber(entries, ref position, out y) || !TryReadNumber(entries, ref position, out z))
                return fallback;

            surface.ControlPoints.Add(new Vector32(x, y, z));
            if (rational)
            {
                double weight;
                if (!TryReadNumber(entries, ref position, out weight))
                    return fallback;

                surface.Weights.Add(weight);
            }
        }

        // Reorders from source index v * countU + u, where u varies fastest, to groups by u with v
        // varying fastest. For countU 2 and countV 3 the new order takes source points 0, 2, 4, 1,
        // 3, 5.
        List<Vector32> points = new List<Vector32>(surface.ControlPoints.Count);
        List<double> weights = new List<double>(surface.Weights.Count);
        for (int u = 0; u < countU; u++)
        {
            for (int v = 0; v < countV; v++)
            {
                int index = v * countU + u;
                points.Add(surface.ControlPoints[index]);
                if (rational)
                    weights.Add(surface.Weights[index]);
            }
        }

        surface.ControlPoints.Clear();
        surface.ControlPoints.AddRange(points);
        surface.Weights.Clear();
        surface.Weights.AddRange(weights);
        return surface;
    }

    /// <summary>
    /// Reads knotCount (value, multiplicity) pairs and derives the control point count as the
    /// multiplicity sum minus (degree - 1). Both end multiplicities are then forced to degree + 1.
    /// For degree 3 and pairs (0,3), (1,1), (2,3): sum 7 gives 5 points, and the knots become
    /// 0,0,0,0,1,2,2,2,2, which is nine, or 5 + 3 + 1.
    /// </summary>
    private static List<double> ReadKnotVector(List<TypedValue> entries, ref int position, int knotCount, int degree, out int controlPointCount)
    {
        controlPointCount = 0;
        // Pair counts outside 2 to 100000 are rejected before any reading.
        if (knotCount < 2 || knotCount > 100000)
            return null;

        List<double> values = new List<double>();
        List<int> multiplicities = new List<int>();
        int total = 0;
        for (int i = 0; i < knotCount; i++)
        {
            double knot, multiplicity;
            if (!TryReadNumber(entries, ref position, out knot) || !TryReadNumber(entries, ref position, out multiplicity))
                return null;

            values.Add(knot);
            multiplicities.Add((int)multiplicity);
            total += (int)multiplicity;
        }

        controlPointCount = total - (degree - 1);
        multiplicities[0] = degree + 1;
        multiplicities[multiplicities.Count - 1] = degree + 1;

        List<double> knots = new List<double>();
        for (int i = 0; i < values.Count; i++)
        {
            // Each value is repeated at most 1000 times, and a zero or negative multiplicity adds
            // none.
            for (int j = 0; j < multiplicities[i] && j < 1000; j++)
                knots.Add(values[i]);
        }

        return knots;
    }

    /// <summary>
    /// Crosses with the X axis unless the direction lies mostly along X, then with Y, so the cross
    /// product is not near zero for a unit input.
    /// </summary>
    private static Vector32 PerpendicularTo(Vector32 direction)
    {
        Vector32 perpendicular = Math.Abs(direction.X) < 0.9
            ? Vector32.Cross(direction, new Vector32(1d, 0d, 0d))
            : Vector32.Cross(direction, new Vector32(0d, 1d, 0d));
        // The negated test also catches NaN, so a zero or invalid direction falls back to the X
        // axis.
        if (!(perpendicular.Length() > 0d))
            return new Vector32(1d, 0d, 0d);

        return perpendicular.Normalized();
    }

    /// <summary>
    /// Returns null without both vertices, and CreateConstraint hands that null straight back.
    /// </summary>
    private static ArcPath CreateLine(EdgeData edge)
    {
        if (edge.StartVertex == null || edge.EndVertex == null)
            return null;

        ArcPath line = new ArcPath();
        line.Context = CurveKind.Line;
        line.Label = edge.Curve.Tag;
        line.Origin = ToVector(edge.StartVertex);
        line.Plane = ToVector(edge.EndVertex);
        return line;
    }

    /// <summary>
    /// Layout: center 0 to 2, normal 3 to 5 (normalized), major axis 6 to 8 (kept unnormalized, so
    /// its length is the major radius), and the minor to major ratio at 9.
    /// </summary>
    private static ArcPath CreateEllipse(EdgeData edge)
    {
        List<double> values = ReadNumbers(edge.Curve, 10);
        if (values == null)
            return null;

        Vector32 center = new Vector32(values[0], values[1], values[2]);
        Vector32 normal = new Vector32(values[3], values[4], values[5]).Normalized();
        Vector32 majorAxis = new Vector32(values[6], values[7], values[8]);
        double ratio = values[9];

        ArcPath ellipse = new ArcPath();
        ellipse.Label = edge.Curve.Tag;
        ellipse.Center = center;
        ellipse.Normal = normal;
        ellipse.MajorAxis = majorAxis;
        ellipse.Scale = ratio;

        // Without vertices the edge is a whole closed ellipse from angle 0 through a full turn,
        // with Origin and Plane both at PointAt(0).
        if (edge.StartVertex == null || edge.EndVertex == null)
        {
            ellipse.Context = CurveKind.Ellipse;
            ellipse.StartAngle = 0d;
            ellipse.AngularRate = TwoPi;
            ellipse.Origin = ellipse.PointAt(0d);
            ellipse.Plane = ellipse.Origin;
            return ellipse;
        }

        Vector32 start = ToVector(edge.StartVertex);
        Vector32 end = ToVector(edge.EndVertex);
        ellipse.Origin = start;
        ellipse.Plane = end;

        double startAngle = AngleOnEllipse(start, center, normal, majorAxis, ratio);
        double endAngle = AngleOnEllipse(end, center, normal, majorAxis, ratio);
        // Coinciding vertices also mean a closed ellipse, but it starts at that vertex's angle and
        // runs backward when the edge is reversed.
        if (start.DistanceTo(end) < devDept.Geometry.Utility.LinearTolerance)
        {
            ellipse.Context = CurveKind.Ellipse;
            ellipse.StartAngle = startAngle;
            ellipse.AngularRate = edge.Reversed ? -TwoPi : TwoPi;
            return ellipse;
        }

        // The sweep is taken into (0, 2π] and reversed edges subtract a turn, giving (-2π, 0].
        // Start 0 and end π/2 give π/2 forward or -3π/2 reversed.
        double sweep = NormalizeAngle(endAngle - startAngle);
        if (edge.Reversed)
            sweep -= TwoPi;

        ellipse.Context = CurveKind.Arc;
        ellipse.StartAngle = startAngle;
        ellipse.AngularRate = sweep;
        return ellipse;
    }

    /// <summary>
    /// Null when the curve cannot be read or has no points, which sends CreateConstraint to its
    /// Other fallback.
    /// </summary>
    private static ArcPath CreateSpline(EdgeData edge)
    {
        SplineEvaluator curve = ReadSplineCurve(edge.Curve);
        if (curve == null || curve.Points.Count == 0)
            return null;

        ArcPath spline = new ArcPath();
        spline.Context = CurveKind.Spline;
        spline.Label = edge.Curve.Tag;
        spline.Profile = curve;

        double startParam = edge.StartParam;
        double endParam = edge.EndParam;
        // Parameters are negated when exactly one of the curve flag and the edge flag says
        // reversed. NaN marks a missing parameter and is left as is.
        if (IsCurveReversed(edge.Curve) != edge.Reversed)
        {
            if (!double.IsNaN(startParam))
                startParam = -startParam;
            if (!double.IsNaN(endParam))
                endParam = -endParam;
        }

        // Without vertices the whole knot range is used, and Origin and Plane both sit at the
        // first knot's point.
        if (edge.StartVertex == null || edge.EndVertex == null)
        {
            spline.MinParam = curve.FirstKnot();
            spline.MaxParam = curve.LastKnot();
            spline.Origin = curve.EvaluateAt(spline.MinParam);
            spline.Plane = spline.Origin;
            return spline;
        }

        Vector32 start = ToVector(edge.StartVertex);
        Vector32 end = ToVector(edge.EndVertex);
        spline.Origin = start;
        spline.Plane = end;

        // A missing parameter is found by searching for the curve point closest to the vertex.
        if (double.IsNaN(startParam))
            startParam = FindClosestParameter(curve, start);
        if (double.IsNaN(endParam))
            endParam = FindClosestParameter(curve, end);

        spline.MinParam = startParam;
        spline.MaxParam = endParam;

        // The allowed gap grows with the chord length and twice the curve offset, and each vertex
        // adds its own tolerance. For a chord of 10 it is 10 × RelativeTolerance + 2 × Offset. A
        // larger gap at either end rejects the spline.
        double tolerance = devDept.Geometry.Utility.RelativeTolerance * Math.Max(1d, start.DistanceTo(end)) + 2d * curve.Offset;
        if (curve.EvaluateAt(startParam).DistanceTo(start) > tolerance + edge.StartVertex.Tolerance ||
            curve.EvaluateAt(endParam).DistanceTo(end) > tolerance + edge.EndVertex.Tolerance)
            return null;

        return spline;
    }

    /// <summary>
    /// Only entries before the first ListStart are looked at. The first Boolean decides, or else
    /// the first of two marker strings, where the second marker means reversed. Finding neither
    /// gives false.
    /// </summary>
    private static bool IsCurveReversed(Section section)
    {
        foreach (TypedValue entry in section.Entries)
        {
            if (entry.valueKind == RecordKind.ListStart)
                break;

            if (entry.valueKind == RecordKind.Boolean)
                return entry.longValue != 0L;

            if (entry.valueKind == RecordKind.String)
            {
                if (entry.stringValue == StringTable.GetString(-1373243732) || entry.stringValue == StringTable.GetString(-1373243746))
                    return entry.stringValue == StringTable.GetString(-1373243746);
            }
        }

        return false;
    }

    /// <summary>
    /// Looks for the marker that begins the numbers at list depth one or less. A second nested
    /// ListStart, or either of two stop strings, ends the search with no start.
    /// </summary>
    private static SplineEvaluator ReadSplineCurve(Section section)
    {
        List<TypedValue> entries = section.Entries;
        int start = -1;
        bool rational = false;
        int depth = 0;
        for (int i = 0; i < entries.Count; i++)
        {
            TypedValue entry = entries[i];
            if (entry.valueKind == RecordKind.ListStart)
            {
                depth++;
                if (depth <= 1)
                    continue;
                break;
            }

            if (entry.valueKind == RecordKind.ListEnd)
                depth--;
            else if (entry.valueKind == RecordKind.String)
            {
                if (entry.stringValue == StringTable.GetString(-1373243707) || entry.stringValue == StringTable.GetString(-1373243720))
                {
                    start = i + 1;
                    rational = entry.stringValue == StringTable.GetString(-1373243720);
                    break;
                }

                if (entry.stringValue == StringTable.GetString(-1373243759) || entry.stringValue == StringTable.GetString(-1373243774))
                    break;
            }
        }

        if (start < 0)
            return null;

        SplineEvaluator curve = new SplineEvaluator();
        curve.UseWeights = rational;
        int position = start;

        double degree;
        if (!TryReadNumber(entries, ref position, out degree))
            return null;

        // The degree is kept in CurrentIndex, which the point count and end multiplicities below
        // both depend on.
        curve.CurrentIndex = (int)degree;
        // An optional token may follow the degree. A string is kept as is, while an Index code of
        // 1, 2 or any other value maps to one of three StringTable strings.
        if (position < entries.Count && entries[position].valueKind == RecordKind.String)
        {
            curve.Extrapolation = entries[position].stringValue;
            position++;
        }
        else if (position < entries.Count && entries[position].valueKind == RecordKind.Index)
        {
            curve.Extrapolation = entries[position].longValue == 1L
                ? StringTable.GetString(-1373249703)
                : entries[position].longValue == 2L ? StringTable.GetString(-1373243804) : StringTable.GetString(-1373243791);
            position++;
        }

        double knotCount;
        // The knot pair count must be above 0 and at most 100000; a fractional count is truncated
        // by the loop's cast.
        if (!TryReadNumber(entries, ref position, out knotCount) || knotCount <= 0d || knotCount > 100000d)
            return null;

        List<double> values = new List<double>();
        List<int> multiplicities = new List<int>();
        int total = 0;
        for (int i = 0; i < (int)knotCount; i++)
        {
            double knot, multiplicity;
            if (!TryReadNumber(entries, ref position, out knot) || !TryReadNumber(entries, ref position, out multiplicity))
                return null;

            values.Add(knot);
            multiplicities.Add((int)multiplicity);
            total += (int)multiplicity;
        }

        // Same rule as ReadKnotVector: multiplicity sum minus (degree - 1). A single knot pair is
        // rejected, since both end entries are overwritten below.
        int pointCount = total - (curve.CurrentIndex - 1);
        if (pointCount <= 0 || multiplicities.Count < 2)
            return null;

        multiplicities[0] = curve.CurrentIndex + 1;
        multiplicities[multiplicities.Count - 1] = curve.CurrentIndex + 1;
        for (int i = 0; i < values.Count; i++)
        {
            // Each value is repeated at most 100 times here.
            for (int j = 0; j < multiplicities[i] && j < 100; j++)
                curve.Knots.Add(values[i]);
        }

        for (int i = 0; i < pointCount; i++)
        {
            double x, y, z;
            if (!TryReadNumber(entries, ref position, out x) || !TryReadNumber(entries, ref position, out y) || !TryReadNumber(entries, ref position, out z))
                return null;

            curve.Points.Add(new Vector32(x, y, z));
            if (rational)
            {
                double weight;
                if (!TryReadNumber(entries, ref position, out weight))
                    return null;

                curve.Weights.Add(weight);
            }
        }

        // A trailing number is optional; only a positive one becomes Offset, and a missing one is
        // not an error.
        double offset;
        if (TryReadNumber(entries, ref position, out offset) && offset > 0d)
            curve.Offset = offset;

        return curve;
    }

    /// <summary>
    /// Index entries are skipped here, unlike in ReadNumbers, and so are other non-numeric entries.
    /// A ListEnd stops the search without being consumed, so later calls at that position fail too.
    /// On failure value is 0.
    /// </summary>
    private static bool TryReadNumber(List<TypedValue> entries, ref int position, out double value)
    {
        while (position < entries.Count)
        {
            TypedValue entry = entries[position];
            if (entry.valueKind == RecordKind.Index)
            {
                position++;
            }
            else
            {
                if (entry.IsNumeric())
                {
                    value = entry.AsDouble();
                    position++;
                    return true;
                }

                if (entry.valueKind == RecordKind.ListEnd)
                    break;

                position++;
            }
        }

        value = 0d;
        return false;
    }

    /// <summary>
    /// Samples 129 evenly spaced parameters across the knot range, then refines around the best
    /// one. Each of 24 rounds halves the step and tests best minus and plus step, clamped to the
    /// range. Only strictly closer points replace the best, so the final step is the range / 128 /
    /// 2^24.
    /// </summary>
    private static double FindClosestParameter(SplineEvaluator curve, Vector32 point)
    {
        double first = curve.FirstKnot();
        double last = curve.LastKnot();
        double best = first;
        double bestDistance = double.MaxValue;

        for (int i = 0; i <= 128; i++)
        {
            double t = first + (last - first) * i / 128d;
            double distance = curve.EvaluateAt(t).DistanceTo(point);
            if (distance < bestDistance)
            {
                bestDistance = distance;
                best = t;
            }
        }

        double step = (last - first) / 128d;
        for (int i = 0; i < 24; i++)
        {
            step /= 2d;
            double lower = Math.Max(first, best - step);
            double upper = Math.Min(last, best + step);

            double lowerDistance = curve.EvaluateAt(lower).DistanceTo(point);
            if (lowerDistance < bestDistance)
            {
                bestDistance = lowerDistance;
                best = lower;
            }

            double upperDistance = curve.EvaluateAt(upper).DistanceTo(point);
            if (upperDistance < bestDistance)
            {
                bestDistance = upperDistance;
                best = upper;
            }
        }

        return best;
    }

    /// <summary>
    /// Projects the offset onto the unit major axis and onto normal × major axis, scales by the two
    /// radii and takes atan2, giving an angle in (-π, π]. A point one minor radius along the second
    /// direction gives π/2. A degenerate ellipse gives 0.
    /// </summary>
    private static double AngleOnEllipse(Vector32 point, Vector32 center, Vector32 normal, Vector32 majorAxis, double ratio)
    {
        double majorRadius = majorAxis.Length();
        if (majorRadius <= 0d || ratio == 0d)
            return 0d;

        Vector32 xDirection = majorAxis.Normalized();
        Vector32 yDirection = Vector32.Cross(normal, xDirection);
        Vector32 offset = point - center;
        double x = Vector32.Dot(offset, xDirection) / majorRadius;
        return Math.Atan2(Vector32.Dot(offset, yDirection) / (majorRadius * ratio), x);
    }

    /// <summary>
    /// Maps into (0, 2π], so 0 becomes 2π and -π/2 becomes 3π/2; the loops take one step per turn
    /// of excess.
    /// </summary>
    private static double NormalizeAngle(double angle)
    {
        while (angle <= 0d)
            angle += TwoPi;

        while (angle > TwoPi)
            angle -= TwoPi;

        return angle;
    }

    /// <summary>
    /// Collects every numeric entry, list markers ignored and Index entries included. Extra values
    /// are kept, which lets callers detect optional trailing fields through values.Count.
    /// </summary>
    private static List<double> ReadNumbers(Section section, int minimumCount)
    {
        List<double> values = new List<double>();
        foreach (TypedValue entry in section.Entries)
        {
            if (entry.IsNumeric())
                values.Add(entry.AsDouble());
        }

        if (values.Count < minimumCount)
            return null;

        return values;
    }

    private static Vector32 ToVector(VertexData2 vertex)
    {
        return new Vector32(vertex.X, vertex.Y, vertex.Z);
    }

    #endregion
}
