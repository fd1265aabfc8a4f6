using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>A flat quadrilateral given by its four corners.</summary>
    [Serializable]
    public partial class Quad : Entity, IFace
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

        /// <summary>The quad as a mesh of two triangles, on its first and third corners (the deviation and angle change nothing).</summary>
        public Mesh ConvertToMesh(double deviation = 0.0, double angle = 0.0, Mesh.natureType nature = Mesh.natureType.Smooth, bool weld = true)
        {
            var mesh = new Mesh(nature);
            mesh.Vertices = new[] { (Point3D)_vertices[0].Clone(), (Point3D)_vertices[1].Clone(), (Point3D)_vertices[2].Clone(), (Point3D)_vertices[3].Clone() };
            mesh.Triangles = new[] { Utility.CreateTriangle(nature, 0, 1, 2), Utility.CreateTriangle(nature, 0, 2, 3) };
            mesh.CopyAttributes(this);
            mesh.Regen(deviation);
            return mesh;
        }

        /// <summary>The quad as one mesh.</summary>
        public Mesh[] GetTessellation() => new[] { ConvertToMesh() };

        public override object Clone() => new Quad(this);
    }
}
