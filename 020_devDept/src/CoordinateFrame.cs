using System;

/// <summary>
/// A grid of doubles stored row by row: the points of a mesh, one per row, their coordinates in
/// the columns.
/// </summary>
internal class CoordinateFrame
{
    private double[] values = new double[0];

    private uint rows;

    private uint columns;

    public CoordinateFrame()
    {
    }

    /// <summary>
    /// Empties the grid.
    /// </summary>
    public void __n444840fb7f022aba915f5465()
    {
        values = new double[0];
        rows = 0;
        columns = 0;
    }

    /// <summary>
    /// Sizes the grid to rows by columns, all zero; false when that many values cannot be held.
    /// </summary>
    public bool oax(uint rows, uint columns)
    {
        ulong size = (ulong)rows * columns;
        if (size > int.MaxValue)
            return false;
        try
        {
            values = new double[size];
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
    public uint oaq()
    {
        return rows;
    }

    /// <summary>The number of columns.</summary>
    public uint oar()
    {
        return columns;
    }

    /// <summary>The value at row, column.</summary>
    public double oao(uint row, uint column)
    {
        return values[row * columns + column];
    }

    /// <summary>Sets the value at row, column.</summary>
    public void oap(uint row, uint column, double value)
    {
        values[row * columns + column] = value;
    }
}
