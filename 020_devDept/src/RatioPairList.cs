using System.Collections.Generic;

/// <summary>
/// One RatioPair per point of a mesh. Growing fills each new slot with a copy of the value given,
/// so the slots never share a pair.
/// </summary>
internal sealed class RatioPairList
{
    private readonly List<RatioPair> pairs = new List<RatioPair>();

    public RatioPairList()
    {
    }

    public RatioPair this[uint index]
    {
        get { return pairs[(int)index]; }
        set { pairs[(int)index] = value; }
    }

    public RatioPair GetAt(uint index)
    {
        return pairs[(int)index];
    }

    public void SetAt(uint index, RatioPair pair)
    {
        pairs[(int)index] = pair;
    }

    public uint Count()
    {
        return (uint)pairs.Count;
    }

    public void Clear()
    {
        pairs.Clear();
    }

    /// <summary>Makes room for count pairs; a growth above 1 takes at least that many times more.</summary>
    public void Reserve(uint count, uint growth)
    {
        if (count > pairs.Capacity)
            pairs.Capacity = (int)System.Math.Max(count, (uint)pairs.Capacity * System.Math.Max(growth, 1u));
    }

    /// <summary>
    /// Sizes the list to count pairs, the new ones copies of fill; false when they cannot be held.
    /// </summary>
    public bool Resize(uint count, RatioPair fill)
    {
        if (count > int.MaxValue)
            return false;
        if (count < pairs.Count)
            pairs.RemoveRange((int)count, pairs.Count - (int)count);
        while (pairs.Count < count)
        {
            RatioPair pair = new RatioPair(fill.Reference, fill.Primary);
            pair.Secondary = fill.Secondary;
            pairs.Add(pair);
        }
        return true;
    }

    /// <summary>
    /// Whether every point has its reference: some element corner, or a set one, at each.
    /// </summary>
    public bool IsComplete()
    {
        foreach (RatioPair pair in pairs)
        {
            if (pair.Reference <= 0f)
                return false;
        }
        return true;
    }
}
