using System;
using System.Collections.Generic;

/// <summary>Comparers of items by a key read from each.</summary>
internal static class KeySelectors<T>
{
    /// <summary>Orders the items by the key, ascending.</summary>
    public static IComparer<T> ForKey<TKey>(Func<T, TKey> key) where TKey : IComparable<TKey>
    {
        return Comparer<T>.Create((a, b) => key(a).CompareTo(key(b)));
    }
}
