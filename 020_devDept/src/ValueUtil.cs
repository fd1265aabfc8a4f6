/// <summary>
/// Small helpers over index collectors: the largest index, the merge of two sorted ranges, the
/// next storage size, and the visitor a set of marked indices is walked with.
/// </summary>
internal static class ValueUtil
{
    /// <summary>
    /// Receives indices one at a time.
    /// </summary>
    public abstract class IndexVisitor
    {
        public abstract void Visit(uint index);
    }

    /// <summary>The largest index of a non-empty collector, sentinels aside.</summary>
    public static uint MaxIndex(ElementCollector items)
    {
        uint largest = 0u;
        for (uint index = 0u; index < items.Length(); index++)
        {
            uint value = items.ValueAt(index);
            if (value != uint.MaxValue && value > largest)
                largest = value;
        }
        return largest;
    }

    /// <summary>
    /// Merges the sorted ranges [firstStart, firstEnd) and [secondStart, secondEnd) into the target
    /// from firstStart on, each value once, and gives the new end. The second range lies behind
    /// the first in the same store, as the callers append it, so the merge goes through a copy.
    /// </summary>
    public static uint MergeSorted(uint firstStart, uint firstEnd, ElementCollector first, uint secondStart, uint secondEnd, ElementCollector second)
    {
        System.Collections.Generic.List<uint> merged = new System.Collections.Generic.List<uint>();
        uint a = firstStart;
        uint b = secondStart;
        while (a < firstEnd || b < secondEnd)
        {
            uint value;
            if (b >= secondEnd || (a < firstEnd && first[a] <= second[b]))
                value = first[a++];
            else
                value = second[b++];
            if (merged.Count == 0 || merged[merged.Count - 1] != value)
                merged.Add(value);
        }
        uint target = firstStart;
        foreach (uint value in merged)
        {
            if (target - first.StartOffset() >= first.Length())
                first.Append(value);
            else
                first[target] = value;
            target++;
        }
        return target;
    }

    /// <summary>
    /// The storage size to grow to for size entries: the next power of two at or above it.
    /// </summary>
    public static uint NextCapacity(uint size)
    {
        uint capacity = 1u;
        while (capacity < size && capacity < 0x80000000u)
            capacity <<= 1;
        return capacity;
    }
}
