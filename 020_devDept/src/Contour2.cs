using System.Collections.Generic;

/// <summary>
/// A planar region of bulge polylines as the island offset reads and returns it: its outer loops
/// <see cref="Outers"/> (positive area) and its inner loops <see cref="Inners"/> (negative area).
/// </summary>
internal sealed class Contour2
{
    public List<LoopRecord> Outers = new List<LoopRecord>();

    public List<LoopRecord> Inners = new List<LoopRecord>();
}
