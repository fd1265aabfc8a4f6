/// <summary>
/// A planar segment from its start (<see cref="StartX"/>, <see cref="StartY"/>) to its end
/// (<see cref="EndX"/>, <see cref="EndY"/>); end less start is its extent along each axis.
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

    public double EndX() => endX;

    public double EndY() => endY;

    public double StartX() => startX;

    public double StartY() => startY;
}
