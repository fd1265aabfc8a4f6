using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>A bar of a frame: a round rod of the given radius from one point to another.</summary>
    public partial class Bar : Entity
    {
        public Bar(Point3D startPoint, Point3D endPoint, double radius) : base(entityNatureType.Solid)
        {
            StartPoint = startPoint;
            EndPoint = endPoint;
            Radius = radius;
        }

        protected Bar(Bar another) : base(another)
        {
            StartPoint = (Point3D)another.StartPoint.Clone();
            EndPoint = (Point3D)another.EndPoint.Clone();
            Radius = another.Radius;
        }

        public Point3D StartPoint { get; set; }

        public Point3D EndPoint { get; set; }

        public double Radius { get; set; }

        /// <summary>The rod's side as a cylinder surface from the start point to the end point.</summary>
        public Surface ConvertToSurface()
        {
            Vector3D axis = new Vector3D(StartPoint, EndPoint);
            double length = axis.Length;
            axis.Normalize();
            Plane plane = new Plane(StartPoint, axis);
            return new CylindricalSurface(plane, Radius, new Interval(0, 2 * Math.PI), new Interval(0, length));
        }

        public override void TransformBy(Transformation transform)
        {
            StartPoint = transform * StartPoint;
            EndPoint = transform * EndPoint;
            base.TransformBy(transform);
        }

        public override object Clone() => new Bar(this);
    }
}
