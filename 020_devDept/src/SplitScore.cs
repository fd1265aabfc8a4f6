/// <summary>
/// The score of a candidate split of an R-tree node: the split position <see cref="kkq"/>, the
/// overlap of the two halves' boxes <see cref="kkr"/> and their total area <see cref="kks"/>.
/// </summary>
internal sealed class SplitScore<TIndex, TOverlap, TArea>
{
    private readonly TIndex index;
    private readonly TOverlap overlap;
    private readonly TArea area;

    public SplitScore(TIndex index, TOverlap overlap, TArea area)
    {
        this.index = index;
        this.overlap = overlap;
        this.area = area;
    }

    public TIndex kkq() => index;

    public TOverlap kkr() => overlap;

    public TArea kks() => area;
}
