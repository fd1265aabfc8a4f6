/// <summary>
/// Where a node of <see cref="SpatialIndex"/> splits its items: the box slot <see cref="Axis"/> with
/// the widest spread, that spread <see cref="Width"/> and its least value <see cref="Min"/>.
/// </summary>
internal sealed class SplitInfo
{
    public int Axis;

    public double Width;

    public double Min;

    public SplitInfo(int axis, double width, double min)
    {
        Axis = axis;
        Width = width;
        Min = min;
    }
}
