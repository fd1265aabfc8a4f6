/// <summary>
/// An IGES associativity instance (type 402); for the group forms (1, 7, 14, 15) the entities it
/// groups.. The reader keeps its directory entry; its parameters are not turned into geometry.
/// </summary>
internal sealed class AssociativityInstanceEntity : EntityBase
{
    public AssociativityInstanceEntity(int index, int color, int level, int transformPointer, bool closed, bool visible, int form)
        : base(index, color, level, transformPointer, closed, visible, form)
    {
    }
}
