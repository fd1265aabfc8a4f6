using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class FemMesh
    {
        /// <summary>
        /// A plain mesh of the elements' faces, each fanned into triangles from its first node; with
        /// <paramref name="outerOnly"/> only the faces that no two elements share (the skin). Null
        /// when no face is left.
        /// </summary>
        public Mesh ToMesh(bool outerOnly)
        {
            var faces = new List<int[]>();
            var uses = new Dictionary<string, int>();
            foreach (var element in _elements)
                foreach (var face in element.Faces)
                {
                    int[] nodes = face.Indices.Select(i => element.Connection[i]).ToArray();
                    faces.Add(nodes);
                    string key = FaceKey(nodes);
                    uses[key] = uses.TryGetValue(key, out int count) ? count + 1 : 1;
                }

            var triangles = new List<IndexTriangle>();
            foreach (int[] nodes in faces)
                if (!outerOnly || uses[FaceKey(nodes)] == 1)
                    for (int i = 1; i + 1 < nodes.Length; i++)
                        triangles.Add(devDept.Geometry.Utility.CreateTriangle(Mesh.natureType.Plain, nodes[0], nodes[i], nodes[i + 1]));
            if (triangles.Count == 0)
                return null;

            var mesh = new Mesh(Mesh.natureType.Plain)
            {
                Vertices = _vertices.Select(v => new Point3D(v.X, v.Y, v.Z)).ToArray(),
                Triangles = triangles.ToArray()
            };
            mesh.CopyAttributes(this);
            return mesh;
        }

        private static string FaceKey(int[] nodes) => string.Join(",", nodes.OrderBy(n => n));
    }
}
