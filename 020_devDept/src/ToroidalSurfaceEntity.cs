/// <summary>
/// An IGES toroidal surface (type 198). The reader keeps its directory entry; its parameters are not
/// turned into geometry.
/// </summary>
internal sealed class ToroidalSurfaceEntity : EntityBase
{
    public ToroidalSurfaceEntity(int index, int form)
        : base(index, 0, 0, 0, true, false, form)
    {
    }
}
