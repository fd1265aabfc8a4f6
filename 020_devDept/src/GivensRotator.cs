/// <summary>
/// Plane rotations of the band reduction; the reduction here uses reflectors instead. The routines built on it do this work as a whole (the eigensolvers through
/// MathNet.Numerics, the reductions one reflector at a time), so nothing calls into it.
/// </summary>
internal sealed class GivensRotator
{
    public GivensRotator()
    {
    }
}
