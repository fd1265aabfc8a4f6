/// <summary>A line of a shape font's symbol: a length in vector units along one of 16 directions (0 is +X, counterclockwise).</summary>
internal sealed class ShapeSymbolRegularLine : ShapeSymbolComponent
{
    public ShapeSymbolRegularLine(int length, int direction) : base(ShapeCommand.RegularLine)
    {
        Length = length;
        Direction = direction;
    }

    public int Length { get; }

    public int Direction { get; }
}
