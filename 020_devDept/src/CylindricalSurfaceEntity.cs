/// <summary>
/// An IGES right circular cylindrical surface (type 192). The reader keeps its directory entry; its
/// parameters are not turned into geometry.
/// </summary>
internal sealed class CylindricalSurfaceEntity : EntityBase
{
    public CylindricalSurfaceEntity(int index, int form)
        : base(index, 0, 0, 0, true, false, form)
    {
    }
}
