/// <summary>
/// The divide-and-conquer recursion over the tridiagonal's blocks. The routines built on it do this work as a whole (the eigensolvers through
/// MathNet.Numerics, the reductions one reflector at a time), so nothing calls into it.
/// </summary>
internal sealed class ZoneFinder
{
    public ZoneFinder(VectorCopier copier, ArrayAllocator product, Evaluator copy, Refiner merge, ReportBuilder mergeWithVectors, IterationState qr, PrefixHelper prefixHelper, CostEstimator sizes)
    {
    }
}
