using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>A joint of a frame: a ball of the given radius centred on a point.</summary>
    public partial class Joint : Entity
    {
        public Joint(Point3D position, double radius) : base(entityNatureType.Solid)
        {
            Position = position;
            Radius = radius;
        }

        protected Joint(Joint another) : base(another)
        {
            Position = (Point3D)another.Position.Clone();
            Radius = another.Radius;
        }

        /// <summary>The centre of the ball.</summary>
        public Point3D Position { get; set; }

        public double Radius { get; set; }

        /// <summary>The ball as a sphere surface, its axis along Z.</summary>
        public Surface ConvertToSurface()
        {
            Plane plane = new Plane(Position, Vector3D.AxisZ);
            return new SphericalSurface(plane, Radius, new Interval(0, 2 * Math.PI), new Interval(-Math.PI / 2, Math.PI / 2));
        }

        public override void TransformBy(Transformation transform)
        {
            Position = transform * Position;
            base.TransformBy(transform);
        }

        public override object Clone() => new Joint(this);
    }
}
