/// <summary>
/// An edge of a connectivity graph given by the ids of its two end vertices, the first and the
/// second count of <see cref="ICounters"/>; its level is its index among the edges (0 unless set).
/// </summary>
internal sealed class Reference : ICounters
{
    private readonly int first;
    private readonly int second;
    private readonly int index;

    public Reference(int first, int second) : this(first, second, 0)
    {
    }

    public Reference(int first, int second, int index)
    {
        this.first = first;
        this.second = second;
        this.index = index;
    }

    public int GetPrimaryCount() => first;

    public int GetSecondaryCount() => second;

    public int GetLevel() => index;
}
