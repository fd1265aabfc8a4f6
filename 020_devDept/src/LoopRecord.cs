/// <summary>
/// A loop of a region being offset: the index <see cref="SourceIndex"/> of the source loop it came from,
/// the loop <see cref="Contour"/> and the spatial index of its segments <see cref="SegmentIndex"/>.
/// </summary>
internal sealed class LoopRecord
{
    public uint SourceIndex;

    public Contour3 Contour;

    public Graph SegmentIndex;

    public LoopRecord(uint sourceIndex, Contour3 contour, Graph index)
    {
        SourceIndex = sourceIndex;
        Contour = contour;
        SegmentIndex = index;
    }
}
