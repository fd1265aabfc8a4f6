/// <summary>
/// Pairs a distance with an integer count; both fields default to zero.
/// </summary>
internal struct DistanceSample
{
    internal double Distance;
    internal int Count;
}
