/// <summary>
/// Where a node of <see cref="SpatialIndex"/> splits its items: the box slot <see cref="msp"/> with
/// the widest spread, that spread <see cref="msq"/> and its least value <see cref="msr"/>.
/// </summary>
internal sealed class SplitInfo
{
    public int msp;

    public double msq;

    public double msr;

    public SplitInfo(int axis, double width, double min)
    {
        msp = axis;
        msq = width;
        msr = min;
    }
}
