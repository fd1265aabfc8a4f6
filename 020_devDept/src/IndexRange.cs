/// <summary>
/// Holds a first and last index and a first and last offset, and each last value starts one below
/// its first.
/// </summary>
internal sealed class IndexRange
{
    public int FirstIndex;

    public int LastIndex;

    public int FirstOffset;

    public int LastOffset;

    public IndexRange()
    {
        FirstIndex = 0;
        LastIndex = -1;
        FirstOffset = 0;
        LastOffset = -1;
    }
}
