/// <summary>
/// Sizes inside a tetrahedral mesh: the size at a point of an element, interpolated from the
/// sizes at its corners.
/// </summary>
internal static class TetraMeshSizes
{
    /// <summary>
    /// The size at the point whose coordinates along the element's edges (the weights of corners 1
    /// to 3) are given, into result; false when a corner has no size.
    /// </summary>
    public static bool Interpolate(double[] coordinates, Bits element, Options result, BufferPair sizes)
    {
        double[] weights = { 1.0 - coordinates[0] - coordinates[1] - coordinates[2], coordinates[0], coordinates[1], coordinates[2] };
        double size = 0.0;
        for (uint corner = 0u; corner < 4u; corner++)
        {
            double cornerSize = sizes.ValueAt(element.Elements()[element.Offset() + corner]);
            if (cornerSize <= 0.0)
                return false;
            size += weights[corner] * cornerSize;
        }
        result.Set(size);
        return true;
    }
}
