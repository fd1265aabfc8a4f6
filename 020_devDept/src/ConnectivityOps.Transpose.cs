/// <summary>
/// The transpose of a compressed row list, which Transpose hands its packed rows to.
/// </summary>
internal static partial class ConnectivityOps
{
    /// <summary>
    /// From rows given by their starts (one more than the rows) and their values, lists for each
    /// value 0..largest the rows that hold it, in row order: offsets gets the starts (one more than
    /// the values), items the rows. Sentinel values are skipped. With reset the outputs are emptied
    /// first; -199 when they cannot be sized.
    /// </summary>
    public static int TransposeCore(ElementCollector rowStarts, ElementCollector values, ElementCollector offsets, ElementCollector items, bool reset)
    {
        if (reset)
        {
            offsets.Clear();
            items.Clear();
        }
        uint rowCount = rowStarts.Length() == 0u ? 0u : rowStarts.Length() - 1u;
        uint columnCount = values.IsEmpty() ? 0u : ValueUtil.MaxIndex(values) + 1u;
        if (!offsets.ResizeWithFill(columnCount + 1u, 0u))
            return -199;
        for (uint column = 0u; column <= columnCount; column++)
            offsets.SetAt(column, 0u);
        // Counts each column's rows one slot ahead, then turns the counts into starts.
        for (uint row = 0u; row < rowCount; row++)
        {
            for (uint position = rowStarts.ValueAt(row); position < rowStarts.ValueAt(row + 1u); position++)
            {
                uint column = values.ValueAt(position);
                if (column != uint.MaxValue)
                    offsets.SetAt(column + 1u, offsets.ValueAt(column + 1u) + 1u);
            }
        }
        for (uint column = 0u; column < columnCount; column++)
            offsets.SetAt(column + 1u, offsets.ValueAt(column + 1u) + offsets.ValueAt(column));
        if (!items.Resize(offsets.ValueAt(columnCount)))
        {
            offsets.Reset();
            return -199;
        }
        ElementCollector next = new ElementCollector(columnCount);
        for (uint column = 0u; column < columnCount; column++)
            next.SetAt(column, offsets.ValueAt(column));
        for (uint row = 0u; row < rowCount; row++)
        {
            for (uint position = rowStarts.ValueAt(row); position < rowStarts.ValueAt(row + 1u); position++)
            {
                uint column = values.ValueAt(position);
                if (column == uint.MaxValue)
                    continue;
                items.SetAt(next.ValueAt(column), row);
                next.SetAt(column, next.ValueAt(column) + 1u);
            }
        }
        return 0;
    }
}
