/*
 * Moves numeric grids between text streams and CoordinateFrame or MatrixView targets. Each reader
 * clears the target, collects two counts from a header line and values from the other lines, stops
 * once the value count equals their product, then sizes the target and copies the values in.
 * Readers return 0 on success, -199 when the target rejects the size and -1 when the value count
 * differs from the product. WriteMatrix writes rows then columns with values row by row, the order
 * ReadDoubleMatrix consumes; WriteMatrixFormatted writes columns then rows with values column by
 * column, the order ParseMatrixStream consumes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

#pragma warning disable 1591

internal static class MatrixFileIO
{
    // Load a 2D double grid from text: a header line with the dimensions, then the values.
    public static int ReadDoubleMatrix(StreamReader a, CoordinateFrame b)
    {
        string n3;
        int m5 = 0, n6 = 0;
        uint i9, j7;
        double o4 = 0d;
        List<double> e2;
        b.ClearGrid();
        e2 = new List<double>();
        if (a != null)
        {
            // With a null reader nothing is read, so both counts stay 0 and sizing is attempted at
            // 0 by 0.
            while ((n3 = a.ReadLine()) != null)
            {
                if (n3 == string.Empty)
                    continue;
                // Closing square brackets are trimmed from both ends of a line containing this
                // marker before the line is classified.
                if (n3.Contains(StringTable.GetString(-1373267259)))
                    n3 = n3.Trim(']');
                // The first two fields of the regex split become the row and column counts; a
                // later header line replaces them, and a non-numeric field makes Convert.ToInt32
                // throw.
                if (n3.Contains(StringTable.GetString(-1373246371)))
                {
                    String[] p9 = Regex.Split(n3, StringTable.GetString(-1373573988));
                    m5 = Convert.ToInt32(p9[0]);
                    n6 = Convert.ToInt32(p9[1]);
                }
                else
                {
                    foreach (string h3 in n3.Split('\r', ' ').Where(q => !String.IsNullOrEmpty(q)).ToArray())
                    {
                        // The double converter accepts strings, so every token is parsed and
                        // appended; a token it cannot parse makes ConvertFrom throw rather than
                        // being skipped.
                        TypeConverter y4 = TypeDescriptor.GetConverter(typeof(double));
                        if (y4.CanConvertFrom(h3.GetType()))
                            o4 = (double)y4.ConvertFrom(h3);
                        e2.Add(o4);
                    }
                }
                // Checked after each non-empty line, so reading stops only when a line brings the
                // count exactly to rows times columns; a line that overshoots lets reading
                // continue.
                if (e2.Count == m5 * n6)
                    break;
            }
        }

        // Sizing is attempted before the count check; a short file returns -1 before the list
        // is indexed.
        if (!b.SetGridSize(Convert.ToUInt32(m5), Convert.ToUInt32(n6)))
            return -199;
        if (e2.Count < m5 * n6)
            return -1;

        for (i9 = 0u; i9 < m5; i9++)
            for (j7 = 0u; j7 < n6; j7++)
                b.SetValue(i9, j7, e2[Convert.ToInt32(i9 * n6 + j7)]);

        // Reached when more values than rows times columns were collected: the grid is already
        // filled from the first values, yet -1 is returned.
        if (e2.Count != m5 * n6)
            return -1;
        return 0;
    }

    /// <summary>
    /// Same text as ReadDoubleMatrix, but pattern-matching lines are skipped, tabs also separate
    /// tokens and values are stored transposed: the first count is the number of groups, the second
    /// the group length, and value k lands at (k mod second, k div second). Example: counts 2 and 3
    /// with values 1 to 6 give a 3 by 2 target whose cell (0,1) holds 4.
    /// </summary>
    public static int ParseMatrixStream(StreamReader a, CoordinateFrame b)
    {
        string n3;
        int m5 = 0, n6 = 0;
        List<double> e2;
        uint j7, i9;
        int o9 = 0;
        double p9 = 0d;

        b.ClearGrid();
        e2 = new List<double>();
        if (a != null)
        {
            while ((n3 = a.ReadLine()) != null)
            {
                if (n3 == string.Empty)
                    continue;
                // Lines matching this pattern are skipped before and after bracket stripping, so
                // such a line adds no values.
                if (Regex.IsMatch(n3, StringTable.GetString(-1373572993)))
                    continue;
                if (n3.Contains(StringTable.GetString(-1373267259)))
                {
                    n3 = n3.Trim(']');
                    if (n3 == string.Empty) continue;
                    if (Regex.IsMatch(n3, StringTable.GetString(-1373572993))) continue;
                }
                if (n3.Contains(StringTable.GetString(-1373246371)))
                {
                    String[] p8 = Regex.Split(n3, StringTable.GetString(-1373573988));
                    m5 = Convert.ToInt32(p8[0]);
                    n6 = Convert.ToInt32(p8[1]);
                }
                else
                {
                    foreach (string h3 in n3.Split('\r', ' ', '\t').Where(q => !String.IsNullOrEmpty(q)).ToArray())
                    {
                        TypeConverter y4 = TypeDescriptor.GetConverter(typeof(double));
                        if (y4.CanConvertFrom(h3.GetType()))
                            p9 = (double)y4.ConvertFrom(h3);
                        e2.Add(p9);
                    }
                }
                if (e2.Count == m5 * n6)
                    break;
            }
        }

        // Sizes are passed swapped relative to ReadDoubleMatrix so each header group becomes one
        // column under the second index.
        if (!b.SetGridSize(Convert.ToUInt32(n6), Convert.ToUInt32(m5)))
            return -199;
        if (e2.Count < m5 * n6)
            return -1;

        for (j7 = 0u; j7 < m5; j7++)
        {
            for (i9 = 0u; i9 < n6; i9++)
            {
                b.SetValue(i9, j7, e2[o9]);
                o9++;
            }
        }

        if (e2.Count != m5 * n6)
            return -1;
        return 0;
    }

    /// <summary>
    /// Unsigned counterpart of the double ParseMatrixStream, with the same skipping, size order and
    /// return codes, filling a MatrixView through TryResize and SetCell.
    /// </summary>
    public static int ParseMatrixStream(StreamReader a, MatrixView b)
    {
        string n3;
        int m5 = 0, n6 = 0;
        List<uint> e2;
        uint j7, i9;
        int o9 = 0;
        uint p9 = 0u;

        b.ClearGrid();
        e2 = new List<uint>();
        if (a != null)
        {
            while ((n3 = a.ReadLine()) != null)
            {
                if (n3 == string.Empty)
                    continue;
                if (Regex.IsMatch(n3, StringTable.GetString(-1373572993)))
                    continue;
                if (n3.Contains(StringTable.GetString(-1373267259)))
                {
                    n3 = n3.Trim(']');
                    if (n3 == string.Empty) continue;
                    if (Regex.IsMatch(n3, StringTable.GetString(-1373572993))) continue;
                }
                if (n3.Contains(StringTable.GetString(-1373246371)))
                {
                    String[] p8 = Regex.Split(n3, StringTable.GetString(-1373573988));
                    m5 = Convert.ToInt32(p8[0]);
                    n6 = Convert.ToInt32(p8[1]);
                }
                else
                {
                    foreach (string h3 in n3.Split('\r', ' ', '\t').Where(q => !String.IsNullOrEmpty(q)).ToArray())
                    {
                        // Tokens are parsed as unsigned integers, so a negative or fractional
                        // token makes the converter throw.
                        TypeConverter y4 = TypeDescriptor.GetConverter(typeof(uint));
                        if (y4.CanConvertFrom(h3.GetType()))
                            p9 = (uint)y4.ConvertFrom(h3);
                        e2.Add(p9);
                    }
                }
                if (e2.Count == m5 * n6)
                    break;
            }
        }

        if (!b.TryResize(Convert.ToUInt32(n6), Convert.ToUInt32(m5)))
            return -199;
        if (e2.Count < m5 * n6)
            return -1;

        for (j7 = 0u; j7 < m5; j7++)
        {
            for (i9 = 0u; i9 < n6; i9++)
            {
                b.SetCell(i9, j7, e2[o9]);
                o9++;
            }
        }

        if (e2.Count != m5 * n6)
            return -1;
        return 0;
    }

    // Write a 2D double grid as text.
    public static void WriteMatrix(StreamWriter a, CoordinateFrame b)
    {
        uint numRows = b.GetRowCount();
        uint numCols = b.GetColumnCount();

        // The header ends with the marker string the readers test for; each row then opens with a
        // row marker and every value is followed by the value separator.
        a.Write(numRows.ToString() + StringTable.GetString(-1373309687) + numCols.ToString() + StringTable.GetString(-1373246371));
        for (uint j = 0u; j < numRows; j++)
        {
            a.Write(StringTable.GetString(-1373331775));
            for (uint l = 0u; l < numCols; l++)
            {
                a.Write(b.GetValue(j, l).ToString() + StringTable.GetString(-1373336038));
            }
        }
        a.Write(StringTable.GetString(-1373573006));
    }

    // Write a 2D double grid with an optional number format.
    public static void WriteMatrixFormatted(StreamWriter a, CoordinateFrame b, string c)
    {
        uint f, g, uint4, uint5;
        uint rows = b.GetRowCount();
        uint cols = b.GetColumnCount();

        // Columns are written first, so ParseMatrixStream reads the column count as its group
        // count and each group lists one column top to bottom.
        a.Write(cols.ToString() + StringTable.GetString(-1373573013) + rows.ToString() + StringTable.GetString(-1373246371));
        // Only when c equals this table string are values formatted with the fixed pattern inside
        // the composite format; any other c writes plain ToString output.
        if (c == StringTable.GetString(-1373294941))
        {
            for (f = 0u; f < cols; f++)
            {
                a.Write(StringTable.GetString(-1373573023));
                for (g = 0u; g < rows; g++)
                {
                    double value = b.GetValue(g, f);
                    a.Write(string.Format(StringTable.GetString(-1373307904), value.ToString(StringTable.GetString(-1373573998)) + StringTable.GetString(-1373336038)));
                }
            }
        }
        else
        {
            for (uint4 = 0u; uint4 < cols; uint4++)
            {
                a.Write(StringTable.GetString(-1373573023));
                for (uint5 = 0u; uint5 < rows; uint5++)
                {
                    a.Write(b.GetValue(uint5, uint4).ToString() + StringTable.GetString(-1373336038));
                }
            }
        }
        a.Write(StringTable.GetString(-1373573006));
    }

    // Write a 2D uint grid with an optional number format.
    public static void WriteMatrixFormatted(StreamWriter a, MatrixView b, string c)
    {
        uint f, g, uint4, uint5;
        uint rows = b.ElementWidth();
        // Header and value order match the integer ParseMatrixStream, which reads ElementCount as
        // its group count and ElementWidth as the group length.
        uint cols = b.ElementCount();

        a.Write(cols.ToString() + StringTable.GetString(-1373573013) + rows.ToString() + StringTable.GetString(-1373246371));
        if (c == StringTable.GetString(-1373294941))
        {
            for (f = 0u; f < cols; f++)
            {
                a.Write(StringTable.GetString(-1373573023));
                for (g = 0u; g < rows; g++)
                {
                    uint value = b.GetCell(g, f);
                    a.Write(string.Format(StringTable.GetString(-1373307904), value.ToString(StringTable.GetString(-1373573998)) + StringTable.GetString(-1373336038)));
                }
            }
        }
        else
        {
            for (uint4 = 0u; uint4 < cols; uint4++)
            {
                a.Write(StringTable.GetString(-1373573023));
                for (uint5 = 0u; uint5 < rows; uint5++)
                {
                    a.Write(b.GetCell(uint5, uint4).ToString() + StringTable.GetString(-1373336038));
                }
            }
        }
        a.Write(StringTable.GetString(-1373573006));
    }
}
