/// <summary>
/// A face of the half-edge structure of a planar subdivision: one half-edge of its border
/// <see cref="BorderEdge"/>, its index <see cref="Id"/> (negative for the outer face) and the data it
/// carries <see cref="Data"/>. <see cref="Outer"/> is the unbounded face around everything.
/// </summary>
internal sealed class NodeLink
{
    public static readonly NodeLink Outer = new NodeLink();

    public TreeNode2 BorderEdge;

    public int Id = -1;

    public object Data;

    public TreeNode2 HalfEdge => BorderEdge;

    public int GetId()
    {
        return Id;
    }
}
