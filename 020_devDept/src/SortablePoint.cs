/// <summary>
/// A 2D point to be sorted by <see cref="TwoKeyComparer"/>.
/// </summary>
internal sealed class SortablePoint
{
    public double X;
    public double Y;
}
