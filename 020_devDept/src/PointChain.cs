using System.Collections.Generic;

/// <summary>
/// A ring of grid points, in order; a closed ring repeats its first point at the end.
/// </summary>
internal sealed class PointChain
{
    private LinkedList<ChainPoint> points = new LinkedList<ChainPoint>();

    public PointChain()
    {
    }

    /// <summary>The points.</summary>
    public LinkedList<ChainPoint> GetPoints()
    {
        return points;
    }
}
