/// <summary>
/// The score of a candidate split of an R-tree node: the split position <see cref="GetIndex"/>, the
/// overlap of the two halves' boxes <see cref="GetOverlap"/> and their total area <see cref="GetArea"/>.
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

    public TIndex GetIndex() => index;

    public TOverlap GetOverlap() => overlap;

    public TArea GetArea() => area;
}
