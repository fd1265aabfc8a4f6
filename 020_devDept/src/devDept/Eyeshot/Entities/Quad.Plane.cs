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

        /// <summary>The quad's normal: the cross product of its diagonals, of unit length (null for a degenerate quad).</summary>
        public Vector3D Normal
        {
            get
            {
                if (_vertices == null || _vertices.Length < 4)
                    return null;
                Vector3D n = Vector3D.Cross(_vertices[2] - _vertices[0], _vertices[3] - _vertices[1]);
                if (n.Length < 1e-12)
                    return null;
                n.Normalize();
                return n;
            }
        }
    }
}
