using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>A point entity drawn with a size in pixels.</summary>
    [Serializable]
    public partial class Point : Entity
    {
        /// <summary>The size the point is drawn with, in pixels.</summary>
        public float Size { get; set; } = 1;

        public Point(Point3D position, float size = 1) : base(entityNatureType.Point)
        {
            _vertices = new[] { position };
            Size = size;
        }

        public Point(double x, double y, double z = 0, float size = 1) : this(new Point3D(x, y, z), size) { }

        protected Point(Point another) : base(another)
        {
            _vertices = new[] { (Point3D)another.Position.Clone() };
            Size = another.Size;
        }

        public Point3D Position { get => _vertices[0]; set => _vertices[0] = value; }

        public override object Clone() => new Point(this);
    }
}
