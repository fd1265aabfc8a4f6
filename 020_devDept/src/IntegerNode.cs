using System;

/// <summary>An integer node with its bounds; a value read from the file must lie within them.</summary>
internal sealed class IntegerNode : EntityNode
{
    private readonly long value;
    private readonly long minimum;
    private readonly long maximum;

    public IntegerNode(NamespaceReader reader, long value, long minimum, long maximum) : base(reader)
    {
        this.value = value;
        this.minimum = minimum;
        this.maximum = maximum;
    }

    public override NodeKind GetKind()
    {
        return NodeKind.Integer;
    }

    /// <summary>Throws when the value lies outside the bounds.</summary>
    public void CheckBounds()
    {
        if (value < minimum || value > maximum)
            throw new ArgumentOutOfRangeException(nameof(value), value, null);
    }

    public long GetValue() => value;

    public long GetMinimum() => minimum;

    public long GetMaximum() => maximum;

    public override bool IsCompatibleWith(EntityNode other)
    {
        return base.IsCompatibleWith(other) && ((IntegerNode)other).minimum == minimum && ((IntegerNode)other).maximum == maximum;
    }
}
