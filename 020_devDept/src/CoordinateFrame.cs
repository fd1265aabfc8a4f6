using System;

/// <summary>
/// The points of a mesh in one CopyMode of doubles: point after point, each of Dimension
/// coordinates, point i starting at StartOffset + i * Dimension. The grid readers see it as
/// Dimension by PointCount.
/// </summary>
internal class CoordinateFrame : CopyMode
{
    private uint dimension;

    public CoordinateFrame()
    {
    }

    /// <summary>The number of coordinates of a point.</summary>
    public uint Dimension()
    {
        return dimension;
    }

    /// <summary>The number of points.</summary>
    public uint PointCount()
    {
        return dimension == 0u ? 0u : Length() / dimension;
    }

    /// <summary>The same as PointCount: the mesh's nodes are its points.</summary>
    public uint NodeCount()
    {
        return PointCount();
    }

    /// <summary>The same as PointCount.</summary>
    public uint GetCount()
    {
        return PointCount();
    }

    /// <summary>The same as PointCount.</summary>
    public uint Count()
    {
        return PointCount();
    }

    /// <summary>The number of points the store holds room for.</summary>
    public uint Allocated()
    {
        return dimension == 0u ? 0u : Available() / dimension;
    }

    /// <summary>The same as Allocated.</summary>
    public uint GetCapacity()
    {
        return Allocated();
    }

    /// <summary>The absolute store position of the first point.</summary>
    public uint DataStart()
    {
        return StartOffset();
    }

    /// <summary>The absolute store position of the point's first coordinate.</summary>
    public uint PointOffset(uint point)
    {
        return StartOffset() + point * dimension;
    }

    /// <summary>The same as PointOffset.</summary>
    public uint AddressOf(uint point)
    {
        return PointOffset(point);
    }

    /// <summary>A copy of the point's coordinates.</summary>
    public double[] PointAt(uint point)
    {
        double[] coordinates = new double[dimension];
        uint start = PointOffset(point);
        for (uint index = 0u; index < dimension; index++)
            coordinates[index] = this[start + index];
        return coordinates;
    }

    /// <summary>
    /// Makes room for count points of the given dimension without changing the size.
    /// </summary>
    public bool Reserve(uint dimension, uint count, uint growth)
    {
        ulong size = (ulong)dimension * count;
        if (size > int.MaxValue)
            return false;
        return EnsureCapacity((uint)size, growth);
    }

    /// <summary>The same as Reserve.</summary>
    public bool Grow(uint dimension, uint count, uint growth)
    {
        return Reserve(dimension, count, growth);
    }

    /// <summary>
    /// Sizes the frame to count points of the given dimension; points already there keep their
    /// coordinates when the dimension stays. False when that many values cannot be held.
    /// </summary>
    public bool SetSize(uint dimension, uint count)
    {
        ulong size = (ulong)dimension * count;
        if (size > int.MaxValue)
            return false;
        this.dimension = dimension;
        return Resize((uint)size);
    }

    /// <summary>The same as SetSize.</summary>
    public bool SetCount(uint dimension, uint count)
    {
        return SetSize(dimension, count);
    }

    /// <summary>
    /// Makes this frame a copy of the source's points, in a store of its own.
    /// </summary>
    public void Assign(CoordinateFrame source)
    {
        if (ReferenceEquals(source, this))
            return;
        Reset();
        uint length = source.Length();
        SetSize(source.dimension, source.PointCount());
        for (uint index = 0u; index < length; index++)
            SetAt(index, source.ValueAt(index));
    }

    /// <summary>The same as Assign.</summary>
    public void CopyContents(CoordinateFrame source)
    {
        Assign(source);
    }

    public override void Reset()
    {
        base.Reset();
        dimension = 0u;
    }

    /// <summary>
    /// Empties the grid.
    /// </summary>
    public void ClearGrid()
    {
        Reset();
    }

    /// <summary>
    /// Sizes the grid to rows by columns (coordinates by points), keeping the points already there;
    /// false when that many values cannot be held.
    /// </summary>
    public bool SetGridSize(uint rows, uint columns)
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

    /// <summary>The number of rows: the dimension.</summary>
    public uint GetRowCount()
    {
        return dimension;
    }

    /// <summary>The number of columns: the points.</summary>
    public uint GetColumnCount()
    {
        return PointCount();
    }

    /// <summary>The value at row, column: coordinate row of point column.</summary>
    public double GetValue(uint row, uint column)
    {
        return ValueAt(column * dimension + row);
    }

    /// <summary>Sets the value at row, column.</summary>
    public void SetValue(uint row, uint column, double value)
    {
        SetAt(column * dimension + row, value);
    }
}
