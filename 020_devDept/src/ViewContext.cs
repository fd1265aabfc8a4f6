/// <summary>
/// A rectangle of the view that the hidden-lines quadtree divides: X from <see cref="MinX"/> to
/// <see cref="MaxX"/>, Y from <see cref="MinY"/> to <see cref="MaxY"/> (pixels), and its four quarters,
/// in the order low X low Y, high X low Y, low X high Y, high X high Y (none when it is not divided
/// further).
/// </summary>
internal sealed class ViewContext
{
    internal double MinX;
    internal double MaxX;
    internal double MinY;
    internal double MaxY;
    internal ViewContext[] quarters;

    /// <summary>The four quarters, or null when the rectangle is a leaf.</summary>
    internal ViewContext[] GetQuarters() => quarters;
}
