using System;
using System.Collections.Generic;

/// <summary>Small array and list edits shared by the trimming and topology code.</summary>
internal static class ArrayRangeRemover
{
    /// <summary>Removes <paramref name="count"/> items of the array from <paramref name="index"/> on.</summary>
    internal static void RemoveRange<T>(ref T[] array, int index, int count)
    {
        var result = new T[array.Length - count];
        Array.Copy(array, 0, result, 0, index);
        Array.Copy(array, index + count, result, index, array.Length - index - count);
        array = result;
    }

    internal static bool Contains<T>(List<T> list, T item) => list.Contains(item);

    internal static void Add<T>(List<T> list, T item) => list.Add(item);
}
