/*
 * Index-array routines over ElementCollector buffers in which uint.MaxValue marks an absent entry:
 * dense renumbering, checking an offsets/items pair, transposing fixed-width rows and building
 * node adjacency. The int-returning routines clear their outputs first and return 0 on success and
 * -199 on failure. The three-argument BuildAdjacency chains the others. Rows are packed with
 * per-row start offsets, Transpose's outputs become column starts and values, and the CSR overload
 * walks both to list, per node, the other nodes that share a row with it.
 */
using System.Linq;

internal static partial class ConnectivityOps
{
    /// <summary>
    /// Renumbers indices in place by first appearance and records each distinct original value once
    /// in used; map is the old-to-new table sized max index + 1. Example: [5,2,5,7] becomes
    /// [0,1,0,2], used gets [5,2,7], and map[5]=0, map[2]=1, map[7]=2.
    /// </summary>
    public static int CompactIndices(ElementCollector indices, ElementCollector used, ElementCollector map, bool resetMap)
    {
        uint length = indices.Length();
        used.Clear();
        map.Clear();
        if (indices.IsEmpty())
        {
            return 0;
        }
        uint mapSize = ValueUtil.MaxIndex(indices) + 1;
        if (!map.Resize(mapSize))
        {
            return -199;
        }
        // Slots must read uint.MaxValue so the first visit to a value is detected; without
        // resetMap only the slots these indices will touch are cleared, which is all the pass
        // below reads.
        if (resetMap)
        {
            map.Fill(uint.MaxValue);
        }
        else
        {
            uint position = indices.StartOffset();
            uint mapStart = map.StartOffset();
            uint i = 0u;
            while (i < length)
            {
                uint value = indices.ValueAt(position);
                if (value != uint.MaxValue)
                {
                    uint slot = mapStart + value;
                    map.SetAt(slot, uint.MaxValue);
                }
                i++;
                position++;
            }
        }
        uint current = indices.StartOffset();
        uint mapOffset = map.StartOffset();
        uint k = 0u;
        uint next = 0u;
        while (k < length)
        {
            uint index = indices.ValueAt(current);
            if (index != uint.MaxValue)
            {
                uint target = mapOffset + index;
                if (map.ValueAt(target) == uint.MaxValue)
                {
                    used.Append(index);
                    map.SetAt(target, next);
                    next++;
                }
                indices.SetAt(current, map.ValueAt(target));
            }
            k++;
            current++;
        }
        // Each distinct index is appended once, so used must end with exactly next entries.
        if (used.Length() != next)
        {
            return -199;
        }
        return 0;
    }

    /// <summary>
    /// Checks that first can serve as an offsets array for second: non-decreasing and ending at
    /// second's length, e.g. [0,2,5] fits a second of length 5. An empty second accepts only an
    /// all-zero first.
    /// </summary>
    public static bool AreEquivalent(ElementCollector first, ElementCollector second)
    {
        if (first.IsEmpty())
        {
            return second.IsEmpty();
        }
        if (second.IsEmpty())
        {
            return ArrayCopier2.AllEqual(first, 0u);
        }
        if (!ArrayValidator.IsNonDecreasing(first))
        {
            return false;
        }
        if (first.Last() != second.Length())
        {
            return false;
        }
        return true;
    }

    public static int Transpose(MatrixView matrix, ElementCollector offsets, ElementCollector items, bool reset)
    {
        uint columns = matrix.ElementWidth();
        ElementCollector rowOffsets = new ElementCollector(matrix.ElementCount() + 1);
        ElementCollector values = new ElementCollector();
        offsets.Clear();
        items.Clear();
        if (matrix.IsEmpty())
        {
            offsets.ResizeWithFill(1u, 0u);
            return 0;
        }
        // Rows stored without gaps are used as they are; otherwise each row's first columns
        // entries are copied into a packed buffer while the source steps by the stride.
        if (columns == matrix.ElementStride())
        {
            values = matrix.AsList();
        }
        else
        {
            if (!values.Resize(columns * matrix.ElementCount()))
            {
                return -199;
            }
            uint start = matrix.StartOffset();
            uint target = values.StartOffset();
            uint row = 0u;
            while (row < matrix.ElementCount())
            {
                ArrayOps2.CopyRangeAdvancing(start, start + columns, (ElementCollector)matrix, ref target, values);
                row++;
                start += matrix.ElementStride();
            }
        }
        // rowOffsets becomes the start of each packed row, e.g. width 3 over 2 rows gives 0, 3, 6.
        ArrayOps2.FillSequence(rowOffsets, 0u, rowOffsets.Length());
        ArrayCopier2.MultiplyBy(columns, rowOffsets);
        return TransposeCore(rowOffsets, values, offsets, items, reset);
    }

    /// <summary>
    /// Two passes: the first only counts distinct neighbours per node to fill offsets, and the
    /// second repeats the identical walk to write them, so both walks must stay in step. For each
    /// node, every row in its column range is scanned and each non-sentinel entry other than the
    /// node is kept once.
    /// </summary>
    public static int BuildAdjacency(ElementCollector rowStarts, ElementCollector rowValues, ElementCollector columnStarts, ElementCollector columnValues, ElementCollector offsets, ElementCollector neighbours)
    {
        uint node = 0u;
        var marker = new ElementCollector();
        offsets.Clear();
        neighbours.Clear();
        if (rowValues.IsEmpty())
        {
            offsets.ResizeWithFill(1u, 0u);
            return 0;
        }
        uint nodeCount = columnStarts.Length() - 1;
        if (!offsets.Resize(nodeCount + 1))
        {
            return -199;
        }
        if (!marker.Resize(nodeCount))
        {
            offsets.Reset();
            return -199;
        }
        marker.Fill(uint.MaxValue);
        uint total = 0u;
        offsets.SetAt(0u, 0u);
        for (node = 0u; node < nodeCount; node++)
        {
            // marker holds, per neighbour, the last node that recorded it, so duplicates are
            // skipped without clearing between nodes, and marking the node itself excludes
            // self-loops. Example: rows {0,1,2} and {1,2,3} give node 1 the neighbours 0, 2, 3.
            marker.SetAt(node, node);
            uint first = columnStarts.ValueAt(node);
            uint last = columnStarts.ValueAt(node + 1);
            for (uint j = first; j < last; j++)
            {
                uint row = columnValues.ValueAt(j);
                // Row ranges are shifted by rowValues' start offset, while column ranges index
                // columnValues directly.
                uint start = rowValues.StartOffset() + rowStarts.ValueAt(row);
                uint end = rowValues.StartOffset() + rowStarts.ValueAt(row + 1);
                for (uint k = start; k < end; k++)
                {
                    uint neighbour = rowValues.ValueAt(k);
                    if (neighbour != uint.MaxValue && marker.ValueAt(neighbour) != node)
                    {
                        marker.SetAt(neighbour, node);
                        total++;
                    }
                }
            }
            offsets.SetAt(node + 1, total);
        }
        if (!neighbours.Resize(total))
        {
            offsets.Reset();
            return -199;
        }
        // Counter and markers are reset so the writing pass skips exactly what the counting pass
        // skipped.
        total = 0u;
        marker.Fill(uint.MaxValue);
        for (node = 0u; node < nodeCount; node++)
        {
            marker.SetAt(node, node);
            uint first = columnStarts.ValueAt(node);
            uint last = columnStarts.ValueAt(node + 1);
            for (uint j = first; j < last; j++)
            {
                uint row = columnValues.ValueAt(j);
                uint start = rowValues.StartOffset() + rowStarts.ValueAt(row);
                uint end = rowValues.StartOffset() + rowStarts.ValueAt(row + 1);
                for (uint k = start; k < end; k++)
                {
                    uint neighbour = rowValues.ValueAt(k);
                    if (neighbour != uint.MaxValue && marker.ValueAt(neighbour) != node)
                    {
                        marker.SetAt(neighbour, node);
                        neighbours.SetAt(total, neighbour);
                        total++;
                    }
                }
            }
        }
        return 0;
    }

    /// <summary>
    /// Packs the rows as Transpose does and hands them to the CSR overload with the given column
    /// structure.
    /// </summary>
    public static int BuildAdjacency(MatrixView matrix, ElementCollector columnStarts, ElementCollector columnValues, ElementCollector offsets, ElementCollector neighbours)
    {
        uint columns = matrix.ElementWidth();
        var rowOffsets = new ElementCollector(matrix.ElementCount() + 1);
        var values = new ElementCollector();
        offsets.Clear();
        neighbours.Clear();
        if (matrix.IsEmpty())
        {
            offsets.ResizeWithFill(1u, 0u);
            return 0;
        }
        if (columns == matrix.ElementStride())
        {
            values = matrix.AsList();
        }
        else
        {
            if (!values.Resize(columns * matrix.ElementCount()))
            {
                return -199;
            }
            uint start = matrix.StartOffset();
            uint target = values.StartOffset();
            uint row = 0u;
            while (row < matrix.ElementCount())
            {
                ArrayOps2.CopyRangeAdvancing(start, start + columns, (ElementCollector)matrix, ref target, values);
                row++;
                start += matrix.ElementStride();
            }
        }
        ArrayOps2.FillSequence(rowOffsets, 0u, rowOffsets.Length());
        ArrayCopier2.MultiplyBy(columns, rowOffsets);
        return BuildAdjacency(rowOffsets, values, columnStarts, columnValues, offsets, neighbours);
    }

    public static int BuildAdjacency(MatrixView matrix, ElementCollector offsets, ElementCollector neighbours)
    {
        ElementCollector columnStarts = new ElementCollector();
        ElementCollector columnValues = new ElementCollector();
        // A negative code from Transpose stops the chain and is returned unchanged.
        int result = Transpose(matrix, columnStarts, columnValues, true);
        if (result >= 0)
        {
            result = BuildAdjacency(matrix, columnStarts, columnValues, offsets, neighbours);
        }
        return result;
    }
}
