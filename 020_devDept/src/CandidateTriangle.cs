/// <summary>
/// A triangle of the stock as the milling geometry's R-tree holds it: the triangle
/// <see cref="Triangle"/>, filed by the XY box of its bounds.
/// </summary>
internal sealed class CandidateTriangle : IStyled
{
    public readonly SpatialItem Triangle;

    public CandidateTriangle(SpatialItem triangle)
    {
        Triangle = triangle;
    }

    public BoundingBox GetStyle()
    {
        return new BoundingBox(Triangle.Box.Min.X, Triangle.Box.Min.Y, Triangle.Box.Max.X, Triangle.Box.Max.Y);
    }
}
