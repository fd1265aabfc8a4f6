/// <summary>An annotation's field group with a padding: the lengths of its image streams, its two sizes, its scales, offset and padding.</summary>
internal sealed class ButtonField
{
    public long PrimaryIndex;
    public long SecondaryIndex;
    public long TertiaryIndex;
    public long QuaternaryIndex;
    public long QuinaryIndex;
    public double ScaleX;
    public double ScaleY;
    public double OffsetY;
    public double Padding;
}
