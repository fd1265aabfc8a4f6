/// <summary>
/// A vertex of the half-edge structure of a planar subdivision: its position (the point's X and
/// Y), its index <see cref="Index"/> (negative until numbered) and one half-edge that leaves it,
/// <see cref="OutgoingEdge"/>.
/// </summary>
internal sealed class Coordinate3 : Point2D3
{
    public int Index = -1;

    public TreeNode2 OutgoingEdge;

    public Coordinate3(double x, double y)
    {
        this.x = x;
        this.y = y;
    }

    public int Id => Index;

    public TreeNode2 HalfEdge => OutgoingEdge;

    public TreeNode2 GetHalfEdge()
    {
        return OutgoingEdge;
    }
}
