using System;

/// <summary>
/// The growable storage under the index views (Slice, and through BitBuffer the ElementCollector):
/// an array whose slots are written by absolute position; a write past the end grows it.
/// </summary>
internal class ChunkStore<T>
{
    private T[] items;

    public ChunkStore()
    {
        items = new T[0];
    }

    public ChunkStore(uint size)
    {
        items = new T[size];
    }

    public ChunkStore(uint size, T value)
    {
        items = new T[size];
        for (int index = 0; index < items.Length; index++)
            items[index] = value;
    }

    public T this[uint index]
    {
        get { return items[index]; }
        set { items[index] = value; }
    }

    /// <summary>The number of slots allocated.</summary>
    public uint Length()
    {
        return (uint)items.Length;
    }

    /// <summary>The number of slots that can be written without growing.</summary>
    public uint Capacity()
    {
        return (uint)items.Length;
    }

    /// <summary>Sets the slot at position, which must exist.</summary>
    public void SetAt(uint position, T value)
    {
        items[position] = value;
    }

    /// <summary>
    /// Writes the values from position on, growing to twice the needed size when they do not fit;
    /// false when the storage cannot grow.
    /// </summary>
    public bool WriteAt(uint position, params T[] values)
    {
        ulong end = (ulong)position + (ulong)values.Length;
        if (end > (ulong)items.Length && !Reserve((uint)Math.Min(end, uint.MaxValue), position, 2u))
            return false;
        if (end > (ulong)items.Length)
            return false;
        for (int index = 0; index < values.Length; index++)
            items[position + index] = values[index];
        return true;
    }

    /// <summary>
    /// Makes room for size slots, keeping the first kept ones; a growth above 1 takes at least that
    /// many times the present size, so repeated appends are amortized. False when the memory is
    /// not there.
    /// </summary>
    public bool Reserve(uint size, uint kept, uint growth)
    {
        if (size <= items.Length)
            return true;
        ulong wanted = Math.Max((ulong)size, (ulong)items.Length * Math.Max(growth, 1u));
        wanted = Math.Min(wanted, (ulong)int.MaxValue);
        if (wanted < size)
            return false;
        T[] grown;
        try
        {
            grown = new T[wanted];
        }
        catch (OutOfMemoryException)
        {
            return false;
        }
        Array.Copy(items, grown, Math.Min(kept, (uint)items.Length));
        items = grown;
        return true;
    }
}
