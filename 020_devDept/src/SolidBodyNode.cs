/// <summary>A shape node of polygons; its data are in a shape segment, which a late-loaded property names. It reads as a node's base data (no children).</summary>
internal sealed class SolidBodyNode : SceneGraphNode
{
    private SolidBodyNode(int objectId, int[] attributeIds) : base(objectId, new int[0], attributeIds) { }

    public override ModelComponent Clone(ModelComponent parent)
    {
        return CopyInto(new SolidBodyNode(Dimension(), ArrayCopier.CopyArray(GetChildIds())), parent);
    }

    public static SolidBodyNode Read(BitReader reader)
    {
        FileHeader2 header = FileHeader2.Read(reader);
        return new SolidBodyNode(header.GetVersion(), header.GetValues());
    }
}
