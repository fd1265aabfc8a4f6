/// <summary>
/// The permutations of the divide-and-conquer eigensolver's merges. The routines built on it do this work as a whole (the eigensolvers through
/// MathNet.Numerics, the reductions one reflector at a time), so nothing calls into it.
/// </summary>
internal sealed class Permutation
{
    public Permutation()
    {
    }
}
