/// <summary>A part node: a group of the scene graph that stands for a part and names it. It reads as a group node's data.</summary>
internal sealed class PartNode : SceneGraphNode
{
    private PartNode(ModelSource group) : base(group) { }

    private PartNode(int objectId, int[] childIds, int[] attributeIds) : base(objectId, childIds, attributeIds) { }

    public override ModelComponent Clone(ModelComponent parent)
    {
        return CopyInto(new PartNode(Dimension(), ArrayCopier.CopyArray(FirstIndices()), ArrayCopier.CopyArray(GetChildIds())), parent);
    }

    public static PartNode Read(BitReader reader) => new PartNode(ModelSource.Read(reader));
}
