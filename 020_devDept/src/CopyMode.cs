/// <summary>
/// View of count doubles starting at offset into a ChunkStore of doubles, the double counterpart
/// of ElementCollector: copies and slices share the store, so writes through one are visible
/// through all. CoordinateFrame keeps a mesh's point coordinates in one.
/// </summary>
internal class CopyMode
{
    private uint count;

    private uint offset;

    private ChunkStore<double> store = new ChunkStore<double>();

    public CopyMode()
    {
    }

    public CopyMode(uint size)
    {
        store = new ChunkStore<double>(size);
        count = System.Math.Min(size, store.Length());
    }

    /// <summary>
    /// A window of length values from start inside the other view; the store is shared.
    /// </summary>
    public CopyMode(CopyMode other, uint start, uint length)
    {
        store = other.store;
        offset = other.offset + start;
        count = length;
    }

    /// <summary>
    /// Index is relative to the view; the indexer below uses absolute store positions.
    /// </summary>
    public double ValueAt(uint index)
    {
        return store[offset + index];
    }

    public void SetAt(uint index, double value)
    {
        store.SetAt(offset + index, value);
    }

    public double this[uint index]
    {
        get { return store[index]; }
        set { store[index] = value; }
    }

    public virtual uint Length()
    {
        return count;
    }

    /// <summary>The same as Length.</summary>
    public uint GetCount()
    {
        return Length();
    }

    /// <summary>The same as Length.</summary>
    public uint GetLength()
    {
        return Length();
    }

    /// <summary>The value at index, read as the weight of the index-th entry.</summary>
    public double GetWeight(uint index)
    {
        return ValueAt(index);
    }

    public bool IsEmpty()
    {
        return Length() == 0u;
    }

    /// <summary>The same as IsEmpty.</summary>
    public bool HasNoValues()
    {
        return IsEmpty();
    }

    public uint StartOffset()
    {
        return offset;
    }

    public uint EndOffset()
    {
        return offset + count;
    }

    /// <summary>The absolute position of the first value.</summary>
    public uint FirstIndex()
    {
        return offset;
    }

    /// <summary>The absolute position of the last value.</summary>
    public uint LastIndex()
    {
        return offset + count - 1u;
    }

    public uint Available()
    {
        return store.Capacity();
    }

    public virtual void Clear()
    {
        count = 0u;
    }

    /// <summary>
    /// Detaches from the shared store by adopting a fresh empty one.
    /// </summary>
    public virtual void Reset()
    {
        store = new ChunkStore<double>();
        offset = 0u;
        count = 0u;
    }

    /// <summary>
    /// Makes room for size values; whether the room is now there.
    /// </summary>
    public bool EnsureCapacity(uint size, uint growth)
    {
        if (size > Available())
            store.Reserve(offset + size, offset + count, growth);
        return Available() >= size;
    }

    /// <summary>
    /// Clamped to the capacity, so false when the store could not reach size.
    /// </summary>
    public bool Resize(uint size)
    {
        if (size > Available())
            EnsureCapacity(size, 1u);
        count = System.Math.Min(size, Available());
        return count == size;
    }

    /// <summary>The same as ResizeWithFill.</summary>
    public bool Resize(uint size, double filler)
    {
        return ResizeWithFill(size, filler);
    }

    /// <summary>
    /// Only the values beyond the previous length are set to filler.
    /// </summary>
    public bool ResizeWithFill(uint size, double filler)
    {
        uint oldCount = Length();
        bool result = Resize(size);
        for (uint index = oldCount; result && index < size; index++)
            SetAt(index, filler);
        return result;
    }

    public bool Append(double value)
    {
        bool added = store.WriteAt(offset + count, value);
        if (added)
            count++;
        return added;
    }

    public bool AppendPair(double first, double second)
    {
        bool added = store.WriteAt(offset + count, first, second);
        if (added)
            count += 2u;
        return added;
    }

    /// <summary>
    /// With copy, appends the other view's values; without, adopts its store and only bumps the
    /// length.
    /// </summary>
    public bool AppendCursor(CopyMode other, bool copy)
    {
        if (!copy)
        {
            store = other.store;
            count++;
            return true;
        }
        uint length = other.Length();
        if (!EnsureCapacity(count + length, 2u))
            return false;
        for (uint index = 0u; index < length; index++)
            Append(other.ValueAt(index));
        return true;
    }

    public CopyMode Slice(uint start, uint length)
    {
        return new CopyMode(this, start, length);
    }

    public override string ToString()
    {
        return $"{count}";
    }
}
