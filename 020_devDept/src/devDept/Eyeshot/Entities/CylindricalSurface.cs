using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A cylinder: a line parallel to the axis revolved about it. V is the height along the axis
    /// from the plane's origin.
    /// </summary>
    public partial class CylindricalSurface : RevolvedSurface
    {
        public CylindricalSurface(Plane plane, double radius, Interval angle, Interval height)
        {
            Radius = radius;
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

        protected CylindricalSurface(CylindricalSurface another)
            : base(another)
        {
            Radius = another.Radius;
        }

        protected CylindricalSurface()
        {
        }

        /// <summary>The generatrix at angle 0, with knots equal to the heights.</summary>
        protected virtual ICurve MakeGeneratrix(Plane plane, Interval height)
        {
            return new Line(plane.Origin + plane.AxisX * Radius + plane.AxisZ * height.Low, plane.Origin + plane.AxisX * Radius + plane.AxisZ * height.High);
        }

        public double Radius { get; set; }

        public override void TransformBy(Transformation transform)
        {
            base.TransformBy(transform);
            Radius = Generatrix is Line line ? Vector3D.Cross(new Vector3D(Center, line.StartPoint), Axis).Length : Radius;
        }

        public override object Clone() => new CylindricalSurface(this);
    }
}
