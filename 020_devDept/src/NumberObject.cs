using System;

/// <summary>An integer node of a model file read as a number: its value and its bounds (low and high).</summary>
internal sealed class NumberObject
{
    private readonly IntegerNode node;

    public NumberObject(EntityRef entityRef)
    {
        if (entityRef.GetKind() != NodeKind.Number)
            throw new InvalidCastException();
        node = (IntegerNode)entityRef.Entity;
    }

    public long GetInteger()
    {
        return node.GetValue();
    }

    public long GetLow()
    {
        return node.GetMinimum();
    }

    public long GetHigh()
    {
        return node.GetMaximum();
    }
}
