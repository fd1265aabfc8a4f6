/// <summary>
/// A planar segment from its start (<see cref="tiy"/>, <see cref="tiz"/>) to its end
/// (<see cref="tiv"/>, <see cref="tiw"/>); end less start is its extent along each axis.
/// </summary>
internal sealed class Segment
{
    private readonly double startX;
    private readonly double startY;
    private readonly double endX;
    private readonly double endY;

    public Segment(double startX, double startY, double endX, double endY)
    {
        this.startX = startX;
        this.startY = startY;
        this.endX = endX;
        this.endY = endY;
    }

    public double tiv() => endX;

    public double tiw() => endY;

    public double tiy() => startX;

    public double tiz() => startY;
}
