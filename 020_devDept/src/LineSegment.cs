using System;

/// <summary>
/// A ball-end tool: a half sphere of the diameter's half as radius under a cylinder of the given
/// length. It is the rounded profile with no flat (Slope 0, the corner radius all the radius).
/// </summary>
internal sealed class LineSegment : CollisionTester
{
    public LineSegment(double diameter, double length)
    {
        Height = diameter;
        Tolerance = diameter / 2.0;
        Radius = length;
        Slope = 0.0;
        Skew = Tolerance;
        Margin = Tolerance;
        Gap = Tolerance * Tolerance;
        Clearance = Tolerance + Tolerance / 20.0;
    }

    public override CollisionTester Offset(double distance)
    {
        return new LineSegment(Height + 2.0 * distance, Radius + distance);
    }

    /// <summary>The sphere's height above its lowest point at the distance; -1 beyond the radius.</summary>
    public override double GetRadiusOffset(double distance)
    {
        if (distance > Tolerance)
            return -1.0;
        return Tolerance - Math.Sqrt(Tolerance * Tolerance - distance * distance);
    }

    /// <summary>The sphere's half-width at the height; the radius from the centre up.</summary>
    public override double GetHalfChord(double height)
    {
        if (height >= Tolerance)
            return Tolerance;
        double below = Tolerance - height;
        return Math.Sqrt(Tolerance * Tolerance - below * below);
    }

    /// <summary>
    /// The ball dropped onto the edge, in the edge's frame (X along it, Y its distance d from the
    /// axis): the sphere meets the vertical plane of the edge in a circle of radius s = √(r² − d²),
    /// which touches the edge's line where its normal points up at the centre. Returns the contact's
    /// X and the tip's height.
    /// </summary>
    protected override ValueTuple<double, double> SolveLineParams(Vector33 start, Vector33 end)
    {
        double distance = start.Y;
        double section = Math.Sqrt(Math.Max(0.0, Tolerance * Tolerance - distance * distance));
        double slope = (end.Z - start.Z) / (end.X - start.X);
        double length = Math.Sqrt(1.0 + slope * slope);
        double contactX = section * slope / length;
        double contactZ = start.Z + (contactX - start.X) * slope;
        double centerZ = contactZ + section / length;
        return new ValueTuple<double, double>(contactX, centerZ - Tolerance);
    }

    /// <summary>The ball swept along the line touching an inclined edge: the contact ellipse of the edge's cylinder with no offset.</summary>
    protected override bool TestEdgeWrap(CircleSweep sweep, CutPath path, Vector33 start, Vector33 end)
    {
        bool result = false;
        if (FindEdgeWrapHits(sweep, start, end, out double firstParam, out double secondParam, out Hit first, out Hit second, out bool firstFound, out bool secondFound))
        {
            Vector33 direction = end - start;
            if (path.WidenAlongEdge(firstParam, first, start, direction, true))
                result = true;
            if (path.WidenAlongEdge(secondParam, second, start, direction, true))
                result = true;
        }
        return result;
    }

    protected override bool FindEdgeWrapHits(CircleSweep sweep, Vector33 start, Vector33 end, out double firstParam, out double secondParam, out Hit firstHit, out Hit secondHit, out bool firstFound, out bool secondFound)
    {
        firstParam = 0.0;
        secondParam = 0.0;
        firstHit = null;
        secondHit = null;
        firstFound = false;
        secondFound = false;
        Vector33 direction = end - start;
        double planarLength = new Vector33(direction).Length2D();
        if (MathUtil.IsNearZero(planarLength) || MathUtil.IsNearZero(end.Z - start.Z))
            return false;
        // The edge's cylinder is cut at the height of the ball's centre.
        double parameter = (sweep.Start.Z + Tolerance - start.Z) / direction.Z;
        Vector33 origin = start + parameter * direction;
        Vector33 axis = new Vector33(direction);
        axis.Z = 0.0;
        axis.Normalize2D();
        double stretched = Math.Abs(Tolerance / Math.Sin(Math.Atan(direction.Z / planarLength)));
        ContactSurface contact = new ContactSurface(origin, stretched, Tolerance, 0.0, axis, axis.Perpendicular());
        if (!contact.FindContactPoints(sweep))
            return false;
        firstHit = new Hit(contact.FirstPoint().ProjectOntoLine(start, direction), PickType.EDGE_POS);
        secondHit = new Hit(contact.SecondPoint().ProjectOntoLine(start, direction), PickType.EDGE_POS);
        firstParam = sweep.ParameterOf(contact.FirstOffsetPoint() - new Vector33(0.0, 0.0, Margin));
        secondParam = sweep.ParameterOf(contact.SecondOffsetPoint() - new Vector33(0.0, 0.0, Margin));
        firstFound = true;
        secondFound = true;
        return true;
    }
}
