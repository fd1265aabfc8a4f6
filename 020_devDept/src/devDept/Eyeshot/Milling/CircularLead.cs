/*
 * Models a lead as a quarter arc on a circle of the given radius centred radius units along Y;
 * Init picks which quarter it is before the base Init runs.
 */
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using static devDept.Eyeshot.Entities.Toolpath;
using System;

namespace devDept.Eyeshot.Milling
{
	public class CircularLead : Lead
	{
		private readonly Plane centerPlane;
		private readonly double radius;

		public CircularLead(double radius) : base()
		{
			centerPlane = Plane.XY;
			centerPlane.Translate(0, radius, 0);
			this.radius = radius;
			BuildAsLollipop(radius, 0);
		}

		public override void Init(double tolerance, bool leadIn)
		{
			// Lead-in spans π to 3π/2 and lead-out spans 3π/2 to 2π, so the two arcs meet at angle
			// 3π/2.
			if (leadIn)
				Motions = new Motion[] { new CircularMotion(centerPlane, radius, new Interval(Math.PI, 3 / 2.0 * Math.PI)) { Approach = approachType.Lead } };
			else
				Motions = new Motion[] { new CircularMotion(centerPlane, radius, new Interval(3 / 2.0 * Math.PI, 2 * Math.PI)) { Approach = approachType.Lead } };

			base.Init(tolerance, leadIn);
		}
	}
}
