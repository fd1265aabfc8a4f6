/// <summary>
/// A loop of a region being offset: the index <see cref="mwy"/> of the source loop it came from,
/// the loop <see cref="mwz"/> and the spatial index of its segments <see cref="mxa"/>.
/// </summary>
internal sealed class LoopRecord
{
    public uint mwy;

    public Contour3 mwz;

    public Graph mxa;

    public LoopRecord(uint sourceIndex, Contour3 contour, Graph index)
    {
        mwy = sourceIndex;
        mwz = contour;
        mxa = index;
    }
}
