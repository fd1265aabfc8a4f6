/// <summary>
/// Integer work storage of the divide-and-conquer eigensolver; the solver here keeps its own. The routines built on it do this work as a whole (the eigensolvers through
/// MathNet.Numerics, the reductions one reflector at a time), so nothing calls into it.
/// </summary>
internal sealed class IntBuffer
{
    public IntBuffer()
    {
    }
}
