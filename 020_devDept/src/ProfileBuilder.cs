/// <summary>
/// The parameterless constructor adds nothing. The other builds three testers and adds each with
/// placement values derived from half of w1 and w2 and from alpha in radians, as Math.Cos and
/// Math.Tan require, then sets Radius to 30. For w1 = 4 and alpha = π/3, xPos = 1 and rSin = 2 −
/// √3.
/// </summary>
internal sealed class ProfileBuilder : ProfileBase
{
    public ProfileBuilder()
    {
    }

    public ProfileBuilder(double w1, double w2, double alpha)
    {
        CollisionTester dummyRect = new LineSegment(w1, 1);
        CollisionTester dummyHyper = new ArcSegment(w2, alpha, 10);
        CollisionTester dummyEllipse = new CylinderBound(w2, 20);

        double minorRadius = w2 / 2.0;
        double majorRadius = w1 / 2.0;

        double xPos = majorRadius * System.Math.Cos(alpha);

        double rSin = majorRadius - System.Math.Sqrt(majorRadius * majorRadius - xPos * xPos);

        double hNeg = -(xPos / System.Math.Tan(alpha) - rSin);

        double y = minorRadius / System.Math.Tan(alpha) + hNeg;
        double yP = y;
        AddProfile(dummyRect, xPos, rSin, 0);
        AddProfile(dummyHyper, minorRadius, y, hNeg);
        AddProfile(dummyEllipse, minorRadius, y + 20, yP);

        Radius = 30;
    }
}
