using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot.Entities
{
    public partial class Mesh
    {
        public partial class FaceCollection
        {
            /// <summary>The document the faces' entity belongs to.</summary>
            internal Document Document { get; private set; }

            internal void SetDocument(Document document) => Document = document;
        }

        /// <summary>
        /// The triangles of the face the triangle given lies on: those reached from it across shared edges whose
        /// normals stay within the tolerance of its own (1 - cosine of the angle between them; a millionth for none).
        /// </summary>
        public List<int> GetFaceTriangles(int triangleIndex, double tolerance) => GetFaceTriangles(Vertices, Triangles, triangleIndex, tolerance);

        internal static List<int> GetFaceTriangles(Point3D[] vertices, IndexTriangle[] triangles, int triangleIndex, double tolerance)
        {
            var result = new List<int>();
            if (triangles == null || triangleIndex < 0 || triangleIndex >= triangles.Length)
                return result;
            if (tolerance <= 0)
                tolerance = 1e-6;
            var byEdge = new Dictionary<(int, int), List<int>>();
            for (int i = 0; i < triangles.Length; i++)
                foreach (var edge in TriangleEdges(triangles[i]))
                {
                    if (!byEdge.TryGetValue(edge, out List<int> list))
                        byEdge[edge] = list = new List<int>();
                    list.Add(i);
                }
            Vector3D seedNormal = Normal(vertices, triangles[triangleIndex]);
            var visited = new HashSet<int> { triangleIndex };
            var pending = new Queue<int>();
            pending.Enqueue(triangleIndex);
            while (pending.Count > 0)
            {
                int current = pending.Dequeue();
                result.Add(current);
                foreach (var edge in TriangleEdges(triangles[current]))
                    foreach (int next in byEdge[edge])
                        if (visited.Add(next) && 1 - Vector3D.Dot(seedNormal, Normal(vertices, triangles[next])) <= tolerance)
                            pending.Enqueue(next);
            }
            return result;
        }

        private static IEnumerable<(int, int)> TriangleEdges(IndexTriangle t)
        {
            yield return (Math.Min(t.V1, t.V2), Math.Max(t.V1, t.V2));
            yield return (Math.Min(t.V2, t.V3), Math.Max(t.V2, t.V3));
            yield return (Math.Min(t.V3, t.V1), Math.Max(t.V3, t.V1));
        }

        private static Vector3D Normal(Point3D[] vertices, IndexTriangle t)
        {
            Vector3D normal = Utility.TriangleNormal(vertices[t.V1], vertices[t.V2], vertices[t.V3]);
            normal.Normalize();
            return normal;
        }
    }

    public partial class Solid
    {
        /// <summary>The triangles of the face the triangle given lies on, numbered over the portions in turn (see <see cref="Mesh.GetFaceTriangles(int, double)"/>).</summary>
        public List<int> GetFaceTriangles(int triangleIndex, double tolerance)
        {
            Mesh mesh = ConvertToMesh(0, 0, Mesh.natureType.Plain);
            return Mesh.GetFaceTriangles(mesh.Vertices, mesh.Triangles, triangleIndex, tolerance);
        }

        /// <summary>Compiles a picked face's buffers for drawing it selected (the renderer's: the stand-in keeps none).</summary>
        public void CompileSelectedFace(RenderContextBase renderContext, Mesh.FaceElement faceData) { }
    }

    public partial class VectorView
    {
        /// <summary>The hidden-line segments of the view shown highlighted (by index).</summary>
        internal List<int> selectedHdlSegments = new List<int>();
    }

    /// <summary>The faces' ray pick, for every kind of face.</summary>
    internal static class FaceExtensions
    {
        /// <summary>
        /// The triangles of the faces the segment crosses, the nearest first (one a distance): a solid by its own
        /// faces, any other by its tessellation, each mesh a face.
        /// </summary>
        internal static IList<HitTriangle> FindClosestTriangle(this IFace face, Transformation transformation, Segment3D segment)
        {
            if (face is Brep brep)
                return brep.FindClosestTriangle(transformation, segment);
            var hits = new SortedList<double, HitTriangle>();
            Mesh[] meshes = face.GetTessellation();
            for (int i = 0; i < meshes.Length; i++)
            {
                double[] points = meshes[i].Vertices.SelectMany(p => new[] { p.X, p.Y, p.Z }).ToArray();
                int[] triangles = meshes[i].Triangles.SelectMany(t => new[] { t.V1, t.V2, t.V3 }).ToArray();
                foreach (KeyValuePair<double, HitTriangle> pair in Utility.FindClosestTriangle(transformation, segment, points, triangles))
                    hits[pair.Key] = new HitTriangle(pair.Value.IntersectionPoint, pair.Value.TriangleIndex, i, 0);
            }
            return hits.Values;
        }
    }
}
