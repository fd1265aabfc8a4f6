/*
 * Places a cylinder, an arc segment and a second cylinder using offsets of half y0 and half z0
 * divided by tan(d0), and sets Radius to the arc offset plus 10. With y0=2, z0=4 and d0=π/4,
 * Radius is 11.
 */
using System;

internal sealed class SectionLayout : ProfileBase
{
	public SectionLayout()
	{
	}

	public SectionLayout(double y0, double z0, double d0)
	{
		double x0;
		double y;
		double z;
		CollisionTester prV = new CylinderBound(y0, 1.0);
		CollisionTester prV2 = new ArcSegment(z0, d0, 10.0);
		CollisionTester prV3 = new CylinderBound(z0, 20.0);
		x0 = 0.0 - y0 / 2.0 / Math.Tan(d0);
		z = 0.0;
		y = z0 / 2.0 / Math.Tan(d0) + x0;
		AddProfile(prV, y0 / 2.0, z, 0.0);
		AddProfile(prV2, z0 / 2.0, y, x0);
		AddProfile(prV3, z0 / 2.0, z0 / 2.0 / Math.Tan(d0) + 20.0, y);
		Radius = z + y + 10.0;
	}
}
