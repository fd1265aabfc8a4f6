/*
 * Builds the whole tree in the constructor, then answers nearest-triangle queries from it. Build
 * reorders the order array so that each node covers a contiguous run of it,
 * order[Start..Start+Count), and appends nodes to one list with the root at index 0.
 * FindNearestHit walks that list with a stack and skips any box that cannot beat the best squared
 * distance found so far.
 */
using System;
using System.Collections.Generic;
using devDept.Eyeshot.Triangulation;

/// <summary>
/// A tree of axis-aligned boxes over the triangles of a mesh, split at the middle of the longest
/// side, to find the triangle nearest to a point without measuring them all.
/// </summary>
internal sealed class BoundingVolumeHierarchy
{
    /// <summary>
    /// A range of four or fewer triangles becomes a leaf and is not split further.
    /// </summary>
    private const int LeafSize = 4;

    private readonly MeshNormalData mesh;
    private readonly int[] order;
    /// <summary>
    /// Left and Right are indices into this list, and -1 marks a leaf.
    /// </summary>
    private readonly List<Node> nodes = new List<Node>();

    private sealed class Node
    {
        public double MinX, MinY, MinZ, MaxX, MaxY, MaxZ;
        public int Start, Count, Left = -1, Right = -1;
    }

    public BoundingVolumeHierarchy(MeshNormalData mesh)
    {
        this.mesh = mesh;
        order = new int[mesh.TriangleCount];
        for (int i = 0; i < order.Length; i++)
            order[i] = i;
        // An empty mesh builds no nodes, so FindNearestHit returns its empty result straight away.
        if (order.Length > 0)
            Build(0, order.Length);
    }

    private int Build(int start, int count)
    {
        // The minima start at MaxValue and the maxima at MinValue, so the first corner read sets
        // both.
        var node = new Node { Start = start, Count = count, MinX = double.MaxValue, MinY = double.MaxValue, MinZ = double.MaxValue, MaxX = double.MinValue, MaxY = double.MinValue, MaxZ = double.MinValue };
        for (int i = start; i < start + count; i++)
            foreach (int v in Corners(order[i]))
            {
                node.MinX = Math.Min(node.MinX, mesh.VertexX[v]); node.MaxX = Math.Max(node.MaxX, mesh.VertexX[v]);
                node.MinY = Math.Min(node.MinY, mesh.VertexY[v]); node.MaxY = Math.Max(node.MaxY, mesh.VertexY[v]);
                node.MinZ = Math.Min(node.MinZ, mesh.VertexZ[v]); node.MaxZ = Math.Max(node.MaxZ, mesh.VertexZ[v]);
            }
        // The node is added before its children, so the root always gets index 0.
        int index = nodes.Count;
        nodes.Add(node);
        if (count <= LeafSize)
            return index;

        // the triangles' centroids sorted along the box's longest side, split in two halves
        double dx = node.MaxX - node.MinX, dy = node.MaxY - node.MinY, dz = node.MaxZ - node.MinZ;
        double[] axis = dx >= dy && dx >= dz ? mesh.VertexX : dy >= dz ? mesh.VertexY : mesh.VertexZ;
        Array.Sort(order, start, count, Comparer<int>.Create((a, b) => Centroid(a, axis).CompareTo(Centroid(b, axis))));
        // The right half takes the odd triangle: for a count of 9, the left gets 4 and the right
        // gets 5.
        int half = count / 2;
        node.Left = Build(start, half);
        node.Right = Build(start + half, count - half);
        return index;
    }

    private int[] Corners(int triangle) => new[] { mesh.TriangleV1[triangle], mesh.TriangleV2[triangle], mesh.TriangleV3[triangle] };

    /// <summary>
    /// This is the sum of the three coordinates, three times the centroid, which sorts in the same
    /// order.
    /// </summary>
    private double Centroid(int triangle, double[] coordinate) => coordinate[mesh.TriangleV1[triangle]] + coordinate[mesh.TriangleV2[triangle]] + coordinate[mesh.TriangleV3[triangle]];

    /// <summary>
    /// The triangle nearest to the point: its index (<see cref="MeasureSample.SampleCount"/>), its
    /// nearest feature (<see cref="MeasureSample.Extent"/>), the nearest point (<see cref="MeasureSample.Minimum"/>,
    /// <see cref="MeasureSample.Maximum"/>, <see cref="MeasureSample.Deviation"/>) and the squared distance (<see cref="MeasureSample.Mean"/>).
    /// </summary>
    public void FindNearestHit(double px, double py, double pz, out MeasureSample hit)
    {
        // Mean starts at MaxValue so the first triangle measured always replaces it; SampleCount
        // stays -1 only when nothing is measured.
        hit = new MeasureSample { Mean = double.MaxValue, SampleCount = -1 };
        if (nodes.Count == 0)
            return;

        var stack = new Stack<int>();
        stack.Push(0);
        while (stack.Count > 0)
        {
            Node node = nodes[stack.Pop()];
            // A box's squared distance is a lower bound for every triangle inside it, so a box no
            // nearer than the best hit can be skipped.
            if (BoxDistanceSquared(node, px, py, pz) >= hit.Mean)
                continue;
            if (node.Left < 0)
            {
                for (int i = node.Start; i < node.Start + node.Count; i++)
                {
                    int t = order[i];
                    int a = mesh.TriangleV1[t], b = mesh.TriangleV2[t], c = mesh.TriangleV3[t];
                    double d = MeshOffset.SquaredDistanceToTriangle(px, py, pz, mesh.VertexX[a], mesh.VertexY[a], mesh.VertexZ[a], mesh.VertexX[b], mesh.VertexY[b], mesh.VertexZ[b], mesh.VertexX[c], mesh.VertexY[c], mesh.VertexZ[c], out Bounds feature, out double x, out double y, out double z);
                    // The strict comparison keeps the earlier triangle when two are equally near.
                    if (d < hit.Mean)
                        hit = new MeasureSample { Mean = d, SampleCount = t, Extent = feature, Minimum = x, Maximum = y, Deviation = z };
                }
                continue;
            }
            // the nearer child last, so that it is searched first
            Node left = nodes[node.Left], right = nodes[node.Right];
            // On a tie the left child is searched first.
            bool leftFirst = BoxDistanceSquared(left, px, py, pz) <= BoxDistanceSquared(right, px, py, pz);
            stack.Push(leftFirst ? node.Right : node.Left);
            stack.Push(leftFirst ? node.Left : node.Right);
        }
    }

    private static double BoxDistanceSquared(Node node, double px, double py, double pz)
    {
        // Each axis gives zero inside the slab, otherwise the gap to the nearer face: for MinX 2,
        // MaxX 5 and px 7, dx is max(-5, 2, 0) = 2.
        double dx = Math.Max(Math.Max(node.MinX - px, px - node.MaxX), 0);
        double dy = Math.Max(Math.Max(node.MinY - py, py - node.MaxY), 0);
        double dz = Math.Max(Math.Max(node.MinZ - pz, pz - node.MaxZ), 0);
        return dx * dx + dy * dy + dz * dz;
    }
}
