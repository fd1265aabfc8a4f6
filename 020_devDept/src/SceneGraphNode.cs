/// <summary>
/// The scene-graph nodes of a binary model file that the importer reads (groups, parts, levels of
/// detail, instances, shapes): an object id with the ids of its child nodes and attributes.
/// </summary>
internal abstract class SceneGraphNode : ModelComponent
{
    private readonly int objectId;
    private readonly int[] childIds;
    private readonly int[] attributeIds;

    protected SceneGraphNode(int objectId, int[] childIds, int[] attributeIds)
    {
        this.objectId = objectId;
        this.childIds = childIds;
        this.attributeIds = attributeIds;
    }

    /// <summary>The ids a group node's data gives: its own, its children's, its attributes'.</summary>
    protected SceneGraphNode(ModelSource group) : this(group.Rank(), group.Dimensions(), group.HeaderShape()) { }

    public override int Dimension() => objectId;

    public override int[] FirstIndices() => childIds;

    public override int[] GetChildIds() => attributeIds;

    /// <summary>
    /// Gives <paramref name="copy"/> this node's attributes and properties, puts it under
    /// <paramref name="parent"/> and gives it copies of this node's children.
    /// </summary>
    protected ModelComponent CopyInto(SceneGraphNode copy, ModelComponent parent)
    {
        copy.SetComponents(GetComponentList());
        copy.SetAttributes(GetAttributeDictionary());
        copy.SetParent(parent);
        foreach (ModelComponent child in GetChildren())
            copy.AttachChild(child.Clone(copy));
        return copy;
    }
}
