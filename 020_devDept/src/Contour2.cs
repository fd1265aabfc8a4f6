using System.Collections.Generic;

/// <summary>
/// A planar region of bulge polylines as the island offset reads and returns it: its outer loops
/// <see cref="mww"/> (positive area) and its inner loops <see cref="mwx"/> (negative area).
/// </summary>
internal sealed class Contour2
{
    public List<LoopRecord> mww = new List<LoopRecord>();

    public List<LoopRecord> mwx = new List<LoopRecord>();
}
