/// <summary>
/// The deflation step of a divide-and-conquer merge with its eigenvectors. The routines built on it do this work as a whole (the eigensolvers through
/// MathNet.Numerics, the reductions one reflector at a time), so nothing calls into it.
/// </summary>
internal sealed class SweepSolver
{
    public SweepSolver(Permutation permutation, ConstantTable constants, BandMatrix hypot, VectorCopier copier, Evaluator copy, ErrorEstimator deflation, Config config, Matrix2 scale, PrefixHelper prefixHelper)
    {
    }
}
