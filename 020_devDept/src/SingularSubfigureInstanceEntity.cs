/// <summary>
/// An IGES singular subfigure instance (type 408). The reader keeps its directory entry; its parameters
/// are not turned into geometry.
/// </summary>
internal sealed class SingularSubfigureInstanceEntity : EntityBase
{
    public SingularSubfigureInstanceEntity(int index, int color, int level, int transformPointer, bool closed, bool visible, int form)
        : base(index, color, level, transformPointer, closed, visible, form)
    {
    }
}
