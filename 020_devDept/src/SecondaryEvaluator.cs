/// <summary>
/// The length of a mesh's edges: measured in the sizes at their ends, or as it is.
/// </summary>
internal sealed class SecondaryEvaluator
{
    private readonly ModelSource2 source;

    private readonly bool inSizes;

    public SecondaryEvaluator(ModelSource2 source, bool inSizes)
    {
        this.source = source;
        this.inSizes = inSizes;
    }

    /// <summary>
    /// The edge's length; measured in the sizes, with invert a length above 1 is turned over.
    /// </summary>
    public double Evaluate(EdgeKey edge, bool invert)
    {
        return inSizes ? source.RelativeEdgeLength(edge, invert) : source.EdgeLength(edge);
    }
}
