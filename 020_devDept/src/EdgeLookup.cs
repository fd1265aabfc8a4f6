/// <summary>
/// The edge selection a mesh keeps (ModelSource2.GetKept), with the marks and pairs of a
/// PairSelection; another selection merges one in.
/// </summary>
internal sealed class EdgeLookup : PairSelection
{
    public EdgeLookup(bool strictPairs)
        : base(strictPairs)
    {
    }
}
