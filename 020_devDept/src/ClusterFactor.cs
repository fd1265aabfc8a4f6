using System;

/// <summary>
/// The geometric law by which a size spreads: from element to element of the node's size it may
/// grow by at most the factor 1 + gradation, so sizes cluster near the small ones.
/// </summary>
internal sealed class ClusterFactor : LinearFactor
{
    public ClusterFactor(OrderTag tag)
        : base(tag)
    {
    }

    public override double Limit(double size, double distance, double gradation)
    {
        return size * Math.Pow(1.0 + gradation, distance / size);
    }
}
