/// <summary>
/// The integer settings of the tridiagonal eigensolvers. The routines built on it do this work as a whole (the eigensolvers through
/// MathNet.Numerics, the reductions one reflector at a time), so nothing calls into it.
/// </summary>
internal sealed class StepController
{
    public StepController(LetterComparer letters, IntBuffer buffer)
    {
    }
}
