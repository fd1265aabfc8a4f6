using System;
using System.Collections.Generic;

internal static class NullMapExtensions
{
    /// <summary>
    /// The array without its null items (or without those <paramref name="isRemoved"/> picks, when
    /// given); <paramref name="map"/> tells where each old item went.
    /// </summary>
    internal static T[] RemoveNulls<T>(this T[] array, Func<T, bool> isRemoved, ref NullMap map) where T : class
    {
        var kept = new List<T>(array.Length);
        var newIndices = new int[array.Length];
        for (int i = 0; i < array.Length; i++)
        {
            if (array[i] == null || (isRemoved != null && isRemoved(array[i])))
            {
                newIndices[i] = -1;
                continue;
            }
            newIndices[i] = kept.Count;
            kept.Add(array[i]);
        }
        map = new NullMap(newIndices);
        return kept.ToArray();
    }
}
