using System;

/// <summary>
/// A grid of unsigned integers stored row by row: the vertex indices of a mesh's elements, one
/// element per row.
/// </summary>
internal class MatrixView
{
    private uint[] values = new uint[0];

    private uint rows;

    private uint columns;

    public MatrixView()
    {
    }

    /// <summary>
    /// Empties the grid.
    /// </summary>
    public void __n444840fb7f022aba915f5465()
    {
        values = new uint[0];
        rows = 0;
        columns = 0;
    }

    /// <summary>
    /// Sizes the grid to rows by columns, all zero; false when that many values cannot be held.
    /// </summary>
    public bool uqy(uint rows, uint columns)
    {
        ulong size = (ulong)rows * columns;
        if (size > int.MaxValue)
            return false;
        try
        {
            values = new uint[size];
        }
        catch (OutOfMemoryException)
        {
            return false;
        }
        this.rows = rows;
        this.columns = columns;
        return true;
    }

    /// <summary>The number of rows.</summary>
    public uint uqr()
    {
        return rows;
    }

    /// <summary>The number of columns.</summary>
    public uint uqs()
    {
        return columns;
    }

    /// <summary>The value at row, column.</summary>
    public uint uqp(uint row, uint column)
    {
        return values[row * columns + column];
    }

    /// <summary>Sets the value at row, column.</summary>
    public void uqq(uint row, uint column, uint value)
    {
        values[row * columns + column] = value;
    }
}
