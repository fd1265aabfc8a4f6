using System.Collections.Generic;

/// <summary>
/// What the counts of a tool's cuts along its sweeps share: the tool as a collision tester
/// (<see cref="tool"/>), the sweeps (<see cref="sweeps"/>) and the way they run (<see cref="runsAlongX"/> along X,
/// <see cref="runsAlongY"/> along Y).
/// </summary>
internal abstract class MillingBase
{
    /// <summary>The tool.</summary>
    protected CollisionTester tool;

    /// <summary>The sweeps of the tool's circle.</summary>
    protected List<CircleSweep> sweeps = new List<CircleSweep>();

    /// <summary>True when the sweeps run along X.</summary>
    protected bool runsAlongX;

    /// <summary>True when the sweeps run along Y.</summary>
    protected bool runsAlongY;
}
