using System;
using System.Collections.Generic;

internal sealed class OffsetNode2 : EntityNode
{
    public OffsetNode2(NamespaceReader reader) : base(reader)
    {
    }

    public override NodeKind GetKind()
    {
        return NodeKind.Offset;
    }

    public void SetStartOffset(long offset)
    {
        this.startOffset = offset;
    }

    public void SetEndOffset(ulong offset)
    {
        this.endOffset = offset;
    }

    public long GetStartOffset()
    {
        return this.startOffset;
    }

    public ulong GetEndOffset()
    {
        return this.endOffset;
    }

    /// <summary>
    /// A parent can be attached only once. It must pass IsRoot and belong to the same reader instance,
    /// or a plain Exception is thrown.
    /// </summary>
    public void AttachParent(EntityNode node)
    {
        if (this.parent != null)
        {
            throw new Exception();
        }
        if (!node.IsRoot())
        {
            throw new Exception();
        }
        NamespaceReader current = this.GetReader();
        NamespaceReader other = node.GetReader();
        if (!ReferenceEquals(current, other))
        {
            throw new Exception();
        }
        this.parent = node;
    }

    /// <summary>
    /// The same rules as for the parent: one item only, it must pass IsRoot, and it must share this
    /// node's reader.
    /// </summary>
    public void AttachItem(StrictValidator validator)
    {
        if (this.item != null)
        {
            throw new Exception();
        }
        if (!validator.IsRoot())
        {
            throw new Exception();
        }
        NamespaceReader current = this.GetReader();
        NamespaceReader other = validator.GetReader();
        if (!ReferenceEquals(current, other))
        {
            throw new Exception();
        }
        this.item = validator;
    }

    public long ReadStartOffset()
    {
        this.RequireOpen(StringTable.GetString(-1373632833), 100, StringTable.GetString(-1373632954));
        return this.startOffset;
    }

    public EntityNode ReadParent()
    {
        this.RequireOpen(StringTable.GetString(-1373632833), 106, StringTable.GetString(-1373632969));
        return this.parent;
    }

    /// <summary>
    /// Requires a reader at start level 0 and nesting level 0, a non-empty chunk list, and IsAttached
    /// returning true. Any failure throws.
    /// </summary>
    public Group CreateGroup(List<ChunkStream> chunks)
    {
        this.RequireOpen(StringTable.GetString(-1373632833), 112, StringTable.GetString(-1373632990));
        NamespaceReader reader = this.namespaceReader;
        if (reader.GetStartLevel() > 0)
        {
            throw new Exception();
        }
        if (reader.GetNestingLevel() > 0)
        {
            throw new Exception();
        }
        if (chunks.Count == 0)
        {
            throw new Exception();
        }
        if (!this.IsAttached())
        {
            throw new Exception();
        }
        return new Group(this, chunks);
    }

    private EntityNode parent;

    private StrictValidator item;

    private long startOffset;

    private ulong endOffset;
}
