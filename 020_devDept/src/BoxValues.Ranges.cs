/// <summary>The six bounds in the order a file gives them: the low and high of X, of Y, of Z.</summary>
internal sealed partial class BoxValues
{
    public void SetFirst(double value) => SetMinX(value);

    public void SetSecond(double value) => SetMaxX(value);

    public void SetThird(double value) => SetMinY(value);

    public void SetFourth(double value) => SetMaxY(value);

    public void SetFifth(double value) => SetMinZ(value);

    public void SetSixth(double value) => SetMaxZ(value);
}
