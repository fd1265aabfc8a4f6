/*
 * Models a profile with a flat part of half-width FlatHalfWidth and rounded corners of radius
 * Radius2 that end at half-width Tolerance. GetRadiusOffset and GetHalfChord convert between a
 * sideways distance and the corner's height. Offset builds a grown copy. TestEdgeWrap and
 * FindEdgeWrapHits fit the corner against a sloped edge: they build a ContactSurface one corner
 * radius above sweep.Start.Z, then map its two contact points back to the edge line and to sweep
 * parameters.
 */
using System;

internal sealed class CircularProfile : CollisionTester
{
    protected double FlatHalfWidth;
    protected double Radius2;

    public CircularProfile()
    {
    }

    /// <summary>
    /// The first argument is the full width: Tolerance is half of it, and FlatHalfWidth is that
    /// half less the corner radius. So the flat part plus one corner spans exactly Tolerance. For
    /// 10 and 2 this gives Tolerance 5, FlatHalfWidth 3, Radius2 2, Gap 25 and Clearance 5.25.
    /// </summary>
    public CircularProfile(double InnerEdge, double OuterEdge, double Height)
    {
        base.Height = InnerEdge;
        base.Tolerance = InnerEdge / 2.0;
        FlatHalfWidth = InnerEdge / 2.0 - OuterEdge;
        Radius2 = OuterEdge;
        base.Radius = Height;
        Slope = FlatHalfWidth;
        Skew = Radius2;
        Margin = Radius2;
        Gap = base.Tolerance * base.Tolerance;
        Clearance = base.Tolerance + base.Tolerance / 20.0;
    }

    /// <summary>
    /// Widening by 2v while the corner grows by v keeps FlatHalfWidth fixed. For example, width 10,
    /// corner 2 and v 1 give width 12, corner 3 and Tolerance 6, with FlatHalfWidth still 3.
    /// </summary>
    public override CollisionTester Offset(double v)
    {
        return new CircularProfile(base.Height + 2.0 * v, Radius2 + v, base.Radius + v);
    }

    public override string ToString()
    {
        return StringTable.GetString(-1373628278) + base.Height.ToString() + StringTable.GetString(-1373628298) + FlatHalfWidth.ToString() + StringTable.GetString(-1373628310) + Radius2.ToString() + StringTable.GetString(-1373628234) + base.Radius.ToString() + StringTable.GetString(-1373338665);
    }

    /// <summary>
    /// Returns true if either WidenAlongEdge call does. Both calls always run, so the second
    /// contact is applied even after the first one succeeds.
    /// </summary>
    protected override bool TestEdgeWrap(CircleSweep sweep, CutPath path, Vector33 start, Vector33 end)
    {
        bool result = false;
        Vector33 direction = end - start;
        double planarLength = new Vector33(direction).Length2D();
        // A vertical edge leaves axis with no planar direction. A level edge would divide by zero
        // in parameter and make Math.Sin(angle) zero. Both cases return false.
        if (MathUtil.IsNearZero(planarLength))
        {
            return result;
        }
        if (MathUtil.IsNearZero(end.Z - start.Z))
        {
            return result;
        }
        // This is the line parameter where the edge reaches sweep.Start.Z plus Radius2.
        double parameter = (sweep.Start.Z + Radius2 - start.Z) / direction.Z;
        // parameter is not clamped to 0..1, so origin can lie on the edge's extension beyond start
        // or end.
        Vector33 origin = start + parameter * direction;
        Vector33 axis = new Vector33(direction);
        axis.Z = 0.0;
        axis.Normalize2D();
        Vector33 normal = axis.Perpendicular();
        // Dividing by the sine of the edge's elevation stretches the corner along the edge:
        // Radius2 2 on a 30 degree edge gives 4. Because vertical and level edges are excluded,
        // the result is finite and at least Radius2.
        double angle = Math.Atan(direction.Z / planarLength);
        double stretched = Math.Abs(Radius2 / Math.Sin(angle));
        double radius = Radius2;
        ContactSurface contact = new ContactSurface(origin, stretched, radius, FlatHalfWidth, axis, normal);
        if (contact.FindContactPoints(sweep))
        {
            Vector33 firstPoint = contact.FirstPoint();
            Vector33 secondPoint = contact.SecondPoint();
            Hit p = new Hit(firstPoint.ProjectOntoLine(start, direction));
            Hit q = new Hit(secondPoint.ProjectOntoLine(start, direction));
            p.Kind = PickType.EDGE_POS;
            q.Kind = PickType.EDGE_POS;
            // Margin equals Radius2, so both centers are lowered by one corner radius before ParameterOf.
            Vector33 firstCenter = contact.FirstOffsetPoint() - new Vector33(0.0, 0.0, Margin);
            Vector33 secondCenter = contact.SecondOffsetPoint() - new Vector33(0.0, 0.0, Margin);
            double firstParam = sweep.ParameterOf(firstCenter);
            double secondParam = sweep.ParameterOf(secondCenter);
            if (path.WidenAlongEdge(firstParam, p, start, direction, true))
            {
                result = true;
            }
            if (path.WidenAlongEdge(secondParam, q, start, direction, true))
            {
                result = true;
            }
        }
        return result;
    }

    /// <summary>
    /// Repeats TestEdgeWrap's geometry step for step but returns the two results instead of
    /// widening the path. The early exits leave every out value at zero, null or false. Otherwise
    /// both found flags and the result are set together, so the pair is never half filled.
    /// </summary>
    protected override bool FindEdgeWrapHits(CircleSweep sweep, Vector33 start, Vector33 end, out double firstParam, out double secondParam, out Hit firstHit, out Hit secondHit, out bool firstFound, out bool secondFound)
    {
        firstParam = 0.0;
        secondParam = 0.0;
        firstHit = null;
        secondHit = null;
        firstFound = false;
        secondFound = false;
        Vector33 direction = end - start;
        bool result = false;
        double planarLength = new Vector33(direction).Length2D();
        if (MathUtil.IsNearZero(planarLength))
        {
            return result;
        }
        if (MathUtil.IsNearZero(end.Z - start.Z))
        {
            return result;
        }
        double parameter = (sweep.Start.Z + Radius2 - start.Z) / direction.Z;
        Vector33 origin = start + parameter * direction;
        Vector33 axis = new Vector33(direction);
        axis.Z = 0.0;
        axis.Normalize2D();
        Vector33 normal = axis.Perpendicular();
        double angle = Math.Atan(direction.Z / planarLength);
        double stretched = Math.Abs(Radius2 / Math.Sin(angle));
        double radius = Radius2;
        ContactSurface contact = new ContactSurface(origin, stretched, radius, FlatHalfWidth, axis, normal);
        if (contact.FindContactPoints(sweep))
        {
            Vector33 firstPoint = contact.FirstPoint();
            Vector33 secondPoint = contact.SecondPoint();
            Hit verline = new Hit(firstPoint.ProjectOntoLine(start, direction));
            Hit verline2 = new Hit(secondPoint.ProjectOntoLine(start, direction));
            verline.Kind = PickType.EDGE_POS;
            verline2.Kind = PickType.EDGE_POS;
            Vector33 firstCenter = contact.FirstOffsetPoint() - new Vector33(0.0, 0.0, Margin);
            Vector33 secondCenter = contact.SecondOffsetPoint() - new Vector33(0.0, 0.0, Margin);
            double first = sweep.ParameterOf(firstCenter);
            double second = sweep.ParameterOf(secondCenter);
            firstParam = first;
            firstHit = verline;
            firstFound = true;
            result = true;
            secondParam = second;
            secondHit = verline2;
            secondFound = true;
            result = true;
        }
        return result;
    }

    protected override ValueTuple<double, double> SolveLineParams(Vector33 start, Vector33 end)
    {
        // A level edge returns X 0 and a height of start.Z minus GetRadiusOffset(start.Y). When
        // start.Y lies beyond Tolerance that offset is -1, so the height becomes start.Z + 1.
        if (MathUtil.IsNearZero(start.Z - end.Z))
        {
            return new ValueTuple<double, double>(0.0, start.Z - GetRadiusOffset(start.Y));
        }
        Vector33 direction = end - start;
        double radius = Radius2;
        // Unlike the edge-wrap methods, the slope here uses direction.X alone rather than the
        // planar length. A zero X gives an infinite ratio, Math.Atan returns plus or minus pi/2,
        // and stretched equals Radius2.
        double angle = Math.Atan(direction.Z / direction.X);
        double stretched = Math.Abs(Radius2 / Math.Sin(angle));
        FrameBase frame = new FrameBase(new Vector33(0.0, start.Y, 0.0), stretched, radius, FlatHalfWidth);
        frame.FindContacts();
        frame.PlaceOnEdge(start, direction);
        return new ValueTuple<double, double>(frame.ContactPoint().ProjectOntoLine(start, direction).X, frame.CenterHeight() - Radius2);
    }

    /// <summary>
    /// Returns 0 across the flat part. Over the corner it returns the circle's rise, Radius2 -
    /// sqrt(Radius2^2 - d^2) with d = GivenY - FlatHalfWidth, and beyond Tolerance it returns -1.
    /// With FlatHalfWidth 3 and Radius2 2: y 4 gives about 0.268, y 5 gives 2 and y 6 gives -1.
    /// </summary>
    public override double GetRadiusOffset(double GivenY)
    {
        if (GivenY <= FlatHalfWidth)
        {
            return 0.0;
        }
        if (GivenY <= base.Tolerance)
        {
            double num = GivenY - FlatHalfWidth;
            return Radius2 - Math.Sqrt(Radius2 * Radius2 - num * num);
        }
        return -1.0;
    }

    /// <summary>
    /// Inverse of GetRadiusOffset over the corner, capped at Tolerance once Rad_ reaches Radius2.
    /// With FlatHalfWidth 3 and Radius2 2: Rad_ 0 gives 3, Rad_ 1 gives about 4.732, and Rad_ 2 or
    /// more gives 5.
    /// </summary>
    public override double GetHalfChord(double Rad_)
    {
        double num = Radius2 - Rad_;
        if (!(Rad_ >= Radius2))
        {
            return FlatHalfWidth + Math.Sqrt(Radius2 * Radius2 - num * num);
        }
        return base.Tolerance;
    }
}
