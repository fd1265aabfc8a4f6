/// <summary>
/// An IGES plane surface (type 190). The reader keeps its directory entry; its parameters are not
/// turned into geometry.
/// </summary>
internal sealed class PlaneSurfaceEntity : EntityBase
{
    public PlaneSurfaceEntity(int index, int form)
        : base(index, 0, 0, 0, true, false, form)
    {
    }
}
