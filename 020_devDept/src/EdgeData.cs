/// <summary>
/// An edge of a solid-model record: its curve record, the vertices at its ends, the surface its
/// curve lies on, its sense, and the curve parameters at its ends (NaN when the record gives none).
/// </summary>
internal sealed class EdgeData
{
    public Section Curve;
    public VertexData2 StartVertex;
    public VertexData2 EndVertex;
    public Section Surface;
    public bool Reversed;
    public double FirstParameter = double.NaN;
    public double SecondParameter = double.NaN;

    internal double StartParam => FirstParameter;
    internal double EndParam => SecondParameter;
}
