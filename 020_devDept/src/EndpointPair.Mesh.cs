internal sealed partial class EndpointPair
{
    /// <summary>
    /// The segment's number among a mesh's segments, as a mesh cell's segment link reads it; -1
    /// for an input segment, which no mesh holds.
    /// </summary>
    internal int Id = -1;
}
