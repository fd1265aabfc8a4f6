using System;
using System.Collections.Generic;

/// <summary>
/// Small generic operations on values and index ranges that the mesh and numeric helpers share.
/// A range is given by absolute store positions [start, end) of a collector, as the callers walk
/// them.
/// </summary>
internal static class ArrayOps2
{
    /// <summary>
    /// Exchanges the two values.
    /// </summary>
    public static void plr<T>(ref T a, ref T b)
    {
        T swap = a;
        a = b;
        b = swap;
    }

    /// <summary>
    /// Counts the values of the range below limit. The key names the comparison under the string
    /// table; the callers count free slots below the slot count, so it is taken as "below".
    /// </summary>
    public static uint CountWhere(uint start, uint end, ElementCollector items, string comparison, uint limit)
    {
        uint count = 0u;
        for (uint position = start; position < end; position++)
        {
            if (items[position] < limit)
                count++;
        }
        return count;
    }

    /// <summary>
    /// Sets the first count values of the collector to first, first + 1, and so on.
    /// </summary>
    public static void FillSequence(ElementCollector items, uint first, uint count)
    {
        for (uint index = 0u; index < count; index++)
            items.SetAt(index, first + index);
    }

    /// <summary>
    /// Copies the source range to the target from targetStart on, no further than targetEnd.
    /// </summary>
    public static void CopyRange(uint start, uint end, ElementCollector source, uint targetStart, uint targetEnd, ElementCollector target)
    {
        for (uint position = start; position < end && targetStart < targetEnd; position++, targetStart++)
            target[targetStart] = source[position];
    }

    /// <summary>
    /// Copies the source range to the target from target on, leaving target past the last copied.
    /// </summary>
    public static void CopyRangeAdvancing(uint start, uint end, ElementCollector source, ref uint target, ElementCollector destination)
    {
        for (uint position = start; position < end; position++, target++)
            destination[target] = source[position];
    }

    /// <summary>Sorts the count values from start on, ascending.</summary>
    public static void SortRange(uint start, uint count, ElementCollector items)
    {
        SortBetween(start, start + count, items, Comparer<uint>.Default);
    }

    /// <summary>Sorts the range ascending.</summary>
    public static void SortBetween(uint start, uint end, ElementCollector items)
    {
        SortBetween(start, end, items, Comparer<uint>.Default);
    }

    /// <summary>Sorts the range by the comparer.</summary>
    public static void SortBetween(uint start, uint end, ElementCollector items, IComparer<uint> comparer)
    {
        if (end <= start)
            return;
        uint[] values = new uint[end - start];
        for (uint position = start; position < end; position++)
            values[position - start] = items[position];
        Array.Sort(values, comparer);
        for (uint position = start; position < end; position++)
            items[position] = values[position - start];
    }

    /// <summary>
    /// Drops from the sorted range [start, end) of items the values the sorted range
    /// [removeStart, removeEnd) of removed holds, closing the gaps; gives the new end.
    /// </summary>
    public static uint RemoveMatching(uint start, uint end, ElementCollector items, uint removeStart, uint removeEnd, ElementCollector removed)
    {
        uint target = start;
        uint next = removeStart;
        for (uint position = start; position < end; position++)
        {
            uint value = items[position];
            while (next < removeEnd && removed[next] < value)
                next++;
            if (next < removeEnd && removed[next] == value)
                continue;
            items[target++] = value;
        }
        return target;
    }

    /// <summary>
    /// The position of the first value in [start, end) equal to value, or end.
    /// </summary>
    public static int IndexOf(ElementCollector items, int start, int end, uint value)
    {
        for (int position = start; position < end; position++)
        {
            if (items[(uint)position] == value)
                return position;
        }
        return end;
    }

    /// <summary>
    /// Appends the range's values other than excluded to the target.
    /// </summary>
    public static void AppendExcept(uint start, uint end, ElementCollector source, ElementCollector target, uint excluded)
    {
        for (uint position = start; position < end; position++)
        {
            if (source[position] != excluded)
                target.Append(source[position]);
        }
    }

    /// <summary>
    /// Closes up runs of equal values in the range, keeping one of each; gives the new end.
    /// </summary>
    public static uint RemoveAdjacentDuplicates(uint start, uint end, ElementCollector items)
    {
        if (end <= start)
            return end;
        uint target = start + 1u;
        for (uint position = start + 1u; position < end; position++)
        {
            if (items[position] != items[target - 1u])
                items[target++] = items[position];
        }
        return target;
    }

    /// <summary>
    /// The position in the ascending range of the first value at or above value, the last position
    /// when all are below: the upper end of the span value falls in.
    /// </summary>
    public static uint FindSpan(uint start, uint end, CopyMode values, double value)
    {
        uint position = start;
        while (position + 1u < end && values[position] < value)
            position++;
        return position;
    }
}
