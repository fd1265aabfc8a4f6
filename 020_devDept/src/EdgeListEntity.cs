/// <summary>
/// An IGES edge list (type 504). The reader keeps its directory entry; its parameters are not turned
/// into geometry.
/// </summary>
internal sealed class EdgeListEntity : EntityBase
{
    public EdgeListEntity(int index, int form)
        : base(index, 0, 0, 0, true, false, form)
    {
    }
}
