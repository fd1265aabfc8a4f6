/// <summary>An annotation's plain image field group: the lengths of its three image streams and its two sizes.</summary>
internal sealed class TextAppearance
{
    public long PrimaryIndex;
    public long SecondaryIndex;
    public long TertiaryIndex;
    public long QuaternaryIndex;
    public long QuinaryIndex;
}
