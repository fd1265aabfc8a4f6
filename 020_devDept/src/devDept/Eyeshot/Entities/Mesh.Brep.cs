using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>What a solid's faces and its collision check do with meshes.</summary>
    public partial class Mesh
    {
        /// <summary>The edges computed from the triangles, kept until the triangles change (null to recompute).</summary>
        internal IndexLine[] EdgeCache;

        /// <summary>
        /// A copy of the mesh with the given nature, its vertices welded when weld is set. A mesh
        /// is its own tessellation, so deviation and angle change nothing.
        /// </summary>
        public Mesh ConvertToMesh(double deviation, double angle, natureType nature, bool weld)
        {
            var copy = new Mesh(nature)
            {
                Vertices = Vertices.Select(p => (Point3D)p.Clone()).ToArray(),
                Triangles = Triangles.Select(t => new IndexTriangle(t.V1, t.V2, t.V3)).ToArray()
            };
            if (weld)
                copy.Weld();
            return copy;
        }

        /// <summary>
        /// Joins the vertices that lie at one place (within a millionth of the box diagonal when
        /// byTolerance is set, else at the same coordinates), as along a surface's seam. With
        /// dropDegenerate the triangles that then have two equal corners go (at a cone's apex or
        /// a sphere's poles); unless keepUnused is set, the vertices no triangle uses go too.
        /// </summary>
        public void WeldVertices(bool keepUnused, bool dropDegenerate, bool byTolerance)
        {
            Point3D[] points = Vertices;
            double tolerance = 0;
            if (byTolerance && points.Length > 0)
            {
                Utility.BoundingBox(points, out Point3D min, out Point3D max);
                tolerance = new Size3D(min, max).Diagonal * 1e-6;
            }
            int[] map = new int[points.Length];
            var first = new Dictionary<(long, long, long), int>();
            for (int i = 0; i < points.Length; i++)
            {
                var key = tolerance > 0
                    ? ((long)System.Math.Round(points[i].X / tolerance), (long)System.Math.Round(points[i].Y / tolerance), (long)System.Math.Round(points[i].Z / tolerance))
                    : (System.BitConverter.DoubleToInt64Bits(points[i].X), System.BitConverter.DoubleToInt64Bits(points[i].Y), System.BitConverter.DoubleToInt64Bits(points[i].Z));
                if (!first.TryGetValue(key, out int j))
                    first.Add(key, j = i);
                map[i] = j;
            }
            Remap(map, dropDegenerate, keepUnused);
        }

        /// <summary>
        /// Joins each vertex of a free edge (an edge of one triangle only) with an earlier one of
        /// another free edge within tolerance, comparing every pair; triangles that collapse go,
        /// and so do the vertices no triangle uses.
        /// </summary>
        public void WeldFreeEdgesQuadratic(double tolerance)
        {
            var edgeCount = new Dictionary<(int, int), int>();
            foreach (IndexTriangle t in Triangles)
            {
                foreach ((int a, int b) in new[] { (t.V1, t.V2), (t.V2, t.V3), (t.V3, t.V1) })
                {
                    var key = a < b ? (a, b) : (b, a);
                    edgeCount[key] = edgeCount.TryGetValue(key, out int n) ? n + 1 : 1;
                }
            }
            var free = new SortedSet<int>();
            foreach (var pair in edgeCount.Where(e => e.Value == 1))
            {
                free.Add(pair.Key.Item1);
                free.Add(pair.Key.Item2);
            }
            Point3D[] points = Vertices;
            int[] map = Enumerable.Range(0, points.Length).ToArray();
            int[] freeVertices = free.ToArray();
            for (int i = 0; i < freeVertices.Length; i++)
            {
                int v = freeVertices[i];
                for (int k = 0; k < i; k++)
                {
                    int u = freeVertices[k];
                    if (map[u] == u && points[u].DistanceTo(points[v]) <= tolerance)
                    {
                        map[v] = u;
                        break;
                    }
                }
            }
            Remap(map, true, false);
        }

        /// <summary>Points the triangles at the mapped vertices, then drops collapsed triangles and unused vertices as asked.</summary>
        private void Remap(int[] map, bool dropDegenerate, bool keepUnused)
        {
            var triangles = new List<IndexTriangle>(Triangles.Length);
            foreach (IndexTriangle t in Triangles)
            {
                t.V1 = map[t.V1];
                t.V2 = map[t.V2];
                t.V3 = map[t.V3];
                if (!dropDegenerate || (t.V1 != t.V2 && t.V2 != t.V3 && t.V3 != t.V1))
                    triangles.Add(t);
            }
            Point3D[] points = Vertices;
            if (!keepUnused)
            {
                int[] compact = Enumerable.Repeat(-1, points.Length).ToArray();
                var kept = new List<Point3D>();
                foreach (IndexTriangle t in triangles)
                {
                    foreach (int v in new[] { t.V1, t.V2, t.V3 })
                    {
                        if (compact[v] < 0)
                        {
                            compact[v] = kept.Count;
                            kept.Add(points[v]);
                        }
                    }
                    t.V1 = compact[t.V1];
                    t.V2 = compact[t.V2];
                    t.V3 = compact[t.V3];
                }
                points = kept.ToArray();
            }
            Vertices = points;
            Triangles = triangles.ToArray();
            EdgeCache = null;
        }

        /// <summary>
        /// Takes one of the outline edges that leave the vertex (removing it, and the vertex once
        /// none is left): next is where it goes; false when none leaves it.
        /// </summary>
        private static bool TakeOutgoingEdge(Dictionary<int, List<int>> outgoing, int vertex, out int next)
        {
            next = -1;
            if (!outgoing.TryGetValue(vertex, out List<int> targets) || targets.Count == 0)
                return false;
            next = targets[targets.Count - 1];
            targets.RemoveAt(targets.Count - 1);
            if (targets.Count == 0)
                outgoing.Remove(vertex);
            return true;
        }

        /// <summary>The point dropped onto the plane.</summary>
        private static Point3D DropOntoPlane(Plane plane, Point3D point) => plane.PointAt(plane.Project(point));
    }
}
