/// <summary>
/// A rectangle of the view that the hidden-lines quadtree divides: X from <see cref="rdu"/> to
/// <see cref="rdv"/>, Y from <see cref="rdw"/> to <see cref="rdx"/> (pixels), and its four quarters,
/// in the order low X low Y, high X low Y, low X high Y, high X high Y (none when it is not divided
/// further).
/// </summary>
internal sealed class ViewContext
{
    internal double rdu;
    internal double rdv;
    internal double rdw;
    internal double rdx;
    internal ViewContext[] quarters;

    /// <summary>The four quarters, or null when the rectangle is a leaf.</summary>
    internal ViewContext[] rdy() => quarters;
}
