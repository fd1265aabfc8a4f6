/// <summary>
/// A rectangle of the planar mesher's documents: left (GetLeft), right (GetRight), bottom (GetBottom) and top (GetTop).
/// A new one is the empty rectangle at the origin.
/// </summary>
internal sealed class Bounds2D
{
    private double left;
    private double right;
    private double bottom;
    private double top;

    public double GetLeft() => left;

    public double GetRight() => right;

    public double GetBottom() => bottom;

    public double GetTop() => top;
}
