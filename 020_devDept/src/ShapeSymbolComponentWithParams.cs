/// <summary>A command of a shape font's symbol with its parameter bytes (signed where the format signs them).</summary>
internal sealed class ShapeSymbolComponentWithParams : ShapeSymbolComponent
{
    public ShapeSymbolComponentWithParams(ShapeCommand command, int[] parameters) : base(command)
    {
        Params = parameters;
    }

    public int[] Params { get; }
}
