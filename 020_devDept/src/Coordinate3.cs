/// <summary>
/// A vertex of the half-edge structure of a planar subdivision: its position (the point's X and
/// Y), its index <see cref="hyx"/> (negative until numbered) and one half-edge that leaves it,
/// <see cref="qts"/>.
/// </summary>
internal sealed class Coordinate3 : Point2D3
{
    public int hyx = -1;

    public TreeNode2 qts;

    public Coordinate3(double x, double y)
    {
        hyz = x;
        hza = y;
    }

    public int Id => hyx;

    public TreeNode2 HalfEdge => qts;

    public TreeNode2 GetHalfEdge()
    {
        return qts;
    }
}
