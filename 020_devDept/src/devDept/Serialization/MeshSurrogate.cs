/*
 * Saves a mesh's nature, edge style, vertices and triangles with the base attributes, and rebuilds
 * a mesh from them.
 */
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Serialization
{
    /// <summary>The saved form of a mesh: its attributes, its nature and edge style, its vertices and triangles.</summary>
    public class MeshSurrogate : EntitySurrogate
    {
        public Mesh.natureType MeshNature;
        public Mesh.edgeStyleType EdgeStyle;
        public Point3D[] Vertices;
        public IndexTriangle[] Triangles;

        public MeshSurrogate(Mesh mesh) : base(mesh)
        {
        }

        public Mesh.natureType GetMeshNature() => MeshNature;

        public Mesh.edgeStyleType GetEdgeStyle() => EdgeStyle;

        protected override Entity ConvertToObject()
        {
            var mesh = new Mesh(this);
            CopyDataToObject(mesh);
            return mesh;
        }

        /// <summary>
        /// The base constructor runs this, and it keeps references to the mesh's own arrays.
        /// </summary>
        protected override void CopyDataFromObject(Entity entity)
        {
            base.CopyDataFromObject(entity);
            var mesh = (Mesh)entity;
            MeshNature = mesh.MeshNature;
            EdgeStyle = mesh.EdgeStyle;
            Vertices = mesh.Vertices;
            Triangles = mesh.Triangles;
        }

        protected override void CopyDataToObject(Entity entity)
        {
            base.CopyDataToObject(entity);
            var mesh = (Mesh)entity;
            // Points and triangles are cloned one by one, so meshes rebuilt from the same
            // surrogate share no geometry; both arrays must be non-null, since Select throws on
            // null.
            mesh.Vertices = Vertices.Select(p => (Point3D)p.Clone()).ToArray();
            mesh.Triangles = Triangles.Select(t => (IndexTriangle)t.Clone()).ToArray();
        }
    }
}
