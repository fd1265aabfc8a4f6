using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Ellipse
    {
        /// <summary>An ellipse on the plane about the center given in the plane's coordinates.</summary>
        public Ellipse(Plane plane, Point2D center, double radiusX, double radiusY) : this(plane, plane.PointAt(center), radiusX, radiusY) { }
    }
}
