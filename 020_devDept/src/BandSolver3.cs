/// <summary>
/// The first column of the shift polynomial that starts a multishift QR sweep. The Hessenberg
/// solver here forms its one double shift itself (see <see cref="SweepRunner"/>), so nothing calls
/// into it.
/// </summary>
internal sealed class BandSolver3
{
    public BandSolver3()
    {
    }
}
