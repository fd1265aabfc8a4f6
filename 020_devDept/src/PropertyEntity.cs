/// <summary>
/// An IGES property (type 406). The reader keeps its directory entry; its parameters are not turned
/// into geometry.
/// </summary>
internal sealed class PropertyEntity : EntityBase
{
    public PropertyEntity(int index, int color, int level, int transformPointer, bool closed, bool visible, int form)
        : base(index, color, level, transformPointer, closed, visible, form)
    {
    }
}
