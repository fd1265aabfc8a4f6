/// <summary>
/// One edge use of an IGES loop (type 508): its kind (0 an edge, 1 a vertex), the edge or vertex
/// list it is taken from (Level), its 1-based index in that list and whether it runs along the
/// edge's own direction.
/// </summary>
internal sealed class PolySegment
{
    public int Type;
    public int Level;
    public int Index;
    private bool sameSense;

    public PolySegment(int type, int level, int index, bool sameSense)
    {
        Type = type;
        Level = level;
        Index = index;
        this.sameSense = sameSense;
    }

    /// <summary>True when the loop runs against the edge's direction.</summary>
    public bool IsReversed
    {
        get => !sameSense;
        set => sameSense = !value;
    }

    /// <summary>The orientation flag as written: 1 when the loop runs along the edge.</summary>
    public int Orientation => sameSense ? 1 : 0;
}
