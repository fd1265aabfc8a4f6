using System.Collections.Generic;

/// <summary>Small helpers over lists: reversing a range in place, padding to a count, and a comparer of index pairs.</summary>
internal static class ArrayHelper
{
    /// <summary>Reverses the items from <paramref name="start"/> up to (not including) <paramref name="end"/> in place.</summary>
    public static void ReverseRange<T>(int start, int end, List<T> items)
    {
        items.Reverse(start, end - start);
    }

    /// <summary>Pads the list with <paramref name="value"/> up to <paramref name="count"/> items (a longer list is cut to it).</summary>
    public static void Resize<T>(List<T> items, int count, T value)
    {
        if (items.Count > count)
            items.RemoveRange(count, items.Count - count);
        while (items.Count < count)
            items.Add(value);
    }

    /// <summary>
    /// Compares pairs of indices by both items in order, so (a, b) and (b, a) are distinct keys;
    /// the hash puts the first item <c>shift</c> bits above the second.
    /// </summary>
    public sealed class TupleComparer : IEqualityComparer<(uint, uint)>
    {
        private readonly int shift;

        public TupleComparer(int shift)
        {
            this.shift = shift;
        }

        public bool Equals((uint, uint) x, (uint, uint) y) => x.Item1 == y.Item1 && x.Item2 == y.Item2;

        public int GetHashCode((uint, uint) obj) => (int)((obj.Item1 << shift) ^ obj.Item2);
    }
}
