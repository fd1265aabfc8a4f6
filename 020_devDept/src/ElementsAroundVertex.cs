/// <summary>
/// Walks the elements around a vertex.
/// </summary>
internal static class ElementsAroundVertex
{
    /// <summary>
    /// Appends the vertices of the elements (rows of the view) that hold the vertex, the vertex
    /// included, in row order.
    /// </summary>
    public static void AppendVertices(MatrixView elements, ElementCollector target, uint vertex)
    {
        uint width = elements.ElementWidth();
        for (uint row = 0u; row < elements.ElementCount(); row++)
        {
            uint start = elements.RowOffset(row);
            if (ArrayOps2.IndexOf(elements, (int)start, (int)(start + width), vertex) == (int)(start + width))
                continue;
            for (uint position = start; position < start + width; position++)
                target.Append(elements[position]);
        }
    }
}
