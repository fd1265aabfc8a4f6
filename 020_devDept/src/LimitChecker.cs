/// <summary>
/// The bounds checks of the tridiagonal eigensolvers. The routines built on it do this work as a whole (the eigensolvers through
/// MathNet.Numerics, the reductions one reflector at a time), so nothing calls into it.
/// </summary>
internal sealed class LimitChecker
{
    public LimitChecker(LetterComparer letters, PrefixHelper prefixHelper)
    {
    }
}
