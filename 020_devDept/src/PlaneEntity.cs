/// <summary>
/// An IGES plane (type 108). The reader keeps its directory entry; its parameters are not turned into
/// geometry.
/// </summary>
internal sealed class PlaneEntity : EntityBase
{
    public PlaneEntity(int index, int color, int level, int transformPointer, bool closed, bool visible, int form)
        : base(index, color, level, transformPointer, closed, visible, form)
    {
    }
}
