/*
 * Mutable value type with three integer components, set in order by the constructor and hidden
 * from debugger variable windows.
 */
#nullable disable

using System.Diagnostics;

internal struct Int3Vector
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public int x;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public int y;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public int z;

    public Int3Vector(int a, int b, int c)
    {
        x = a;
        y = b;
        z = c;
    }
}
