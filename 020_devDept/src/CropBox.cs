/// <summary>The bounds of a page's three indices (low and high of each).</summary>
internal sealed class CropBox
{
    public long FirstLow;
    public long FirstHigh;
    public long SecondLow;
    public long SecondHigh;
    public long ThirdLow;
    public long ThirdHigh;
}
