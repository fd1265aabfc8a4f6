/// <summary>
/// The split points of the tridiagonal eigensolvers. The routines built on it do this work as a whole (the eigensolvers through
/// MathNet.Numerics, the reductions one reflector at a time), so nothing calls into it.
/// </summary>
internal sealed class EventLog
{
    public EventLog()
    {
    }
}
