using System.Collections.Generic;

/// <summary>A symbol of a shape font: its commands, in order, and the font it belongs to (for its subshapes).</summary>
internal sealed class ShapeSymbol
{
    public ShapeSymbol(ShapeFile owner)
    {
        Owner = owner;
    }

    public List<ShapeSymbolComponent> Items { get; } = new List<ShapeSymbolComponent>();

    public ShapeFile Owner { get; }
}
