/// <summary>
/// A rectangle of the planar mesher's documents: left (nvl), right (nvm), bottom (nvn) and top (nvo).
/// A new one is the empty rectangle at the origin.
/// </summary>
internal sealed class Bounds2D
{
    private double left;
    private double right;
    private double bottom;
    private double top;

    public double nvl() => left;

    public double nvm() => right;

    public double nvn() => bottom;

    public double nvo() => top;
}
