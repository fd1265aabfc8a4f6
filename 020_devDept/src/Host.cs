/// <summary>What a node of the sweep graph stands for.</summary>
internal enum Host
{
    /// <summary>The end of a cut.</summary>
    Endpoint,
    /// <summary>Where a horizontal and a vertical cut cross.</summary>
    Crossing,
    /// <summary>Where a cut runs over a sweep it does not cross.</summary>
    Overlap,
    /// <summary>On the outline of the swept region.</summary>
    Boundary
}
