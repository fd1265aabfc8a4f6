/// <summary>
/// A vertex of a solid-model record: its record, its position and, for a tolerant vertex, the
/// distance within which the edges meeting there may miss it.
/// </summary>
internal sealed class VertexData2
{
    public Section Vector;
    public double X;
    public double Y;
    public double Z;
    public double Magnitude;

    internal double Tolerance => Magnitude;
}
