/// <summary>
/// Copies between plain vectors.
/// </summary>
internal static class ArrayOps
{
    /// <summary>Copies the source over the front of the target.</summary>
    public static void Copy(double[] target, double[] source)
    {
        System.Array.Copy(source, target, System.Math.Min(source.Length, target.Length));
    }
}
