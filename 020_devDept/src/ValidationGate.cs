/// <summary>
/// The symmetric rank-2k update of the blocked tridiagonal reduction. The routines built on it do this work as a whole (the eigensolvers through
/// MathNet.Numerics, the reductions one reflector at a time), so nothing calls into it.
/// </summary>
internal sealed class ValidationGate
{
    public ValidationGate(LetterComparer letters, PrefixHelper prefixHelper)
    {
    }
}
