/// <summary>
/// Small generic operations on values and index ranges that the mesh and numeric helpers share.
/// </summary>
internal static class ArrayOps2
{
    /// <summary>
    /// Exchanges the two values.
    /// </summary>
    public static void plr<T>(ref T a, ref T b)
    {
        T swap = a;
        a = b;
        b = swap;
    }
}
