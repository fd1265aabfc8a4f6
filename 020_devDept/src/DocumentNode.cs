using System;
using System.Collections.Generic;
using System.Globalization;

/// <summary>
/// A structure node: children in the order they came, each under its name (a vector's children
/// are named by their index). The file's root structure is marked as such; the nodes under it are
/// attached.
/// </summary>
internal class DocumentNode : EntityNode
{
    /// <summary>The children, in order.</summary>
    public List<EntityNode> Nodes = new List<EntityNode>();

    private readonly Dictionary<string, EntityNode> byName = new Dictionary<string, EntityNode>();

    public DocumentNode(NamespaceReader reader) : base(reader)
    {
    }

    /// <summary>Whether this is the root structure of the reader's file.</summary>
    internal bool IsFileRoot { get; private set; }

    public override NodeKind GetKind()
    {
        return NodeKind.Document;
    }

    /// <summary>Makes this an empty root structure of the file, as the reader has it before the file's tree is loaded.</summary>
    public void Initialize()
    {
        Nodes.Clear();
        byName.Clear();
        IsFileRoot = true;
    }

    /// <summary>Marks this structure as the root of the file's tree.</summary>
    public void MarkAsFileRoot()
    {
        IsFileRoot = true;
    }

    public void Trace(string source, int line, string member)
    {
        RequireOpen(source, line, member);
    }

    /// <summary>Sets the child of the given index (the next one): it is attached here under the index as its name.</summary>
    public virtual void Apply(long time, EntityNode entity)
    {
        if (time != Nodes.Count)
            throw new ArgumentOutOfRangeException(nameof(time));
        Add(time.ToString(CultureInfo.InvariantCulture), entity);
    }

    /// <summary>Adds a child under a name; a name can hold one child only.</summary>
    public void AddChild(string name, EntityNode entity, bool replace)
    {
        if (byName.TryGetValue(name, out EntityNode existing))
        {
            if (!replace)
                throw new InvalidOperationException(name);
            Nodes.Remove(existing);
            byName.Remove(name);
        }
        Add(name, entity);
    }

    /// <summary>Appends a child.</summary>
    public void Append(EntityNode entity)
    {
        Apply(Nodes.Count, entity);
    }

    public long GetCount()
    {
        return Nodes.Count;
    }

    public EntityNode GetSegment(long index)
    {
        if (index < 0 || index >= Nodes.Count)
            throw new ArgumentOutOfRangeException(nameof(index));
        return Nodes[(int)index];
    }

    /// <summary>Whether a child stands under the name.</summary>
    public bool Contains(string name)
    {
        return byName.ContainsKey(name);
    }

    /// <summary>The child under the name.</summary>
    public EntityNode Find(string name)
    {
        if (!byName.TryGetValue(name, out EntityNode entity))
            throw new KeyNotFoundException(name);
        return entity;
    }

    public override bool IsCompatibleWith(EntityNode other)
    {
        if (!base.IsCompatibleWith(other))
            return false;
        DocumentNode document = (DocumentNode)other;
        if (document.Nodes.Count != Nodes.Count)
            return false;
        for (int i = 0; i < Nodes.Count; i++)
        {
            if (Nodes[i].GetName() != document.Nodes[i].GetName() || !Nodes[i].IsCompatibleWith(document.Nodes[i]))
                return false;
        }
        return true;
    }

    private void Add(string name, EntityNode entity)
    {
        entity.AttachTo(this, name);
        Nodes.Add(entity);
        byName[name] = entity;
    }
}
