/// <summary>
/// The storage of unsigned integers under ElementCollector: the ChunkStore of uint under the names
/// the collector calls.
/// </summary>
internal sealed class BitBuffer : ChunkStore<uint>
{
    public BitBuffer()
    {
    }

    public BitBuffer(uint size)
        : base(size)
    {
    }

    public BitBuffer(uint size, uint value)
        : base(size, value)
    {
    }

    public uint GetCapacity()
    {
        return Length();
    }

    public uint GetMaxCapacity()
    {
        return Capacity();
    }

    public void Set(uint position, uint value)
    {
        SetAt(position, value);
    }

    public bool Put(uint position, params uint[] values)
    {
        return WriteAt(position, values);
    }

    public bool EnsureCapacity(uint size, uint kept, uint growth)
    {
        return Reserve(size, kept, growth);
    }

    /// <summary>
    /// Removes length values at offset, moving the ones after them down.
    /// </summary>
    public void Replace(uint offset, uint length)
    {
        uint capacity = GetCapacity();
        for (uint index = offset; index + length < capacity; index++)
            this[index] = this[index + length];
    }

    /// <summary>
    /// Writes the values of mode, rounded to integers, over the length slots at offset.
    /// </summary>
    public void ReplaceWithMode(uint offset, uint length, CopyMode mode)
    {
        for (uint index = 0u; index < length && index < mode.Length(); index++)
            Put(offset + index, (uint)System.Math.Round(mode.ValueAt(index)));
    }
}
