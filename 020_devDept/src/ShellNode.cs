/// <summary>A level-of-detail node: its children are the same content at decreasing detail, the first the finest (the importer builds that one only). It reads as a group node's data.</summary>
internal sealed class ShellNode : SceneGraphNode
{
    private ShellNode(ModelSource group) : base(group) { }

    private ShellNode(int objectId, int[] childIds, int[] attributeIds) : base(objectId, childIds, attributeIds) { }

    public override ModelComponent Clone(ModelComponent parent)
    {
        return CopyInto(new ShellNode(Dimension(), ArrayCopier.CopyArray(FirstIndices()), ArrayCopier.CopyArray(GetChildIds())), parent);
    }

    public static ShellNode Read(BitReader reader) => new ShellNode(ModelSource.Read(reader));
}
