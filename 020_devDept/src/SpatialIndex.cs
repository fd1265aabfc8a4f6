/*
 * Builds and queries a binary space-partitioning tree over items that each carry a six-value Box.
 * BuildTree recursively splits the items at the midpoint of whichever selected Box slot spans the
 * widest range. Items above the midpoint go to SecondChild and the rest to ThirdChild, and a list
 * stops splitting when it is no larger than MaxLeafSize or has near-zero spread. Query walks the
 * tree from Root, pruning one side of a node when the query box rules it out, and returns the
 * items of every leaf reached. An axis preset must be chosen before BuildTree, because
 * ComputeSplit reads axes[0].
 */
using System.Collections.Generic;
using System.Diagnostics;

/// <summary>
/// A spatial index that splits items along a selectable set of box axes.
/// </summary>
internal sealed class SpatialIndex : SpatialItem
{
    #region Variables

    /// <summary>
    /// Largest item count still stored as a leaf. It defaults to 0, and then only a list with
    /// near-zero spread becomes a leaf.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    protected uint MaxLeafSize;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    protected SpatialNode<SpatialItem> Root;
    /// <summary>
    /// Box slots that ComputeSplit considers. The list is empty until a preset is chosen, and each
    /// preset clears it first.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    protected List<int> axes = new List<int>();

    #endregion

    #region Constructors

    public SpatialIndex()
    {
    }

    #endregion

    public void InitializeEmpty()
    {
    }

    /// <summary>
    /// A negative size wraps to a very large unsigned value, so the whole list becomes a single
    /// leaf.
    /// </summary>
    public void SetLeafSize(int size)
    {
        MaxLeafSize = (uint)size;
    }

    /// <summary>
    /// Slot indices into each item's six-value Box array. Each preset picks four of the six slots.
    /// </summary>
    public void UseFirstHalfAxes()
    {
        axes.Clear();
        axes.Add(0);
        axes.Add(1);
        axes.Add(2);
        axes.Add(3);
    }

    public void UseSecondHalfAxes()
    {
        axes.Clear();
        axes.Add(2);
        axes.Add(3);
        axes.Add(4);
        axes.Add(5);
    }

    public void UseAlternateAxes()
    {
        axes.Clear();
        axes.Add(0);
        axes.Add(1);
        axes.Add(4);
        axes.Add(5);
    }

    public void BuildTree(LinkedList<SpatialItem> items)
    {
        Root = BuildNode(items, 0, null);
    }

    public LinkedList<SpatialItem> Query(QueryBox box)
    {
        LinkedList<SpatialItem> found = new LinkedList<SpatialItem>();
        CollectNodes(found, box, Root);
        return found;
    }

    /// <summary>
    /// Widens the point by the tolerance on the first two coordinates. On the third it extends from
    /// the point upward by the radius only. Example: Z=5, radius=2 gives the range 5..7.
    /// </summary>
    public LinkedList<SpatialItem> QueryAround(CollisionTester tester, QueryPoint point)
    {
        double tolerance = tester.GetTolerance();
        QueryBox box = new QueryBox(point.X - tolerance, point.X + tolerance, point.Y - tolerance, point.Y + tolerance, point.Z, point.Z + tester.GetRadius());
        return Query(box);
    }

    protected SpatialNode<SpatialItem> BuildNode(LinkedList<SpatialItem> items, int depth, SpatialNode<SpatialItem> parent)
    {
        if (items.Count == 0)
        {
            return null;
        }

        SplitInfo split = ComputeSplit(items);
        // Midpoint of the widest slot. Example: values on that slot ranging from 2 to 10 give
        // width 8 and a split at 6.
        double splitValue = split.Min + split.Width / 2d;

        // Near-zero spread means every item has nearly the same value on the widest slot, so
        // splitting could not separate them and the list is stored as one leaf.
        if (items.Count <= MaxLeafSize || MathUtil.IsNearZero(split.Width))
        {
            return new SpatialNode<SpatialItem>(split.Axis, splitValue, parent, null, null, items, depth);
        }

        LinkedList<SpatialItem> lower = new LinkedList<SpatialItem>();
        LinkedList<SpatialItem> upper = new LinkedList<SpatialItem>();

        foreach (SpatialItem item in items)
        {
            // Items exactly on the split value go to the lower list. The largest value lies above
            // the midpoint and the smallest at or below it, so both lists get at least one item
            // whenever the spread is not near zero, and each recursion works on a shorter list.
            if (item.Box[(uint)split.Axis] > splitValue)
            {
                upper.AddLast(item);
            }
            else
            {
                lower.AddLast(item);
            }
        }

        SpatialNode<SpatialItem> node = new SpatialNode<SpatialItem>(split.Axis, splitValue, parent, null, null, null, depth);

        if (upper.Count > 0)
        {
            node.SecondChild = BuildNode(upper, depth + 1, node);
        }

        if (lower.Count > 0)
        {
            node.ThirdChild = BuildNode(lower, depth + 1, node);
        }

        lower.Clear();
        upper.Clear();

        return node;
    }

    /// <summary>
    /// Finds the minimum and maximum Box value of the items on each selected slot. It returns the
    /// slot with the largest range, together with that range and its minimum. Ties keep the slot
    /// listed first in axes. Example: with slots 0 to 3 and ranges 4, 10, 10, 2, slot 1 is chosen.
    /// </summary>
    protected SplitInfo ComputeSplit(LinkedList<SpatialItem> items)
    {
        List<double> max = new List<double>();
        List<double> min = new List<double>();

        // Six entries, so any slot number from 0 to 5 can be indexed directly; slots not in axes
        // keep 0 and are never read.
        for (int k = 0; k < 6; k++)
        {
            max.Add(0d);
            min.Add(0d);
        }

        if (items.Count == 0)
        {
            return null;
        }

        bool first = true;

        foreach (SpatialItem item in items)
        {
            foreach (int axis in axes)
            {
                double value = item.Box[(uint)axis];

                // The first item seeds both bounds, so the initial zeros never limit the result
                // when all values are negative or all are positive.
                if (first || max[axis] < value)
                {
                    max[axis] = value;
                }

                if (first || min[axis] > value)
                {
                    min[axis] = value;
                }
            }

            if (axes.Count > 0)
            {
                first = false;
            }
        }

        SplitInfo split = new SplitInfo(axes[0], max[axes[0]] - min[axes[0]], min[axes[0]]);

        for (int k = 1; k < axes.Count; k++)
        {
            int axis = axes[k];
            if (max[axis] - min[axis] > split.Width)
            {
                split = new SplitInfo(axis, max[axis] - min[axis], min[axis]);
            }
        }

        return split;
    }

    /// <summary>
    /// Depth-first walk that adds every item of each leaf reached without testing the items against
    /// the box, so results are candidates. At an inner node, the parity of node.Index selects a
    /// neighbouring box slot. For even Index, if node.Weight is greater than box[Index+1], only
    /// ThirdChild is visited. For odd Index, if Weight is less than box[Index-1], only SecondChild
    /// is visited. Otherwise both children are visited.
    /// </summary>
    protected void CollectNodes(LinkedList<SpatialItem> found, QueryBox box, SpatialNode<SpatialItem> node)
    {
        if (node == null)
        {
            return;
        }

        if (node.HasItems)
        {
            foreach (SpatialItem item in node.Items)
            {
                found.AddLast(item);
            }
            return;
        }

        if (node.Index % 2 == 0)
        {
            uint opposite = (uint)(node.Index + 1);
            if (node.Weight > box[opposite])
            {
                CollectNodes(found, box, node.ThirdChild);
                return;
            }
        }
        else
        {
            uint opposite = (uint)(node.Index - 1);
            if (node.Weight < box[opposite])
            {
                CollectNodes(found, box, node.SecondChild);
                return;
            }
        }

        if (node.SecondChild != null)
        {
            CollectNodes(found, box, node.SecondChild);
        }

        if (node.ThirdChild != null)
        {
            CollectNodes(found, box, node.ThirdChild);
        }
    }
}
