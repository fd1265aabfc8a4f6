using System;

/// <summary>
/// A scaled integer node: a raw integer within its bounds, whose value is raw * scale + offset.
/// </summary>
internal sealed class RangeNode : EntityNode
{
    private readonly long raw;
    private readonly long minimum;
    private readonly long maximum;
    private readonly double scale;
    private readonly double offset;

    public RangeNode(NamespaceReader reader, long raw, long minimum, long maximum, double scale, double offset) : base(reader)
    {
        this.raw = raw;
        this.minimum = minimum;
        this.maximum = maximum;
        this.scale = scale;
        this.offset = offset;
    }

    public override NodeKind GetKind()
    {
        return NodeKind.Range;
    }

    /// <summary>Throws when the raw value lies outside the bounds.</summary>
    public void CheckBounds()
    {
        if (raw < minimum || raw > maximum)
            throw new ArgumentOutOfRangeException(nameof(raw), raw, null);
    }

    public long GetRaw() => raw;

    public long GetMinimum() => minimum;

    public long GetMaximum() => maximum;

    public double GetScale() => scale;

    public double GetOffset() => offset;

    public double GetValue() => raw * scale + offset;

    public override bool IsCompatibleWith(EntityNode other)
    {
        RangeNode range = other as RangeNode;
        return base.IsCompatibleWith(other) && range.minimum == minimum && range.maximum == maximum && range.scale == scale && range.offset == offset;
    }
}
