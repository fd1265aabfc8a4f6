using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>A flat quadrilateral given by its four corners.</summary>
    [Serializable]
    public partial class Quad : Entity
    {
        public Quad(Point3D p1, Point3D p2, Point3D p3, Point3D p4) : base(entityNatureType.Polygon)
        {
            _vertices = new[] { p1, p2, p3, p4 };
        }

        protected Quad(Quad another) : base(another)
        {
            _vertices = new Point3D[another._vertices.Length];
            for (int i = 0; i < _vertices.Length; i++)
                _vertices[i] = (Point3D)another._vertices[i].Clone();
        }

        public override object Clone() => new Quad(this);
    }
}
