/// <summary>
/// An axis-aligned rectangle of the plane: the least x <see cref="rik"/> and y <see cref="ril"/>,
/// the greatest x <see cref="rim"/> and y <see cref="rin"/>.
/// </summary>
internal sealed class Bounds4
{
    public double rik;

    public double ril;

    public double rim;

    public double rin;

    public Bounds4()
    {
    }

    public Bounds4(double minX, double minY, double maxX, double maxY)
    {
        rik = minX;
        ril = minY;
        rim = maxX;
        rin = maxY;
    }
}
