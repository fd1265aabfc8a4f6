using System;

/// <summary>
/// The vertex indices of a mesh's elements in one ElementCollector: element after element, each of
/// uqr() indices, element e starting at StartOffset + e * uqt(). The grid readers see it as
/// width by element count.
/// </summary>
internal class MatrixView : ElementCollector
{
    private uint width;

    public MatrixView()
    {
    }

    /// <summary>The number of indices of an element.</summary>
    public uint uqr()
    {
        return width;
    }

    /// <summary>The same as uqr.</summary>
    public uint ColumnCount()
    {
        return width;
    }

    /// <summary>The number of elements.</summary>
    public uint uqs()
    {
        return width == 0u ? 0u : Length() / width;
    }

    /// <summary>The same as uqs.</summary>
    public uint RowCount()
    {
        return uqs();
    }

    /// <summary>The same as uqs: each element is a block of the view.</summary>
    public uint GetBlockCount()
    {
        return uqs();
    }

    /// <summary>The distance between two elements' starts; the elements are packed.</summary>
    public uint uqt()
    {
        return width;
    }

    /// <summary>The same as uqt.</summary>
    public uint RowStride()
    {
        return uqt();
    }

    /// <summary>The same as uqt.</summary>
    public uint Stride()
    {
        return uqt();
    }

    /// <summary>The same as uqt.</summary>
    public uint GetStride()
    {
        return uqt();
    }

    /// <summary>The same as StartOffset.</summary>
    public uint GetStart()
    {
        return StartOffset();
    }

    /// <summary>The absolute position of the element's first index.</summary>
    public uint RowOffset(uint row)
    {
        return StartOffset() + row * uqt();
    }

    /// <summary>The same as RowOffset.</summary>
    public uint uqo(uint row)
    {
        return RowOffset(row);
    }

    /// <summary>
    /// Makes room for count elements of the given width without changing the size.
    /// </summary>
    public bool Reserve(uint width, uint count, uint growth)
    {
        ulong size = (ulong)width * count;
        if (size > int.MaxValue)
            return false;
        return EnsureCapacity((uint)size, growth);
    }

    /// <summary>The same as Reserve.</summary>
    public bool uqx(uint width, uint count, uint growth)
    {
        return Reserve(width, count, growth);
    }

    /// <summary>
    /// Sizes the view to count elements of the given width; false when that many indices cannot be
    /// held.
    /// </summary>
    public bool SetSize(uint width, uint count)
    {
        ulong size = (ulong)width * count;
        if (size > int.MaxValue)
            return false;
        this.width = width;
        return Resize((uint)size);
    }

    /// <summary>
    /// Makes this view a copy of the other's elements; false when they cannot be held.
    /// </summary>
    public bool uqi(MatrixView other)
    {
        if (ReferenceEquals(other, this))
            return true;
        width = other.width;
        return TryCopyFrom(other);
    }

    /// <summary>The same as uqi, without the result.</summary>
    public void uqv(MatrixView other)
    {
        uqi(other);
    }

    /// <summary>The indices as one list, sharing the store.</summary>
    public ElementCollector ura()
    {
        return new ElementCollector(this);
    }

    /// <summary>
    /// Empties the grid.
    /// </summary>
    public void __n444840fb7f022aba915f5465()
    {
        Reset();
        width = 0u;
    }

    /// <summary>
    /// Sizes the grid to rows by columns (indices by elements), keeping the elements already there;
    /// false when that many values cannot be held.
    /// </summary>
    public bool uqy(uint rows, uint columns)
    {
        try
        {
            return SetSize(rows, columns);
        }
        catch (OutOfMemoryException)
        {
            return false;
        }
    }

    /// <summary>The value at row, column: index row of element column.</summary>
    public uint uqp(uint row, uint column)
    {
        return ValueAt(column * width + row);
    }

    /// <summary>Sets the value at row, column.</summary>
    public void uqq(uint row, uint column, uint value)
    {
        SetAt(column * width + row, value);
    }
}
