using System;
using System.Collections.Generic;
using System.Threading;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot
{
    /// <summary>
    /// A spatial index over the triangles of a mesh: the bounding box is split in eight, again and
    /// again, until a box holds no more than the given number of triangles. It is built by
    /// <see cref="WorkUnit.DoWork()"/>.
    /// </summary>
    public partial class Octree : WorkUnit
    {
        private const int DefaultMaxTriangles = 64;
        private const int MaxDepth = 12;

        private readonly IList<Point3D> vertices;
        private readonly IList<IndexTriangle> triangles;
        private readonly int maxTriangles;
        private Node root;

        public Octree(Mesh mesh, int maxNumTriangles = 0)
        {
            vertices = mesh.Vertices;
            triangles = mesh.Triangles;
            maxTriangles = maxNumTriangles > 0 ? maxNumTriangles : DefaultMaxTriangles;
        }

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            var all = new List<int>(triangles.Count);
            double[] min = { double.MaxValue, double.MaxValue, double.MaxValue };
            double[] max = { double.MinValue, double.MinValue, double.MinValue };
            for (int i = 0; i < triangles.Count; i++)
            {
                all.Add(i);
                foreach (int v in triangles[i].ToArray())
                    for (int k = 0; k < 3; k++)
                    {
                        min[k] = Math.Min(min[k], vertices[v][k]);
                        max[k] = Math.Max(max[k], vertices[v][k]);
                    }
            }

            root = Build(all, min, max, 0);
            UpdateProgressTo100(string.Empty, progress);
        }

        /// <summary>The indices of the triangles that lie in a box crossed by the plane.</summary>
        internal List<int> GetTrianglesNear(PlaneEquation plane)
        {
            var result = new HashSet<int>();
            if (root != null)
                Collect(root, plane, result);
            var list = new List<int>(result);
            list.Sort();
            return list;
        }

        private Node Build(List<int> indices, double[] min, double[] max, int depth)
        {
            var node = new Node { Min = min, Max = max };
            if (indices.Count <= maxTriangles || depth >= MaxDepth)
            {
                node.Triangles = indices;
                return node;
            }

            double[] mid = { (min[0] + max[0]) / 2, (min[1] + max[1]) / 2, (min[2] + max[2]) / 2 };
            var parts = new List<int>[8];
            var boxes = new double[8][][];
            for (int c = 0; c < 8; c++)
            {
                parts[c] = new List<int>();
                boxes[c] = new double[2][];
                boxes[c][0] = new double[3];
                boxes[c][1] = new double[3];
                for (int k = 0; k < 3; k++)
                {
                    bool upper = (c & (1 << k)) != 0;
                    boxes[c][0][k] = upper ? mid[k] : min[k];
                    boxes[c][1][k] = upper ? max[k] : mid[k];
                }
            }

            // A triangle goes to every child box its own box touches.
            foreach (int t in indices)
            {
                double[] tMin = { double.MaxValue, double.MaxValue, double.MaxValue };
                double[] tMax = { double.MinValue, double.MinValue, double.MinValue };
                foreach (int v in triangles[t].ToArray())
                    for (int k = 0; k < 3; k++)
                    {
                        tMin[k] = Math.Min(tMin[k], vertices[v][k]);
                        tMax[k] = Math.Max(tMax[k], vertices[v][k]);
                    }
                for (int c = 0; c < 8; c++)
                {
                    bool overlaps = true;
                    for (int k = 0; k < 3 && overlaps; k++)
                        overlaps = tMin[k] <= boxes[c][1][k] && tMax[k] >= boxes[c][0][k];
                    if (overlaps)
                        parts[c].Add(t);
                }
            }

            node.Children = new Node[8];
            for (int c = 0; c < 8; c++)
                node.Children[c] = Build(parts[c], boxes[c][0], boxes[c][1], depth + 1);
            return node;
        }

        private static void Collect(Node node, PlaneEquation plane, HashSet<int> result)
        {
            // The box is crossed when its corners are not all on the same side of the plane.
            bool below = false, above = false;
            for (int c = 0; c < 8; c++)
            {
                double value = plane.ValueAt(new Point3D(
                    (c & 1) != 0 ? node.Max[0] : node.Min[0],
                    (c & 2) != 0 ? node.Max[1] : node.Min[1],
                    (c & 4) != 0 ? node.Max[2] : node.Min[2]));
                below |= value <= 0;
                above |= value >= 0;
            }
            if (!below || !above)
                return;

            if (node.Children == null)
            {
                result.UnionWith(node.Triangles);
                return;
            }

            foreach (var child in node.Children)
                Collect(child, plane, result);
        }

        private sealed partial class Node
        {
            public double[] Min, Max;
            public List<int> Triangles;
            public Node[] Children;
        }
    }
}
