using System;
using System.Collections.Generic;

/// <summary>
/// A packed, static R-tree of axis-aligned boxes of the plane: the spatial index of a bulge
/// polyline's segments or of a region's loops. Boxes are added with <see cref="Add"/> (an entry's
/// id is the order it was added in), the tree is built once with <see cref="Build"/>, then queried
/// with <see cref="Search"/>. The leaves are packed sort-tile-recursive, by the box centres, in
/// nodes of up to <see cref="NodeSize"/> entries.
/// </summary>
internal sealed class Graph
{
    private const int NodeSize = 16;

    private readonly List<double> minX;
    private readonly List<double> minY;
    private readonly List<double> maxX;
    private readonly List<double> maxY;
    private readonly List<uint> ids;

    /// <summary>Where each level of the tree ends in the node lists; the last level is the root.</summary>
    private readonly List<int> levelEnds = new List<int>();

    private int itemCount;

    private bool built;

    public Graph()
        : this(0u)
    {
    }

    /// <summary>An empty index that will hold <paramref name="count"/> boxes.</summary>
    public Graph(uint count)
    {
        int capacity = (int)Math.Min(count, int.MaxValue / 4);
        minX = new List<double>(capacity);
        minY = new List<double>(capacity);
        maxX = new List<double>(capacity);
        maxY = new List<double>(capacity);
        ids = new List<uint>(capacity);
    }

    /// <summary>Adds a box; its id is the number of boxes added before it.</summary>
    public void Add(double boxMinX, double boxMinY, double boxMaxX, double boxMaxY)
    {
        if (built)
            throw new InvalidOperationException();
        ids.Add((uint)itemCount);
        minX.Add(boxMinX);
        minY.Add(boxMinY);
        maxX.Add(boxMaxX);
        maxY.Add(boxMaxY);
        itemCount++;
    }

    /// <summary>Builds the tree over the boxes added.</summary>
    public void Build()
    {
        built = true;
        levelEnds.Clear();
        if (itemCount == 0)
            return;

        SortLeaves();
        levelEnds.Add(itemCount);
        int levelStart = 0;
        int levelEnd = itemCount;
        // Each level groups the nodes of the level below, NodeSize at a time, until one root is left.
        do
        {
            for (int first = levelStart; first < levelEnd; first += NodeSize)
            {
                int last = Math.Min(first + NodeSize, levelEnd);
                double x0 = double.PositiveInfinity, y0 = double.PositiveInfinity;
                double x1 = double.NegativeInfinity, y1 = double.NegativeInfinity;
                for (int i = first; i < last; i++)
                {
                    x0 = Math.Min(x0, minX[i]);
                    y0 = Math.Min(y0, minY[i]);
                    x1 = Math.Max(x1, maxX[i]);
                    y1 = Math.Max(y1, maxY[i]);
                }
                minX.Add(x0);
                minY.Add(y0);
                maxX.Add(x1);
                maxY.Add(y1);
                ids.Add((uint)first);
            }
            levelStart = levelEnd;
            levelEnd = minX.Count;
            levelEnds.Add(levelEnd);
        }
        while (levelEnd - levelStart > 1);
    }

    /// <summary>
    /// Orders the leaves in vertical slices by the centre's x, and each slice by the centre's y,
    /// so that consecutive leaves lie near one another.
    /// </summary>
    private void SortLeaves()
    {
        int[] order = new int[itemCount];
        for (int i = 0; i < itemCount; i++)
            order[i] = i;
        Array.Sort(order, (a, b) => (minX[a] + maxX[a]).CompareTo(minX[b] + maxX[b]));
        int leafNodes = (itemCount + NodeSize - 1) / NodeSize;
        int sliceSize = (int)Math.Ceiling(Math.Sqrt(leafNodes)) * NodeSize;
        for (int start = 0; start < itemCount; start += sliceSize)
        {
            int length = Math.Min(sliceSize, itemCount - start);
            Array.Sort(order, start, length, Comparer<int>.Create((a, b) => (minY[a] + maxY[a]).CompareTo(minY[b] + maxY[b])));
        }

        double[] x0 = new double[itemCount], y0 = new double[itemCount], x1 = new double[itemCount], y1 = new double[itemCount];
        uint[] sortedIds = new uint[itemCount];
        for (int i = 0; i < itemCount; i++)
        {
            x0[i] = minX[order[i]];
            y0[i] = minY[order[i]];
            x1[i] = maxX[order[i]];
            y1[i] = maxY[order[i]];
            sortedIds[i] = ids[order[i]];
        }
        for (int i = 0; i < itemCount; i++)
        {
            minX[i] = x0[i];
            minY[i] = y0[i];
            maxX[i] = x1[i];
            maxY[i] = y1[i];
            ids[i] = sortedIds[i];
        }
    }

    /// <summary>The least x of all the boxes.</summary>
    public double BoundsMinX() => Root(minX, double.PositiveInfinity);

    /// <summary>The least y of all the boxes.</summary>
    public double BoundsMinY() => Root(minY, double.PositiveInfinity);

    /// <summary>The greatest x of all the boxes.</summary>
    public double BoundsMaxX() => Root(maxX, double.NegativeInfinity);

    /// <summary>The greatest y of all the boxes.</summary>
    public double BoundsMaxY() => Root(maxY, double.NegativeInfinity);

    private double Root(List<double> values, double empty)
    {
        return built && itemCount > 0 ? values[values.Count - 1] : empty;
    }

    /// <summary>
    /// Puts into <paramref name="results"/> the ids of the boxes that overlap or touch the query
    /// box; <paramref name="stack"/> is the work list of nodes still to visit (cleared first).
    /// </summary>
    public void Search(double queryMinX, double queryMinY, double queryMaxX, double queryMaxY, List<uint> results, List<uint> stack)
    {
        if (!built || itemCount == 0)
            return;

        stack.Clear();
        int node = minX.Count - 1;
        int level = levelEnds.Count - 1;
        stack.Add((uint)node);
        stack.Add((uint)level);
        while (stack.Count > 0)
        {
            level = (int)stack[stack.Count - 1];
            node = (int)stack[stack.Count - 2];
            stack.RemoveRange(stack.Count - 2, 2);
            int end = Math.Min(node + NodeSize, levelEnds[level]);
            for (int position = node; position < end; position++)
            {
                if (queryMaxX < minX[position] || queryMaxY < minY[position] || queryMinX > maxX[position] || queryMinY > maxY[position])
                    continue;
                if (level == 0)
                {
                    results.Add(ids[position]);
                }
                else
                {
                    stack.Add(ids[position]);
                    stack.Add((uint)(level - 1));
                }
            }
        }
    }
}
