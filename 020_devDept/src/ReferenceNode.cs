/// <summary>
/// An instance node: places its one child (a node that may be placed several times) under its own
/// attributes. It reads as a node's base data and the child's object id.
/// </summary>
internal sealed class ReferenceNode : SceneGraphNode
{
    private ReferenceNode(int objectId, int childId, int[] attributeIds) : base(objectId, new[] { childId }, attributeIds) { }

    public override ModelComponent Clone(ModelComponent parent)
    {
        return CopyInto(new ReferenceNode(Dimension(), FirstIndices()[0], ArrayCopier.CopyArray(GetChildIds())), parent);
    }

    public static ReferenceNode Read(BitReader reader)
    {
        FileHeader2 header = FileHeader2.Read(reader);
        int childId = reader.GetReader().ReadInt32();
        return new ReferenceNode(header.GetVersion(), childId, header.GetValues());
    }
}
