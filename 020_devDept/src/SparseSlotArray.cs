/*
 * Stores fixed-size elements in the inherited CoordinateFrame buffer and records released slots so
 * Append can reuse them. freeList stacks released indices while freeFlags answers per index
 * whether it is released. ReleaseSlot, reached through MarkUsed, sets both, TakeFreeSlot pops from
 * freeList and clears the flag, and ClearFreeList empties both together. Compact moves live
 * elements down over released ones, writes each old index's new position into a remap collector,
 * and drops the free records.
 */
using System;
using System.Collections.Generic;

internal sealed class SparseSlotArray : CoordinateFrame
{
    #region private fields

    private uint elementSize;
    /// <summary>
    /// Indexed by slot; indices past its end count as not free.
    /// </summary>
    private List<bool> freeFlags = new List<bool>();
    private ElementCollector freeList = new ElementCollector();

    #endregion

    #region constructor

    public SparseSlotArray(uint elementSize)
    {
        this.elementSize = elementSize;
    }

    #endregion

    /// <summary>
    /// Takes over source's contents and element size and reserves flag capacity for its allocation;
    /// existing free records are kept.
    /// </summary>
    public void Attach(CoordinateFrame source, uint elementSize)
    {
        this.elementSize = elementSize;
        this.Assign(source);
        this.EnsureFlagCapacity(source.Allocated());
    }

    public uint ElementSize()
    {
        return this.elementSize;
    }

    public uint GetCapacity()
    {
        return base.Length();
    }

    public uint CountUsed()
    {
        return this.Count() - this.CountFree();
    }

    /// <summary>
    /// Delegates to ArrayOps2.CountWhere over the whole free list, passing the current Count;
    /// CountUsed subtracts this result from Count.
    /// </summary>
    public uint CountFree()
    {
        return ArrayOps2.CountWhere(this.freeList.StartOffset(), this.freeList.EndOffset(), this.freeList, StringTable.GetString(-1373330834), this.Count());
    }

    public bool Reserve(uint count)
    {
        return this.Reserve(this.elementSize, count);
    }

    public bool Reserve(uint elementSize, uint count)
    {
        // Only raises the flag list's capacity, not its length, before growing the buffer.
        this.EnsureFlagCapacity(count);
        return this.Grow(elementSize, count, 1u);
    }

    public override void Clear()
    {
        base.Clear();
        this.ClearFreeList();
    }

    public override void Reset()
    {
        base.Reset();
        this.ClearFreeList();
    }

    public void CopyFrom(SparseSlotArray source)
    {
        this.Assign(source);
        this.CopyFreeListFrom(source);
    }

    public void CloneFrom(SparseSlotArray source)
    {
        // Copying from itself would clear freeList before appending it to itself and lose the free
        // records.
        if (ReferenceEquals(source, this))
            return;

        this.CopyContents(source);
        this.CopyFreeListFrom(source);
    }

    public bool IsActive(uint index)
    {
        return index < this.Count() && !this.IsFree(index);
    }

    /// <summary>
    /// An index equal to Count appends, growing to max(8, 2 × Count) when the buffer is full, so 0
    /// becomes 8 and 20 becomes 40. A smaller index overwrites that slot in place.
    /// </summary>
    public bool WriteAt(uint index, double[] values)
    {
        uint count = this.Count();
        bool written = true;
        if (index == count)
        {
            if (index >= this.Allocated())
                this.Grow(this.elementSize, Math.Max(8u, 2u * count), 1u);

            written = this.SetCount(this.elementSize, count + 1u);
        }

        if (written)
            BitPatcher.Copy(0u, values, this.AddressOf(index), this, this.elementSize);

        return written;
    }

    /// <summary>
    /// Reuses a released slot when one is still below Count, otherwise appends; uint.MaxValue
    /// signals that the write failed.
    /// </summary>
    public uint Append(double[] values)
    {
        uint index = this.TakeFreeSlot();
        if (!this.WriteAt(index, values))
            index = uint.MaxValue;

        return index;
    }

    public void MarkUsed(uint index)
    {
        this.ReleaseSlot(index);
    }

    /// <summary>
    /// Fills the front with 0 to Count - 1, copies the free list after it and sorts that tail. It
    /// then keeps the front range as reduced by ArrayOps2.RemoveMatching against the tail, and
    /// resizes the result to that range.
    /// </summary>
    public ElementCollector Snapshot()
    {
        ElementCollector result = new ElementCollector(this.Count() + this.freeList.Length());
        uint split = result.StartOffset() + this.Count();
        ArrayOps2.FillSequence(result, 0u, split);
        ArrayOps2.CopyRange(this.freeList.StartOffset(), this.freeList.EndOffset(), this.freeList, split, result.Length(), result);
        ArrayOps2.SortRange(split, this.freeList.Length(), result);
        split = ArrayOps2.RemoveMatching(result.StartOffset(), split, result, split, split + this.freeList.Length(), result);
        result.Resize(split - result.StartOffset());
        return result;
    }

    /// <summary>
    /// Copies only the free list, not the elements or the flags.
    /// </summary>
    public ElementCollector Clone()
    {
        ElementCollector copy = new ElementCollector();
        copy.TryCopyFrom(this.freeList);
        return copy;
    }

    /// <summary>
    /// Fills remap with uint.MaxValue, then writes each kept slot's new index. When all slots are
    /// free the buffer is cleared and remap stays all uint.MaxValue.
    /// </summary>
    public uint Compact(ElementCollector remap)
    {
        uint count = this.Count();
        uint freeCount = this.CountFree();
        uint data = this.DataStart();

        remap.Clear();
        remap.ResizeWithFill(count, uint.MaxValue);

        if (freeCount == 0u)
        {
            ArrayOps2.FillSequence(remap, 0u, remap.Length());
            return count;
        }

        if (freeCount == count)
        {
            this.Clear();
            return 0u;
        }

        ArrayOps2.SortRange(this.freeList.StartOffset(), this.freeList.EndOffset(), this.freeList);
        // The sentinel lets the loop compare against the next free index without checking the
        // list's end.
        this.freeList.Append(uint.MaxValue);

        uint nextFree = this.freeList.StartOffset();
        uint target = remap.StartOffset();
        uint kept = 0u;
        for (uint index = 0u; index < count; index++, target++)
        {
            // For Count 5 and free indices {3, 1}, sorted to 1, 3, MAX: slots 0, 2, 4 move to 0,
            // 1, 2, so remap becomes 0, MAX, 1, MAX, 2 and 3 is returned.
            if (index < this.freeList.ValueAt(nextFree))
            {
                // Nothing is copied until the first gap, since earlier slots are already in place.
                if (kept < index)
                    BitPatcher.Copy(data + this.elementSize * index, this, data + this.elementSize * kept, this, this.elementSize);

                remap.SetAt(target, kept);
                kept++;
            }
            else
                nextFree++;
        }

        this.SetCount(this.elementSize, kept);
        this.ClearFreeList();
        return kept;
    }

    #region Non-public members

    private bool IsFree(uint index)
    {
        if (index >= this.freeFlags.Count)
            return false;

        return this.freeFlags[Convert.ToInt32(index)];
    }

    /// <summary>
    /// Extends the flag list with false up to index so the flag write stays in range.
    /// </summary>
    private void ReleaseSlot(uint index)
    {
        this.freeList.Append(index);

        while (this.freeFlags.Count <= index)
            this.freeFlags.Add(false);

        this.freeFlags[Convert.ToInt32(index)] = true;
    }

    private uint TakeFreeSlot()
    {
        uint count = this.Count();
        uint index = count;
        // Entries at or beyond Count are dropped as they are popped, so only a slot inside the
        // buffer is reused; with none left the next index is Count.
        while (!this.freeList.IsEmpty() && index >= count)
        {
            index = this.freeList.Last();
            this.freeList.Shrink();
        }

        if (index >= count)
            index = count;

        if (index < this.freeFlags.Count)
            this.freeFlags[Convert.ToInt32(index)] = false;

        return index;
    }

    private void ClearFreeList()
    {
        this.freeList.Clear();
        this.freeFlags.Clear();
    }

    private void CopyFreeListFrom(SparseSlotArray source)
    {
        this.freeList.Clear();
        this.freeList.AppendCursor(source.freeList, true);
        // A new list, so later flag changes on either array do not affect the other.
        this.freeFlags = new List<bool>(source.freeFlags);
    }

    private void EnsureFlagCapacity(uint count)
    {
        if (count > this.freeFlags.Capacity)
            this.freeFlags.Capacity = Convert.ToInt32(count);
    }

    #endregion
}
