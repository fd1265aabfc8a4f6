/// <summary>
/// Storage of the band reduction's rotations; the reduction here rotates a full matrix instead. The routines built on it do this work as a whole (the eigensolvers through
/// MathNet.Numerics, the reductions one reflector at a time), so nothing calls into it.
/// </summary>
internal sealed class CacheStore
{
    public CacheStore()
    {
    }
}
