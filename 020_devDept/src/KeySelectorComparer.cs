/// <summary>
/// Orders T0 values by a key from keySelector, compared by the given comparer or by
/// Comparer&lt;T1&gt;.Default when none is passed. Nulls sort first: two nulls are equal, a null is
/// less than any non-null, and keySelector is never called on a null.
/// </summary>
internal sealed class KeySelectorComparer<T0, T1> : System.Collections.Generic.IComparer<T0>
{
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private readonly System.Func<T0, T1> keySelector;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private readonly System.Collections.Generic.IComparer<T1> comparer;

    public KeySelectorComparer(System.Func<T0, T1> keySelector)
      : this(keySelector, (System.Collections.Generic.IComparer<T1>?)null)
    {
    }

    public KeySelectorComparer(System.Func<T0, T1> keySelector, System.Collections.Generic.IComparer<T1> comparer)
    {
        this.comparer = comparer ?? System.Collections.Generic.Comparer<T1>.Default;
        this.keySelector = keySelector;
    }

    public int Compare(T0? x, T0? y)
    {
        if (x is null && y is null)
        {
            return 0;
        }
        if (x is null)
        {
            return -1;
        }
        if (y is null)
        {
            return 1;
        }
        return comparer.Compare(keySelector(x), keySelector(y));
    }
}
