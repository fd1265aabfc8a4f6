/// <summary>
/// A point of the planar mesher's documents (vertices, hole seeds, offsets): x and y, also read and set as X and Y.
/// </summary>
internal class Point2D3
{
    public double x;
    public double y;

    public Point2D3()
    {
    }

    public double X
    {
        get => x;
        set => x = value;
    }

    public double Y
    {
        get => y;
        set => y = value;
    }
}
