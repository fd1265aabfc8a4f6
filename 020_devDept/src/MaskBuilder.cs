/// <summary>
/// The vector update of a divide-and-conquer merge. The routines built on it do this work as a whole (the eigensolvers through
/// MathNet.Numerics, the reductions one reflector at a time), so nothing calls into it.
/// </summary>
internal sealed class MaskBuilder
{
    public MaskBuilder(VectorCopier copier, BlockTransform product, Config config, PrefixHelper prefixHelper)
    {
    }
}
