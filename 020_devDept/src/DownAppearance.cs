/// <summary>The three values of a placement's offset (a translation).</summary>
internal sealed class DownAppearance
{
    private double first;
    private double second;
    private double third;

    public void SetFirst(double value) => first = value;

    public void SetSecond(double value) => second = value;

    public void SetThird(double value) => third = value;
}
