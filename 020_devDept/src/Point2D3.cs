/// <summary>
/// A point of the planar mesher's documents (vertices, hole seeds, offsets): hyz is X, hza is Y,
/// read by hzd/hzf and set by hze/hzg.
/// </summary>
internal class Point2D3
{
    public double hyz;
    public double hza;

    public Point2D3()
    {
    }

    public double X
    {
        get => hyz;
        set => hyz = value;
    }

    public double Y
    {
        get => hza;
        set => hza = value;
    }

    public double hzd() => hyz;

    public double hzf() => hza;

    public void hze(double x) => hyz = x;

    public void hzg(double y) => hza = y;
}
