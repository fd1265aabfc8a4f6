/// <summary>
/// The deflation step of a divide-and-conquer merge. The routines built on it do this work as a whole (the eigensolvers through
/// MathNet.Numerics, the reductions one reflector at a time), so nothing calls into it.
/// </summary>
internal sealed class StepSolver
{
    public StepSolver(Permutation permutation, ConstantTable constants, BandMatrix hypot, VectorCopier copier, Evaluator copy, ErrorEstimator deflation, Config config, Matrix2 scale, PrefixHelper prefixHelper)
    {
    }
}
