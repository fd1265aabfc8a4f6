using System.Collections.Generic;

/// <summary>
/// A tool-path computation over a list of points: the tool (<see cref="GeometryKernel"/>) is
/// dropped at each point of <see cref="Points"/> onto the model, each point keeping the height it
/// reaches; <see cref="Execute"/> runs it.
/// </summary>
internal abstract class ToolpathBase
{
    /// <summary>The tool.</summary>
    public CollisionTester GeometryKernel;

    /// <summary>The points the tool is dropped at.</summary>
    public List<QueryPoint> Points = new List<QueryPoint>();

    public abstract void Execute();
}
