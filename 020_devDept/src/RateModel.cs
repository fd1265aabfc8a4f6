/// <summary>
/// Limits the growth of a size field across a mesh: sweeps over the nodes, each bringing down the
/// sizes of its neighbours to what the factor's law allows from its own, until nothing changes or
/// the sweeps run out. The sizes a sweep spreads from are read from the model's own buffers,
/// copied at the start of the sweep; when those are the field itself, each change spreads at once.
/// </summary>
internal sealed class RateModel
{
    private readonly LinearFactor factor;

    private readonly BufferPair previous;

    public RateModel(LinearFactor factor, BufferPair previous)
    {
        this.factor = factor;
        this.previous = previous;
    }

    /// <summary>
    /// Spreads the sizes over the nodes' neighbours (starts and neighbours in compressed form),
    /// visiting the nodes in order; a node whose mark is uint.MaxValue keeps its size, and a node
    /// without a size (0) neither takes nor gives one. Gives 0, or -199 when the buffers cannot be
    /// sized.
    /// </summary>
    public int Solve(CoordinateFrame frame, ElementCollector starts, ElementCollector neighbours, ElementCollector order, ElementCollector marks, int iterations, double gradation, BufferPair sizes)
    {
        uint nodeCount = starts.Length() == 0u ? 0u : starts.Length() - 1u;
        for (int sweep = 0; sweep < iterations; sweep++)
        {
            if (!ReferenceEquals(previous, sizes))
            {
                if (!previous.Resize(sizes.Length()))
                    return -199;
                BitPatcher.CopyOver(sizes, previous);
            }
            bool changed = false;
            for (uint index = 0u; index < order.Length(); index++)
            {
                uint node = order.ValueAt(index);
                if (node >= nodeCount)
                    continue;
                double size = previous.ValueAt(node);
                if (size <= 0.0 || size >= double.MaxValue)
                    continue;
                for (uint position = starts.ValueAt(node); position < starts.ValueAt(node + 1u); position++)
                {
                    uint neighbour = neighbours.ValueAt(position);
                    if (marks.ValueAt(neighbour) == uint.MaxValue)
                        continue;
                    double current = sizes.ValueAt(neighbour);
                    if (current <= 0.0)
                        continue;
                    double limit = factor.Limit(size, EdgeKey.EdgeLength(frame, node, neighbour), gradation);
                    if (current > limit)
                    {
                        sizes.SetAt(neighbour, limit);
                        changed = true;
                    }
                }
            }
            if (!changed)
                break;
        }
        return 0;
    }
}
