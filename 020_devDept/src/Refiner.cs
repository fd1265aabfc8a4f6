/// <summary>
/// One divide-and-conquer merge. The routines built on it do this work as a whole (the eigensolvers through
/// MathNet.Numerics, the reductions one reflector at a time), so nothing calls into it.
/// </summary>
internal sealed class Refiner
{
    public Refiner(VectorCopier copier, StepSolver deflation, JacobianBuilder secular, ErrorEstimator checks, PrefixHelper prefixHelper)
    {
    }
}
