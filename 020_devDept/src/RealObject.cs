using System;

/// <summary>A float node of a model file read as a value with its bounds and precision.</summary>
internal sealed class RealObject
{
    private readonly RealNode node;

    public RealObject(EntityRef entityRef)
    {
        if (entityRef.GetKind() != NodeKind.Real)
            throw new InvalidCastException();
        node = (RealNode)entityRef.Entity;
    }

    public double GetValue()
    {
        return node.GetValue();
    }

    public double GetLower()
    {
        return node.GetMinimum();
    }

    public double GetUpper()
    {
        return node.GetMaximum();
    }

    public BoundKind GetBoundKind()
    {
        return node.GetPrecision();
    }
}
