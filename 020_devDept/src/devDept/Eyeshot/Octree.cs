using System;
using System.Collections.Generic;
using System.Threading;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot
{
    /// <summary>
    /// A spatial index over the triangles of a mesh: the bounding box is split in eight, again and
    /// again, while a box holds more than the given number of triangles. A triangle stays in the
    /// smallest box that holds it whole. It is built by <see cref="WorkUnit.DoWork()"/>; the root's
    /// box may be set before, else it is the box of the mesh's vertices.
    /// </summary>
    public partial class Octree : WorkUnit
    {
        private const int DefaultMaxTriangles = 64;
        private const int MaxDepth = 12;

        private readonly Mesh mesh;
        private readonly int maxTriangles;

        public Octree(Mesh mesh, int maxNumTriangles = 0)
        {
            this.mesh = mesh;
            maxTriangles = maxNumTriangles > 0 ? maxNumTriangles : DefaultMaxTriangles;
            Root = new Octant(this);
        }

        /// <summary>The node whose box holds the whole mesh.</summary>
        internal Octant Root { get; }

        /// <summary>The mesh the tree indexes.</summary>
        internal Entity OriginalDataSource => mesh;

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            IList<Point3D> vertices = mesh.Vertices;
            IList<IndexTriangle> triangles = mesh.Triangles;
            var all = new List<int>(triangles.Count);
            var boxes = new double[triangles.Count][];
            double[] min = { double.MaxValue, double.MaxValue, double.MaxValue };
            double[] max = { double.MinValue, double.MinValue, double.MinValue };
            for (int i = 0; i < triangles.Count; i++)
            {
                all.Add(i);
                var box = new[] { double.MaxValue, double.MaxValue, double.MaxValue, double.MinValue, double.MinValue, double.MinValue };
                foreach (int v in triangles[i].ToArray())
                    for (int k = 0; k < 3; k++)
                    {
                        box[k] = Math.Min(box[k], vertices[v][k]);
                        box[k + 3] = Math.Max(box[k + 3], vertices[v][k]);
                    }
                boxes[i] = box;
                for (int k = 0; k < 3; k++)
                {
                    min[k] = Math.Min(min[k], box[k]);
                    max[k] = Math.Max(max[k], box[k + 3]);
                }
            }

            if (!Root.HasBoundingBox)
                Root.SetBoundingBox(new Point3D(min[0], min[1], min[2]), new Point3D(max[0], max[1], max[2]));

            Build(Root, all, boxes, 0);
            UpdateProgressTo100(string.Empty, progress);
        }

        /// <summary>The indices of the triangles that lie in a box crossed by the plane.</summary>
        internal List<int> GetTrianglesNear(PlaneEquation plane)
        {
            var result = new HashSet<int>();
            Collect(Root, plane, result);
            var list = new List<int>(result);
            list.Sort();
            return list;
        }

        private void Build(Octant node, List<int> indices, double[][] boxes, int depth)
        {
            node.GetBoudingBox(out Point3D min, out Point3D max);
            if (indices.Count <= maxTriangles || depth >= MaxDepth)
            {
                node.ElementsIndices = indices.ToArray();
                return;
            }

            Point3D mid = (min + max) / 2;
            var parts = new List<int>[8];
            var kept = new List<int>();
            for (int c = 0; c < 8; c++)
                parts[c] = new List<int>();

            // A triangle goes down to the octant that holds its box whole; one that crosses the
            // middle planes stays here.
            foreach (int t in indices)
            {
                double[] box = boxes[t];
                int c = 0;
                bool whole = true;
                for (int k = 0; k < 3 && whole; k++)
                {
                    if (box[k] >= mid[k])
                        c |= 1 << k;
                    else if (box[k + 3] > mid[k])
                        whole = false;
                }
                if (whole)
                    parts[c].Add(t);
                else
                    kept.Add(t);
            }

            node.ElementsIndices = kept.ToArray();
            if (kept.Count == indices.Count)
                return;

            node.Children = new QuadEntityDataNode[8];
            for (int c = 0; c < 8; c++)
            {
                var child = new Octant(this);
                child.SetBoundingBox(
                    new Point3D((c & 1) != 0 ? mid.X : min.X, (c & 2) != 0 ? mid.Y : min.Y, (c & 4) != 0 ? mid.Z : min.Z),
                    new Point3D((c & 1) != 0 ? max.X : mid.X, (c & 2) != 0 ? max.Y : mid.Y, (c & 4) != 0 ? max.Z : mid.Z));
                Build(child, parts[c], boxes, depth + 1);
                node.Children[c] = child;
            }
        }

        private static void Collect(Octant node, PlaneEquation plane, HashSet<int> result)
        {
            if (!node.HasBoundingBox)
                return;

            // The box is crossed when its corners are not all on the same side of the plane.
            node.GetBoudingBox(out Point3D min, out Point3D max);
            bool below = false, above = false;
            for (int c = 0; c < 8; c++)
            {
                double value = plane.ValueAt(new Point3D(
                    (c & 1) != 0 ? max.X : min.X,
                    (c & 2) != 0 ? max.Y : min.Y,
                    (c & 4) != 0 ? max.Z : min.Z));
                below |= value <= 0;
                above |= value >= 0;
            }
            if (!below || !above)
                return;

            result.UnionWith(node.ElementsIndices);
            if (node.HasChildren)
                foreach (Octant child in node.Children)
                    Collect(child, plane, result);
        }
    }
}
