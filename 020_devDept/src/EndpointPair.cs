/// <summary>
/// An input segment of the planar mesher as an edge: its level is its boundary marker, and it lies
/// in no mesh cell (only the mesh's own edges do).
/// </summary>
internal sealed partial class EndpointPair
{
    public int GetLevel() => index;

    public IIndexedCollection GetCollection(int position) => null;
}
