/// <summary>
/// The border of a page layer or an annotation: its line width and its style number.
/// </summary>
internal sealed class BorderStyle
{
    private double width;

    private int style;

    public BorderStyle()
    {
    }

    public void SetWidth(double value)
    {
        width = value;
    }

    public void SetStyle(int value)
    {
        style = value;
    }
}
