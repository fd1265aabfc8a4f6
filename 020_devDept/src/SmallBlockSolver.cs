/// <summary>
/// The multishift QR sweep with small bulges of a large Hessenberg eigenproblem. The Hessenberg
/// solver here iterates with one double shift (see <see cref="HessenbergSolver"/>), so nothing
/// calls into it.
/// </summary>
internal sealed class SmallBlockSolver
{
    public SmallBlockSolver(ConstantTable constants, ArrayAllocator product, Scaler scaler, Evaluator copy, BandSolver3 firstColumn, Stepper reflector, StateSnapshot fill, ProgressSink triangular)
    {
    }
}
