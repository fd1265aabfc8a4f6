using System.Collections.Generic;

/// <summary>
/// A shell of a solid-model record: its record and the faces built from it.
/// </summary>
internal sealed class Loop2
{
    public Section Row;
    public List<Contour> Contours = new List<Contour>();
}
