using System;

/// <summary>
/// The vertex indices of a mesh's elements in one ElementCollector: element after element, each of
/// ElementWidth() indices, element e starting at StartOffset + e * ElementStride(). The grid readers see it as
/// width by element count.
/// </summary>
internal class MatrixView : ElementCollector
{
    private uint width;

    public MatrixView()
    {
    }

    /// <summary>The number of indices of an element.</summary>
    public uint ElementWidth()
    {
        return width;
    }

    /// <summary>The same as ElementWidth.</summary>
    public uint ColumnCount()
    {
        return width;
    }

    /// <summary>The number of elements.</summary>
    public uint ElementCount()
    {
        return width == 0u ? 0u : Length() / width;
    }

    /// <summary>The same as ElementCount.</summary>
    public uint RowCount()
    {
        return ElementCount();
    }

    /// <summary>The same as ElementCount: each element is a block of the view.</summary>
    public uint GetBlockCount()
    {
        return ElementCount();
    }

    /// <summary>The distance between two elements' starts; the elements are packed.</summary>
    public uint ElementStride()
    {
        return width;
    }

    /// <summary>The same as ElementStride.</summary>
    public uint RowStride()
    {
        return ElementStride();
    }

    /// <summary>The same as ElementStride.</summary>
    public uint Stride()
    {
        return ElementStride();
    }

    /// <summary>The same as ElementStride.</summary>
    public uint GetStride()
    {
        return ElementStride();
    }

    /// <summary>The same as StartOffset.</summary>
    public uint GetStart()
    {
        return StartOffset();
    }

    /// <summary>The absolute position of the element's first index.</summary>
    public uint RowOffset(uint row)
    {
        return StartOffset() + row * ElementStride();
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
    public bool TryCopy(MatrixView other)
    {
        if (ReferenceEquals(other, this))
            return true;
        width = other.width;
        return TryCopyFrom(other);
    }

    /// <summary>The same as TryCopy, without the result.</summary>
    public void Assign(MatrixView other)
    {
        TryCopy(other);
    }

    /// <summary>The indices as one list, sharing the store.</summary>
    public ElementCollector AsList()
    {
        return new ElementCollector(this);
    }

    /// <summary>
    /// Empties the grid.
    /// </summary>
    public void ClearGrid()
    {
        Reset();
        width = 0u;
    }

    /// <summary>
    /// Sizes the grid to rows by columns (indices by elements), keeping the elements already there;
    /// false when that many values cannot be held.
    /// </summary>
    public bool TryResize(uint rows, uint columns)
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
    public uint GetCell(uint row, uint column)
    {
        return ValueAt(column * width + row);
    }

    /// <summary>Sets the value at row, column.</summary>
    public void SetCell(uint row, uint column, uint value)
    {
        SetAt(column * width + row, value);
    }
}
