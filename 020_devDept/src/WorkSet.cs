/// <summary>
/// The panel step of a blocked Hessenberg reduction. The reduction here goes one reflector at a
/// time (see <see cref="ExecutionPlan"/>), which gives the blocked form's result, so nothing calls
/// into it.
/// </summary>
internal sealed class WorkSet
{
    public WorkSet(ColumnGraph columnGraph, VectorCopier copier, ArrayAllocator product, BlockTransform vectorProduct, Evaluator copy, Stepper reflector, Matrix2 scale, ProgressSink triangular, TriangularBandOperations triangularBand)
    {
    }
}
