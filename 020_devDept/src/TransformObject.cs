using System;

/// <summary>
/// A scaled integer node of a model file: its value (raw * scale + offset), its raw bounds, its
/// scale and offset.
/// </summary>
internal sealed class TransformObject
{
    private readonly RangeNode node;

    public TransformObject(EntityRef entityRef)
    {
        if (entityRef.GetKind() != NodeKind.Transform)
            throw new InvalidCastException();
        node = (RangeNode)entityRef.Entity;
    }

    public double GetValue()
    {
        return node.GetValue();
    }

    public long GetLowerRaw()
    {
        return node.GetMinimum();
    }

    public long GetUpperRaw()
    {
        return node.GetMaximum();
    }

    public double GetScale()
    {
        return node.GetScale();
    }

    public double GetOffset()
    {
        return node.GetOffset();
    }
}
