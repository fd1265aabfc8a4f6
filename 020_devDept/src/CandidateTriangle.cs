/// <summary>
/// A triangle of the stock as the milling geometry's R-tree holds it: the triangle
/// <see cref="pjr"/>, filed by the XY box of its bounds.
/// </summary>
internal sealed class CandidateTriangle : IStyled
{
    public readonly SpatialItem pjr;

    public CandidateTriangle(SpatialItem triangle)
    {
        pjr = triangle;
    }

    public BoundingBox GetStyle()
    {
        return new BoundingBox(pjr.Box.sfx.X, pjr.Box.sfx.Y, pjr.Box.sfw.X, pjr.Box.sfw.Y);
    }
}
