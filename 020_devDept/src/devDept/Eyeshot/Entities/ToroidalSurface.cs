using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A torus: a circle of MinorRadius, its center MajorRadius from the axis, revolved about it.
    /// V is the angle on the minor circle from the outside.
    /// </summary>
    public partial class ToroidalSurface : SphericalSurface
    {
        public ToroidalSurface(Plane plane, double majorRadius, double minorRadius, Interval angle, Interval minorAngle)
        {
            MajorRadius = majorRadius;
            MinorRadius = minorRadius;
            Radius = minorRadius;
            Center = (Point3D)plane.Origin.Clone();
            Axis = (Vector3D)plane.AxisZ.Clone();
            Angle = new Interval(angle.Low, angle.High);
            var meridian = new Plane(plane.Origin, plane.AxisX, plane.AxisZ);
            Generatrix = new Arc(meridian, plane.Origin + plane.AxisX * majorRadius, minorRadius, minorAngle.Low, minorAngle.High);
            Build();
            SeamPlane = meridian;
        }

        protected ToroidalSurface(ToroidalSurface another)
            : base(another)
        {
            MajorRadius = another.MajorRadius;
            MinorRadius = another.MinorRadius;
        }

        public double MajorRadius { get; set; }

        public double MinorRadius { get; set; }

        /// <summary>
        /// The kind of a torus by its radii: a negative major radius gives the inner part of a
        /// self-crossing torus (lemon); a tube reaching the axis just (vortex) or across it (apple);
        /// else a tube clear of the axis (donut).
        /// </summary>
        public static torusType GetTorusType(double majorRadius, double minorRadius)
        {
            if (majorRadius < 0)
            {
                return torusType.Lemon;
            }
            double tolerance = 1e-9 * Math.Max(1, minorRadius);
            if (Math.Abs(majorRadius - minorRadius) <= tolerance)
            {
                return torusType.Vortex;
            }
            return majorRadius < minorRadius ? torusType.Apple : torusType.Donut;
        }

        /// <summary>
        /// A ring when the tube does not reach the axis, a vortex when it touches it, else an apple
        /// (its outer part) or a lemon (its inner part, a minor arc shorter than a half circle).
        /// </summary>
        public torusType Type
        {
            get
            {
                double difference = MajorRadius - MinorRadius;
                if (Math.Abs(difference) <= 1e-12 * Math.Max(MajorRadius, MinorRadius))
                {
                    return torusType.Vortex;
                }
                if (difference > 0)
                {
                    return torusType.Ring;
                }
                return Generatrix.Domain.Length < Math.PI ? torusType.Lemon : torusType.Apple;
            }
        }

        public override object Clone() => new ToroidalSurface(this);
    }
}
