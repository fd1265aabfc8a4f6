using System;

/// <summary>
/// The small arithmetic and assignment helpers the linear-algebra routines were written with.
/// </summary>
internal static class MathHelper
{
    /// <summary>
    /// The remainder of a by b, with the sign of a.
    /// </summary>
    public static int Remainder(int a, int b)
    {
        return a % b;
    }

    /// <summary>
    /// The same as <see cref="Remainder"/>.
    /// </summary>
    public static int Mod(int a, int b)
    {
        return a % b;
    }

    /// <summary>
    /// The size of a with the sign of b.
    /// </summary>
    public static double WithSignOf(double a, double b)
    {
        return b >= 0 ? Math.Abs(a) : -Math.Abs(a);
    }

    /// <summary>
    /// Sets an option string.
    /// </summary>
    public static void Assign(ref string target, string value)
    {
        target = value;
    }
}
