/// <summary>
/// The linear law by which a size spreads from a node to its neighbours: over a distance d it may
/// grow by at most the gradation times d.
/// </summary>
internal class LinearFactor
{
    private readonly OrderTag tag;

    public LinearFactor(OrderTag tag)
    {
        this.tag = tag;
    }

    /// <summary>
    /// The largest size a node at distance from a node of the given size may have.
    /// </summary>
    public virtual double Limit(double size, double distance, double gradation)
    {
        return size + gradation * distance;
    }
}
