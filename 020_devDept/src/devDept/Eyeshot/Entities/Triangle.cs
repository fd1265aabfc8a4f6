/*
 * Holds a triangle entity's three corners and the normal taken from their winding, and recomputes
 * that normal on each regeneration so it follows corners moved after construction. Copies clone
 * every corner and the normal, and the mesh conversion clones the corners again, so neither shares
 * points with the triangle.
 */
using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>A flat triangle given by its three corners.</summary>
    [Serializable]
    public partial class Triangle : Entity, IFace
    {
        public Triangle(Point3D p1, Point3D p2, Point3D p3) : base(entityNatureType.Polygon)
        {
            _vertices = new[] { p1, p2, p3 };
            Normal = new Vector3D(p1, p2, p3);
        }

        protected Triangle(Triangle another) : base(another)
        {
            // Each corner is cloned so that the copy and the original never share a point.
            _vertices = new Point3D[another._vertices.Length];
            for (int i = 0; i < _vertices.Length; i++)
                _vertices[i] = (Point3D)another._vertices[i].Clone();
            Normal = (Vector3D)another.Normal.Clone();
        }

        /// <summary>The normal of the triangle's plane, from the winding of its corners.</summary>
        public Vector3D Normal { get; private set; }

        public override void Regen(RegenParams data)
        {
            // The normal is recomputed before the base regeneration so that corners moved in place
            // give the new normal.
            Normal = new Vector3D(_vertices[0], _vertices[1], _vertices[2]);
            base.Regen(data);
        }

        /// <summary>A mesh of one triangle.</summary>
        public Mesh ConvertToMesh(double deviation = 0.0, double angle = 0.0, Mesh.natureType nature = Mesh.natureType.Smooth, bool weld = true)
        {
            var mesh = new Mesh(nature);
            mesh.Vertices = new[] { (Point3D)_vertices[0].Clone(), (Point3D)_vertices[1].Clone(), (Point3D)_vertices[2].Clone() };
            // Indices 0, 1, 2 keep the corners' order, so the mesh triangle winds like the entity.
            mesh.Triangles = new[] { Utility.CreateTriangle(nature, 0, 1, 2) };
            mesh.CopyAttributes(this);
            // The deviation argument becomes the tolerance of this regeneration.
            mesh.Regen(deviation);
            return mesh;
        }

        /// <summary>The triangle as one mesh.</summary>
        public Mesh[] GetTessellation() => new[] { ConvertToMesh() };

        public override object Clone() => new Triangle(this);
    }
}
