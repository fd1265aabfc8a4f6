using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A cone: Radius at the plane's origin, growing with the height by tan(HalfAngle).
    /// </summary>
    public partial class ConicalSurface : CylindricalSurface
    {
        public ConicalSurface(Plane plane, double radius, double halfAngle, Interval angle, Interval height)
        {
            Radius = radius;
            HalfAngle = halfAngle;
            Center = (Point3D)plane.Origin.Clone();
            Axis = (Vector3D)plane.AxisZ.Clone();
            Angle = new Interval(angle.Low, angle.High);
            Generatrix = MakeGeneratrix(plane, height);
            Build();
            // V is the height along the axis.
            knotsV = new[] { height.Low, height.Low, height.High, height.High };
            Trimming = CreateTrimming(TrimmingMode.Natural);
            SeamPlane = new Plane(Center, (Vector3D)plane.AxisX.Clone(), Axis);
        }

        protected ConicalSurface(ConicalSurface another)
            : base(another)
        {
            HalfAngle = another.HalfAngle;
        }

        protected override ICurve MakeGeneratrix(Plane plane, Interval height)
        {
            double slope = Math.Tan(HalfAngle);
            Point3D bottom = plane.Origin + plane.AxisX * (Radius + height.Low * slope) + plane.AxisZ * height.Low;
            Point3D top = plane.Origin + plane.AxisX * (Radius + height.High * slope) + plane.AxisZ * height.High;
            return new Line(bottom, top);
        }

        /// <summary>The angle between the axis and the generatrix, in radians.</summary>
        public double HalfAngle { get; set; }

        /// <summary>The apex, where the radius would be zero.</summary>
        public Point3D Tip => Center - Axis * (Radius / Math.Tan(HalfAngle));

        public override object Clone() => new ConicalSurface(this);
    }
}
