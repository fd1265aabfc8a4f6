using System;

/// <summary>
/// A conical tool: a cone of the given half-angle (radians) from its tip up to the diameter, under
/// a cylinder of the given length. A facet is met by the rim (Slope the radius, Margin the rim's
/// height), an edge by the side or the rim.
/// </summary>
internal sealed class ArcSegment : CollisionTester
{
    private readonly double angle;

    public ArcSegment(double diameter, double angle, double length)
    {
        this.angle = angle;
        Height = diameter;
        Tolerance = diameter / 2.0;
        Radius = length;
        Slope = Tolerance;
        Skew = 0.0;
        Margin = Tolerance / Math.Tan(angle);
        Gap = Tolerance * Tolerance;
        Clearance = Tolerance + Tolerance / 20.0;
    }

    public override CollisionTester Offset(double distance)
    {
        return new ArcSegment(Height + 2.0 * distance, angle, Radius + distance);
    }

    /// <summary>The cone's height above its tip at the distance; -1 beyond the radius.</summary>
    public override double GetRadiusOffset(double distance)
    {
        if (distance > Tolerance)
            return -1.0;
        return distance / Math.Tan(angle);
    }

    /// <summary>The cone's half-width at the height; the radius from the rim up.</summary>
    public override double GetHalfChord(double height)
    {
        return Math.Min(Tolerance, height * Math.Tan(angle));
    }

    /// <summary>
    /// The cone dropped onto the edge, in the edge's frame (X along it, Y its distance d): the tip
    /// stands at z(x) − √(x² + d²)·cot α under the edge point x, highest where the side's slope
    /// matches the edge's, or at the rim when that point lies beyond the radius. Returns the
    /// contact's X and the tip's height.
    /// </summary>
    protected override ValueTuple<double, double> SolveLineParams(Vector33 start, Vector33 end)
    {
        double distance = start.Y;
        double slope = (end.Z - start.Z) / (end.X - start.X);
        double cotangent = 1.0 / Math.Tan(angle);
        double sine = slope * Math.Tan(angle);
        double contactX;
        double lift;
        if (Math.Abs(sine) < 1.0 && distance / Math.Sqrt(1.0 - sine * sine) <= Tolerance)
        {
            contactX = sine * distance / Math.Sqrt(1.0 - sine * sine);
            lift = Math.Sqrt(contactX * contactX + distance * distance) * cotangent;
        }
        else
        {
            // The rim's two points over the edge; the one up the edge's slope is the higher.
            double half = Math.Sqrt(Math.Max(0.0, Tolerance * Tolerance - distance * distance));
            contactX = slope >= 0.0 ? half : -half;
            lift = Margin;
        }
        double contactZ = start.Z + (contactX - start.X) * slope;
        return new ValueTuple<double, double>(contactX, contactZ - lift);
    }
}
