using System.Collections.Generic;

/// <summary>
/// A face of a solid-model record: its record, its surface record, its loops and its two flags
/// (the first is its sense against the surface, the second its sidedness).
/// </summary>
internal sealed class Contour
{
    public Section Cell;
    public Section Surface;
    public List<GroupState> Groups = new List<GroupState>();
    public bool FirstFlag;
    public bool SecondFlag;
}
