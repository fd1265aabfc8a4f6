/// <summary>
/// The size field of a mesh: one size per node, for a space of the tag's dimension. Built on the
/// caller's values it shares their store, so the sizes it sets are the caller's.
/// </summary>
internal sealed class BufferPair : CopyMode
{
    private readonly OrderTag tag;

    public BufferPair(CopyMode values, OrderTag tag)
        : base(values, 0u, values.Length())
    {
        this.tag = tag;
    }

    public BufferPair(OrderTag tag)
    {
        this.tag = tag;
    }

    /// <summary>Reads the node's size into options.</summary>
    public void ReadSize(uint node, Options options)
    {
        options.Set(ValueAt(node));
    }

    /// <summary>Sets the node's size.</summary>
    public void SetSize(uint node, double size)
    {
        SetAt(node, size);
    }

    /// <summary>Sizes the field to count nodes; the new ones have no size.</summary>
    public void SetNodeCount(uint count)
    {
        ResizeWithFill(count, 0.0);
    }
}
