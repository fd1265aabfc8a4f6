using System.Collections.Generic;

/// <summary>
/// A node of a binary model file's scene graph, as read: its object id, the ids of the attributes
/// and of the child nodes it names, and, once the graph is built, its parent, its children, its
/// attributes (transform, colour, material...) and its properties (key and value atoms).
/// </summary>
internal abstract class ModelComponent : ICounted
{
    private ModelComponent parent;
    private List<ModelComponent> children = new List<ModelComponent>();
    private List<ICounted> components = new List<ICounted>();
    private Dictionary<ICounted, ICounted> attributes = new Dictionary<ICounted, ICounted>();

    /// <summary>The node's object id.</summary>
    public abstract int Dimension();

    /// <summary>The object ids of the child nodes.</summary>
    public abstract int[] FirstIndices();

    /// <summary>The object ids of the attributes: the child items the importer adds with <see cref="AddChild"/>.</summary>
    public abstract int[] GetChildIds();

    /// <summary>A copy of the node and its children, under <paramref name="parent"/>.</summary>
    public abstract ModelComponent Clone(ModelComponent parent);

    public int GetTotal() => Dimension();

    public ModelComponent GetParent() => parent;

    public void SetParent(ModelComponent node) => parent = node;

    public IList<ModelComponent> GetChildren() => children;

    public void AttachChild(ModelComponent child) => children.Add(child);

    /// <summary>The attributes.</summary>
    public IList<ICounted> GetComponents() => components;

    public List<ICounted> GetComponentList() => components;

    public void SetComponents(List<ICounted> list) => components = list;

    public void AddChild(ICounted attribute) => components.Add(attribute);

    /// <summary>The properties, value by key.</summary>
    public IDictionary<ICounted, ICounted> GetAttributes() => attributes;

    public Dictionary<ICounted, ICounted> GetAttributeDictionary() => attributes;

    public void SetAttributes(Dictionary<ICounted, ICounted> map) => attributes = map;

    public void AddReference(ICounted key, ICounted value) => attributes[key] = value;
}
