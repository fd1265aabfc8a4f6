using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Point
    {
        /// <summary>A point at the position on the plane.</summary>
        public Point(Plane plane, Point2D position, float size = 1) : this(plane.PointAt(position), size) { }
    }
}
