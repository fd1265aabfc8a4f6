using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A solid made of closed triangle meshes, its <see cref="Portions"/>: what a mesh or a region
    /// becomes when it is converted to a solid, and what converts back to one mesh. (The solid
    /// modelling operations of the kernel are not part of this repository.)
    /// </summary>
    public partial class Solid : Entity, IFace
    {
        /// <summary>A piece of a solid's mesh whose vertex array is shared with the solid: only its first <see cref="VertexCount"/> vertices are its own.</summary>
        public partial class Portion : Mesh
        {
            public int VertexCount { get; set; }

            public Portion() { }

            /// <summary>A portion of the vertices and triangles (its own copies of the arrays).</summary>
            public Portion(IList<Point3D> vertices, IList<IndexTriangle> triangles) : base(vertices, triangles)
            {
                VertexCount = vertices.Count;
            }
        }

        /// <summary>The closed meshes the solid is made of.</summary>
        public IList<Portion> Portions { get; set; } = new Portion[0];

        public Solid() : base(entityNatureType.Solid) { }

        /// <summary>A solid of one portion: the mesh's vertices and triangles.</summary>
        public Solid(Mesh mesh) : this()
        {
            Portions = new[] { new Portion(mesh.Vertices.Select(p => (Point3D)p.Clone()).ToArray(), mesh.Triangles.Select(t => (IndexTriangle)t.Clone()).ToArray()) };
            CopyAttributes(mesh);
            CollectVertices();
        }

        protected Solid(Solid another) : base(another)
        {
            Portions = another.Portions.Select(p => new Portion(p.Vertices.Select(v => (Point3D)v.Clone()).ToArray(), p.Triangles.Select(t => (IndexTriangle)t.Clone()).ToArray())).ToArray();
            CollectVertices();
        }

        /// <summary><see cref="Entity.Vertices"/> are the portions' vertices, for the bounding box.</summary>
        private void CollectVertices() => _vertices = Portions.SelectMany(p => p.Vertices).ToArray();

        public override void Regen(RegenParams data)
        {
            foreach (var p in Portions) p.Regen(data);
            CollectVertices();
            base.Regen(data);
        }

        /// <summary>Transforms every portion (each vertex once).</summary>
        public override void TransformBy(Transformation transform)
        {
            foreach (var p in Portions) p.TransformBy(transform);
            CollectVertices();
            RegenMode = regenType.RegenAndCompile;
        }

        /// <summary>
        /// One mesh of all the portions, of the nature asked, welded when <paramref name="weld"/> is
        /// set. The solid is already tessellated, so the deviation and angle change nothing.
        /// </summary>
        public Mesh ConvertToMesh(double deviation, double angle, Mesh.natureType meshNature, bool weld = false)
        {
            var vertices = new List<Point3D>();
            var triangles = new List<IndexTriangle>();
            foreach (var p in Portions)
            {
                int offset = vertices.Count;
                vertices.AddRange(p.Vertices.Select(v => new Point3D(v.X, v.Y, v.Z)));
                triangles.AddRange(p.Triangles.Select(t => Utility.CreateTriangle(meshNature, t.V1 + offset, t.V2 + offset, t.V3 + offset)));
            }
            var mesh = new Mesh(vertices, triangles);
            mesh.SetNature(meshNature, Mesh.edgeStyleType.Sharp);
            if (weld) mesh.Weld();
            mesh.UpdateNormals();
            mesh.CopyAttributes(this);
            return mesh;
        }

        /// <summary>The portions as meshes (copies: the callers merge and move them).</summary>
        public Mesh[] GetTessellation() => Portions.Select(p => (Mesh)p.Clone()).ToArray();

        public override object Clone() => new Solid(this);
    }
}
