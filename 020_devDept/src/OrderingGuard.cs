/// <summary>
/// The symmetric rank-2 update of the tridiagonal reduction. <see cref="ResultBuilder"/> does
/// this update itself, on the triangle it reduces, so nothing calls into it.
/// </summary>
internal sealed class OrderingGuard
{
    public OrderingGuard(LetterComparer letters, PrefixHelper prefixHelper)
    {
    }
}
