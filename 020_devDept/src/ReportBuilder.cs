/// <summary>
/// One divide-and-conquer merge with its eigenvectors. The routines built on it do this work as a whole (the eigensolvers through
/// MathNet.Numerics, the reductions one reflector at a time), so nothing calls into it.
/// </summary>
internal sealed class ReportBuilder
{
    public ReportBuilder(ArrayAllocator product, SweepSolver deflation, ColumnSweep secular, MaskBuilder update, ErrorEstimator checks, PrefixHelper prefixHelper)
    {
    }
}
