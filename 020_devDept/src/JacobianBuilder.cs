/// <summary>
/// The secular-equation step of a divide-and-conquer merge. The routines built on it do this work as a whole (the eigensolvers through
/// MathNet.Numerics, the reductions one reflector at a time), so nothing calls into it.
/// </summary>
internal sealed class JacobianBuilder
{
    public JacobianBuilder(CacheHolder cache, ConvergenceTracker norm, VectorCopier copier, ArrayAllocator product, Evaluator copy, BlockMapper secular, StateSnapshot fill, PrefixHelper prefixHelper)
    {
    }
}
