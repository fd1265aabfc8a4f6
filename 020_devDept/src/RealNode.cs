using System;

/// <summary>A float node with its precision and bounds; a value read from the file must lie within them.</summary>
internal sealed class RealNode : EntityNode
{
    private readonly double value;
    private readonly BoundKind precision;
    private readonly double minimum;
    private readonly double maximum;

    public RealNode(NamespaceReader reader, double value, BoundKind precision, double minimum, double maximum) : base(reader)
    {
        // A single-precision node holds its value as a float does.
        this.value = precision == BoundKind.Single ? (float)value : value;
        this.precision = precision;
        this.minimum = minimum;
        this.maximum = maximum;
    }

    public override NodeKind GetKind()
    {
        return NodeKind.Real;
    }

    /// <summary>Throws when the value lies outside the bounds.</summary>
    public void CheckBounds()
    {
        if (value < minimum || value > maximum)
            throw new ArgumentOutOfRangeException(nameof(value), value, null);
    }

    public double GetValue() => value;

    public BoundKind GetPrecision() => precision;

    public double GetMinimum() => minimum;

    public double GetMaximum() => maximum;

    public override bool IsCompatibleWith(EntityNode other)
    {
        return base.IsCompatibleWith(other) && ((RealNode)other).precision == precision && ((RealNode)other).minimum == minimum && ((RealNode)other).maximum == maximum;
    }
}
