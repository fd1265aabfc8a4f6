/// <summary>An annotation's field group with an angle: the lengths of its image streams, its two sizes, its angle, scales and offsets.</summary>
internal sealed class ChoiceField
{
    public long PrimaryIndex;
    public long SecondaryIndex;
    public long TertiaryIndex;
    public long QuaternaryIndex;
    public long QuinaryIndex;
    public double Angle;
    public double ScaleX;
    public double ScaleY;
    public double OffsetX;
    public double OffsetY;
}
