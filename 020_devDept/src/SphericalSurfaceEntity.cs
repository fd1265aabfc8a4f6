/// <summary>
/// An IGES spherical surface (type 196). The reader keeps its directory entry; its parameters are not
/// turned into geometry.
/// </summary>
internal sealed class SphericalSurfaceEntity : EntityBase
{
    public SphericalSurfaceEntity(int index, int form)
        : base(index, 0, 0, 0, true, false, form)
    {
    }
}
