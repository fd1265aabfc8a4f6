/*
 * View of count elements starting at offset inside a ChunkStore that can be shared: copies,
 * CopyFrom and Subslice share the store instead of copying elements, so writes through one view
 * show in the others. GetAt, Set, Fill and Append add the offset, while the indexer uses raw store
 * positions, which is why GetFirst and GetLast pass absolute indices. Capacity is the store's, and
 * growth goes through Reserve and Resize.
 */
using System;

internal sealed class Slice
{
    private uint count;

    private uint offset;

    private ChunkStore<EdgeKey> store = new ChunkStore<EdgeKey>();

    public Slice(Slice other)
    {
        store = other.store;
        count = other.count;
        offset = other.offset;
    }

    /// <summary>
    /// start is relative to the parent's offset: a parent at offset 4 with start 2 gives a view at
    /// store index 6.
    /// </summary>
    public Slice(Slice other, uint start, uint length)
    {
        store = other.store;
        count = length;
        offset = other.offset + start;
    }

    public Slice()
    {
        store = new ChunkStore<EdgeKey>();
        count = 0u;
        offset = 0u;
    }

    public Slice(uint size)
    {
        store = new ChunkStore<EdgeKey>(size);
        count = size;
        offset = 0u;
        // count is clamped when the store came out shorter than requested.
        if (store.Length() < size)
        {
            count = store.Length();
        }
    }

    public Slice(uint size, EdgeKey value)
    {
        store = new ChunkStore<EdgeKey>(size, value);
        count = size;
        offset = 0u;
        if (store.Length() < size)
        {
            count = store.Length();
        }
    }

    public void Set(uint index, EdgeKey value)
    {
        store.SetAt(index + offset, value);
    }

    public uint GetOffset()
    {
        return offset;
    }

    public uint GetStartIndex()
    {
        return offset;
    }

    public uint GetFirstIndex()
    {
        return GetStartIndex();
    }

    public uint GetEndIndex()
    {
        // Exclusive end in store positions: offset 4 and count 3 gives 7, so GetLast reads
        // store[6].
        return offset + count;
    }

    public uint GetEndPosition()
    {
        return GetEndIndex();
    }

    /// <summary>
    /// Writes at indices 0..count-1 of this slice, adding the offset.
    /// </summary>
    public EdgeKey Fill(EdgeKey value)
    {
        for (uint index = 0u; index < GetCount(); index++)
        {
            store.WriteAt(index + offset, value);
        }
        return value;
    }

    public Slice Fill(Slice other)
    {
        CopyFrom(other);
        return this;
    }

    public void CopyFrom(Slice other)
    {
        store = other.store;
        offset = other.offset;
        count = other.count;
    }

    /// <summary>
    /// Returns true at once for the same object. Otherwise the slice is cleared, resized to other's
    /// count and filled element by element, and it returns false when Resize falls short.
    /// </summary>
    public bool TryAssign(Slice other)
    {
        bool result = true;
        if (this == other)
        {
            return result;
        }
        if (store == other.store)
        {
            CopyFrom(other);
        }
        Clear();
        if (!other.IsEmpty())
        {
            result = Resize(other.GetCount());
            if (result)
            {
                for (uint index = 0u; index < other.GetCount(); index++)
                {
                    Set(index, other.GetAt(index));
                }
            }
        }
        return result;
    }

    public EdgeKey GetAt(uint index)
    {
        if (offset != 0)
        {
            return store[offset + index];
        }
        return store[index];
    }

    public EdgeKey GetFirst()
    {
        return this[GetStartIndex()];
    }

    /// <summary>
    /// Requires a non-empty slice; at offset 0 the uint subtraction would wrap.
    /// </summary>
    public EdgeKey GetLast()
    {
        return this[GetEndIndex() - 1];
    }

    public uint GetLength()
    {
        return count;
    }

    public uint GetCount()
    {
        return count;
    }

    public bool IsEmpty()
    {
        return GetCount() == 0;
    }

    public uint Capacity()
    {
        return store.Capacity();
    }

    /// <summary>
    /// count grows only when the store reports a successful write, so a failed append leaves count
    /// unchanged.
    /// </summary>
    public bool Append(EdgeKey value)
    {
        bool added = store.WriteAt(offset + count, value);
        if (added)
        {
            count++;
        }
        return added;
    }

    public bool Append(EdgeKey first, EdgeKey second)
    {
        bool added = store.WriteAt(offset + count, first, second);
        if (added)
        {
            count += 2u;
        }
        return added;
    }

    public bool Append(EdgeKey first, EdgeKey second, EdgeKey third)
    {
        bool added = store.WriteAt(offset + count, first, second, third);
        if (added)
        {
            count += 3u;
        }
        return added;
    }

    public bool Append(EdgeKey first, EdgeKey second, EdgeKey third, EdgeKey fourth)
    {
        bool added = store.WriteAt(offset + count, first, second, third, fourth);
        if (added)
        {
            count += 4u;
        }
        return added;
    }

    /// <summary>
    /// Reserves with growth 2 and fills the new tail with value; the result reflects only the
    /// reservation.
    /// </summary>
    public bool ExtendWith(EdgeKey value, uint extra)
    {
        bool reserved = Reserve(GetCount() + extra, 2u);
        if (reserved)
        {
            Resize(GetCount() + extra, value);
        }
        return reserved;
    }

    public bool Append(Slice other, bool patch)
    {
        if (!patch)
        {
            store = other.store;
            count++;
            return true;
        }
        return BitPatcher.eur(other, this);
    }

    public void DropLast()
    {
        if (count > 0)
        {
            count--;
        }
    }

    /// <summary>
    /// Removing as many elements as count or more empties the slice: count 3 minus 5 gives 0.
    /// </summary>
    public void DropLast(uint amount)
    {
        if (count > amount)
        {
            count -= amount;
        }
        else
        {
            count = 0u;
        }
    }

    /// <summary>
    /// Grows only when size exceeds capacity, passing the store the absolute end offset + size and
    /// the current end offset + count.
    /// </summary>
    public bool Reserve(uint size, uint growth)
    {
        if (size > Capacity())
        {
            store.Reserve(offset + size, offset + count, growth);
        }
        return Capacity() >= size;
    }

    public bool Resize(uint size)
    {
        if (size > Capacity())
        {
            _ = Reserve(size, 1u);
        }
        // count is capped by capacity: with capacity 8, a failed growth to 10 leaves count 8 and
        // returns false.
        count = Math.Min(size, Convert.ToUInt32(Capacity()));
        return count == size;
    }

    public bool Resize(uint size, EdgeKey value)
    {
        uint oldCount = GetCount();
        bool result = Resize(size);
        uint start = GetStartIndex();
        // Only the newly added positions, from the old end onward, receive value.
        if (result && size > oldCount)
        {
            ArrayCopier2.Fill(value, start + oldCount, this, size - oldCount);
        }
        return result;
    }

    public void Clear()
    {
        count = 0u;
    }

    public void Reset()
    {
        // Unlike Clear, this detaches from the shared store and resets the offset to 0.
        CopyFrom(new Slice());
    }

    public EdgeKey this[uint index]
    {
        get
        {
            return store[index];
        }
        set
        {
            store[index] = value;
        }
    }

    public Slice Subslice(uint start, uint length)
    {
        return new Slice(this, start, length);
    }

    protected ChunkStore<EdgeKey> GetStore()
    {
        return store;
    }

    public uint GetStoreOffset()
    {
        return offset;
    }

    public override string ToString()
    {
        return $"{count}";
    }
}
