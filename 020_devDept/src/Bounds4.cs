/// <summary>
/// An axis-aligned rectangle of the plane: the least x <see cref="MinX"/> and y <see cref="MinY"/>,
/// the greatest x <see cref="MaxX"/> and y <see cref="MaxY"/>.
/// </summary>
internal sealed class Bounds4
{
    public double MinX;

    public double MinY;

    public double MaxX;

    public double MaxY;

    public Bounds4()
    {
    }

    public Bounds4(double minX, double minY, double maxX, double maxY)
    {
        MinX = minX;
        MinY = minY;
        MaxX = maxX;
        MaxY = maxY;
    }
}
