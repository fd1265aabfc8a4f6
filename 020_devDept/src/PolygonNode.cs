/// <summary>A shape node of polylines; its lines are in a shape segment, which a late-loaded property names. It reads as a node's base data (no children).</summary>
internal sealed class PolygonNode : SceneGraphNode
{
    private PolygonNode(int objectId, int[] attributeIds) : base(objectId, new int[0], attributeIds) { }

    public override ModelComponent Clone(ModelComponent parent)
    {
        return CopyInto(new PolygonNode(Dimension(), ArrayCopier.CopyArray(GetChildIds())), parent);
    }

    public static PolygonNode Read(BitReader reader)
    {
        FileHeader2 header = FileHeader2.Read(reader);
        return new PolygonNode(header.GetVersion(), header.GetValues());
    }
}
