/// <summary>
/// An IGES view (type 410). The reader keeps its directory entry; its parameters are not turned into
/// geometry.
/// </summary>
internal sealed class ViewEntity : EntityBase
{
    public ViewEntity(int index, int color, int level, int transformPointer, bool closed, bool visible, int form)
        : base(index, color, level, transformPointer, closed, visible, form)
    {
    }
}
