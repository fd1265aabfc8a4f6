using System.Collections.Generic;

/// <summary>A shape font: its symbols by number.</summary>
internal sealed class ShapeFile
{
    public Dictionary<char, ShapeSymbol> Shapes { get; } = new Dictionary<char, ShapeSymbol>();
}
