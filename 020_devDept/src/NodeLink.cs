/// <summary>
/// A face of the half-edge structure of a planar subdivision: one half-edge of its border
/// <see cref="pev"/>, its index <see cref="Id"/> (negative for the outer face) and the data it
/// carries <see cref="peu"/>. <see cref="Outer"/> is the unbounded face around everything.
/// </summary>
internal sealed class NodeLink
{
    public static readonly NodeLink Outer = new NodeLink();

    public TreeNode2 pev;

    public int Id = -1;

    public object peu;

    public TreeNode2 HalfEdge => pev;

    public int GetId()
    {
        return Id;
    }
}
