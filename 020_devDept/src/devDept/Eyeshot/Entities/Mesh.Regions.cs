using System;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Mesh
    {
        /// <summary>
        /// Puts the largest triangles first (the order kept among triangles of the same area), so
        /// that the regions grown from them start from the best defined planes; the edge table, which
        /// indexes the triangles, is dropped when the order changes.
        /// </summary>
        internal void SortTriangles()
        {
            double[] areas = TriangleBuffer.Select(t => Vector3D.Cross(new Vector3D(_vertices[t.V1], _vertices[t.V2]), new Vector3D(_vertices[t.V1], _vertices[t.V3])).Length).ToArray();
            int[] order = Enumerable.Range(0, TriangleBuffer.Length).OrderByDescending(i => areas[i]).ToArray();
            if (order.Select((index, position) => index == position).All(same => same))
                return;
            TriangleBuffer = order.Select(i => TriangleBuffer[i]).ToArray();
            EdgeAdjacency = null;
        }

        /// <summary>
        /// The normal at each vertex: the average of the normals of the triangles round it, each
        /// counted once (unit) or, with <paramref name="areaWeighted"/>, by its area.
        /// </summary>
        internal static Vector3D[] ComputeAveragedNormals(Point3D[] vertices, IndexTriangle[] triangles, bool areaWeighted)
        {
            var normals = new Vector3D[vertices.Length];
            for (int i = 0; i < normals.Length; i++)
                normals[i] = new Vector3D(0, 0, 0);
            foreach (IndexTriangle t in triangles)
            {
                Vector3D n = Vector3D.Cross(new Vector3D(vertices[t.V1], vertices[t.V2]), new Vector3D(vertices[t.V1], vertices[t.V3]));
                if (!areaWeighted)
                    n.Normalize();
                foreach (int v in new[] { t.V1, t.V2, t.V3 })
                    normals[v] = new Vector3D(normals[v].X + n.X, normals[v].Y + n.Y, normals[v].Z + n.Z);
            }
            foreach (Vector3D n in normals)
                n.Normalize();
            return normals;
        }

        /// <summary>A copy of the mesh moved by minus <paramref name="offset"/> (its point at the offset brought to the origin).</summary>
        private Mesh CreateCenteredMesh(Vector3D offset)
        {
            var copy = (Mesh)Clone();
            copy.Translate(-offset.X, -offset.Y, -offset.Z);
            return copy;
        }

        /// <summary>
        /// Cuts the mesh by the plane: its triangles are split where the plane crosses them and, to
        /// trim, those in front of the plane (on its normal's side) are taken away with the vertices
        /// only they used.
        /// </summary>
        internal void CutCore(Plane plane, ClipMode mode)
        {
            SubdivideBy(plane);
            var kept = TriangleBuffer.Where(t =>
            {
                Point3D a = _vertices[t.V1], b = _vertices[t.V2], c = _vertices[t.V3];
                return plane.DistanceTo(new Point3D((a.X + b.X + c.X) / 3, (a.Y + b.Y + c.Y) / 3, (a.Z + b.Z + c.Z) / 3)) <= 0;
            }).ToArray();
            int[] map = Enumerable.Repeat(-1, _vertices.Length).ToArray();
            var vertices = new System.Collections.Generic.List<Point3D>();
            foreach (IndexTriangle t in kept)
                foreach (int v in new[] { t.V1, t.V2, t.V3 })
                    if (map[v] < 0)
                    {
                        map[v] = vertices.Count;
                        vertices.Add(_vertices[v]);
                    }
            foreach (IndexTriangle t in kept)
            {
                t.V1 = map[t.V1];
                t.V2 = map[t.V2];
                t.V3 = map[t.V3];
            }
            _vertices = vertices.ToArray();
            TriangleBuffer = kept;
            EdgeAdjacency = null;
            RegenMode = regenType.RegenAndCompile;
        }
    }
}
