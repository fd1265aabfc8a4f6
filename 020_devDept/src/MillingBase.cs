using System.Collections.Generic;

/// <summary>
/// What the counts of a tool's cuts along its sweeps share: the tool as a collision tester
/// (<see cref="kue"/>), the sweeps (<see cref="pms"/>) and the way they run (<see cref="pmt"/> along X,
/// <see cref="pmu"/> along Y).
/// </summary>
internal abstract class MillingBase
{
    /// <summary>The tool.</summary>
    protected CollisionTester kue;

    /// <summary>The sweeps of the tool's circle.</summary>
    protected List<CircleSweep> pms = new List<CircleSweep>();

    /// <summary>True when the sweeps run along X.</summary>
    protected bool pmt;

    /// <summary>True when the sweeps run along Y.</summary>
    protected bool pmu;
}
