using System.Collections.Generic;

/// <summary>
/// A waterline operation: the tool is pushed along lines of two families (along X and along Y) at
/// the height <see cref="height"/>; the cut paths found are joined into a graph whose faces give the
/// closed loops the tool's centre follows at that height (<see cref="loops"/>).
/// </summary>
internal abstract class SamplerBase : NodeBase
{
    /// <summary>The height of the lines.</summary>
    protected double height;

    /// <summary>The loops found by the last run, each a closed sequence of tool positions.</summary>
    protected List<List<Vector33>> loops = new List<List<Vector33>>();

    /// <summary>Samples and joins the paths through the graph that splits every crossing path.</summary>
    public abstract void RenderByBoundary();

    public override void Dispose()
    {
        loops.Clear();
        base.Dispose();
    }

    /// <summary>
    /// Joins the cut paths of the two line families into loops: every path becomes a graph edge
    /// split where a path of the other family crosses it.
    /// </summary>
    protected void JoinByTopology(List<CircleSweep> horizontal, List<CircleSweep> vertical)
    {
        Join(new TopologyUpdater(), horizontal, vertical);
    }

    /// <summary>
    /// Joins the cut paths of the two line families into loops, through the graph that keeps only
    /// the first and last crossings of each path and the overlaps between them.
    /// </summary>
    protected void JoinByBoundary(List<CircleSweep> horizontal, List<CircleSweep> vertical)
    {
        Join(new BoundaryResolver(), horizontal, vertical);
    }

    private void Join(ProcessorBase processor, List<CircleSweep> horizontal, List<CircleSweep> vertical)
    {
        using (processor)
        {
            foreach (CircleSweep sweep in horizontal)
            {
                processor.AddSweep(sweep);
            }
            foreach (CircleSweep sweep in vertical)
            {
                processor.AddSweep(sweep);
            }
            processor.Update();
            loops = processor.GetLoops();
        }
    }
}
