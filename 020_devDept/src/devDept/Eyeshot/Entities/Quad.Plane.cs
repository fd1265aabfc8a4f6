using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Quad
    {
        /// <summary>A rectangle on the plane: its corner in plane coordinates, its width along the plane's X axis and its height along its Y axis.</summary>
        public Quad(Plane plane, double x, double y, double width, double height)
            : this(plane.PointAt(x, y), plane.PointAt(x + width, y), plane.PointAt(x + width, y + height), plane.PointAt(x, y + height))
        {
        }
    }
}
