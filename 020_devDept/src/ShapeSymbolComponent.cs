/// <summary>One command of a shape font's symbol.</summary>
internal class ShapeSymbolComponent
{
    public ShapeSymbolComponent(ShapeCommand command)
    {
        Command = command;
    }

    public ShapeCommand Command { get; }
}
