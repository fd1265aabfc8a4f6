using System;

/// <summary>
/// A node of a model file's tree. It belongs to the reader that made it, and to the node that
/// holds it, under a name; a node held by nobody is a root, and a node is attached when its chain
/// of holders ends at the file's root structure.
/// </summary>
internal abstract class EntityNode
{
    /// <summary>The reader the node belongs to.</summary>
    protected NamespaceReader namespaceReader;

    private EntityNode owner;
    private string name = string.Empty;

    protected EntityNode(NamespaceReader reader)
    {
        namespaceReader = reader;
    }

    public abstract NodeKind GetKind();

    /// <summary>The kind, once the reader is checked to be open.</summary>
    public NodeKind GetKindChecked()
    {
        RequireOpen(nameof(EntityNode), 0, nameof(GetKind));
        return GetKind();
    }

    /// <summary>Throws unless the reader is still open; the arguments say where the call came from.</summary>
    public void RequireOpen(string source, int line, string member)
    {
        namespaceReader.RequireOpen(source, line, member);
    }

    /// <summary>The reader the node belongs to.</summary>
    public NamespaceReader GetReader()
    {
        return namespaceReader;
    }

    /// <summary>The name of the node in its holder (empty for a root).</summary>
    public string GetName()
    {
        RequireOpen(nameof(EntityNode), 0, nameof(GetName));
        return name;
    }

    /// <summary>Whether the node is a root: no node holds it.</summary>
    public bool IsRoot()
    {
        return owner == null;
    }

    /// <summary>Whether the node is attached: its chain of holders ends at the file's root structure.</summary>
    public bool IsAttached()
    {
        EntityNode node = this;
        while (node.owner != null)
            node = node.owner;
        return node is DocumentNode document && document.IsFileRoot;
    }

    /// <summary>Whether the node has the same kind as another, and the same shape where it has children.</summary>
    public virtual bool IsCompatibleWith(EntityNode other)
    {
        return other != null && other.GetKind() == GetKind();
    }

    /// <summary>Makes the node a child of another under a name; a node can have one holder only, of its own reader.</summary>
    protected internal void AttachTo(EntityNode holder, string childName)
    {
        if (owner != null || holder == this)
            throw new InvalidOperationException();
        if (!ReferenceEquals(holder.namespaceReader, namespaceReader))
            throw new InvalidOperationException();
        owner = holder;
        name = childName;
    }
}
