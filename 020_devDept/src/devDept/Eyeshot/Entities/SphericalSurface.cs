using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A sphere: a half circle from the south to the north pole revolved about the axis. V is the
    /// latitude in radians.
    /// </summary>
    public partial class SphericalSurface : RevolvedSurface
    {
        public SphericalSurface(Plane plane, double radius, Interval angle, Interval latitude)
        {
            Radius = radius;
            Center = (Point3D)plane.Origin.Clone();
            Axis = (Vector3D)plane.AxisZ.Clone();
            Angle = new Interval(angle.Low, angle.High);
            var meridian = new Plane(plane.Origin, plane.AxisX, plane.AxisZ);
            Generatrix = new Arc(meridian, plane.Origin, radius, latitude.Low, latitude.High);
            Build();
            SeamPlane = meridian;
        }

        protected SphericalSurface(SphericalSurface another)
            : base(another)
        {
            Radius = another.Radius;
        }

        protected SphericalSurface()
        {
        }

        public double Radius { get; set; }

        public override object Clone() => new SphericalSurface(this);
    }
}
