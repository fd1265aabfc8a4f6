/// <summary>An annotation's field group with a scale: the lengths of its image streams, its two sizes and its scales.</summary>
internal sealed class Metrics
{
    public long PrimaryIndex;
    public long SecondaryIndex;
    public long TertiaryIndex;
    public long QuaternaryIndex;
    public long QuinaryIndex;
    public double ScaleX;
    public double ScaleY;
}
