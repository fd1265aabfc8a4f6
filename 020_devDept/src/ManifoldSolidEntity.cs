/// <summary>
/// An IGES manifold solid B-rep object (type 186). The reader keeps its directory entry; its parameters
/// are not turned into geometry.
/// </summary>
internal sealed class ManifoldSolidEntity : EntityBase
{
    public ManifoldSolidEntity(int index, int color, int level, int transformPointer, bool closed, bool visible, int form)
        : base(index, color, level, transformPointer, closed, visible, form)
    {
    }
}
