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

    /// <summary>The object ids of the attributes.</summary>
    public abstract int[] __n627ccdcd2cdeca2f0ca194c4();

    /// <summary>A copy of the node and its children, under <paramref name="parent"/>.</summary>
    public abstract ModelComponent Clone(ModelComponent parent);

    public int GetTotal() => Dimension();

    public int[] GetChildIds() => __n627ccdcd2cdeca2f0ca194c4();

    public ModelComponent GetParent() => parent;

    public void SetParent(ModelComponent node) => parent = node;

    public void __nbfe271cd6b3473cfe79943a9(ModelComponent node) => SetParent(node);

    public IList<ModelComponent> GetChildren() => children;

    public IList<ModelComponent> __nce9aca67314631fb305899de() => children;

    public void AttachChild(ModelComponent child) => children.Add(child);

    public void __n123d5970c82b5ed8283e823e(ModelComponent child) => AttachChild(child);

    /// <summary>The attributes.</summary>
    public IList<ICounted> GetComponents() => components;

    public List<ICounted> __n5e36d3ee8bbcc5fccd1367b4() => components;

    public void __n63bcc205619b6749d08ef82a(List<ICounted> list) => components = list;

    public void AddChild(ICounted attribute) => components.Add(attribute);

    /// <summary>The properties, value by key.</summary>
    public IDictionary<ICounted, ICounted> GetAttributes() => attributes;

    public Dictionary<ICounted, ICounted> __n3a182aaf42bfb0873a7c55f7() => attributes;

    public void __n0bd8247d92e1c99df4528347(Dictionary<ICounted, ICounted> map) => attributes = map;

    public void AddReference(ICounted key, ICounted value) => attributes[key] = value;
}
