/// <summary>A group node of the scene graph. It reads as a group node's data.</summary>
internal sealed class MeshNode : SceneGraphNode
{
    private MeshNode(ModelSource group) : base(group) { }

    private MeshNode(int objectId, int[] childIds, int[] attributeIds) : base(objectId, childIds, attributeIds) { }

    public override ModelComponent Clone(ModelComponent parent)
    {
        return CopyInto(new MeshNode(Dimension(), ArrayCopier.CopyArray(FirstIndices()), ArrayCopier.CopyArray(GetChildIds())), parent);
    }

    public static MeshNode Read(BitReader reader) => new MeshNode(ModelSource.Read(reader));
}
