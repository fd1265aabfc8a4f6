/// <summary>A shape node of triangle strips; its triangles are in a shape segment, which a late-loaded property names. It reads as a node's base data (no children).</summary>
internal sealed class FaceSetNode : SceneGraphNode
{
    private FaceSetNode(int objectId, int[] attributeIds) : base(objectId, new int[0], attributeIds) { }

    public override ModelComponent Clone(ModelComponent parent)
    {
        return CopyInto(new FaceSetNode(Dimension(), ArrayCopier.CopyArray(GetChildIds())), parent);
    }

    public static FaceSetNode Read(BitReader reader)
    {
        FileHeader2 header = FileHeader2.Read(reader);
        return new FaceSetNode(header.GetVersion(), header.GetValues());
    }
}
