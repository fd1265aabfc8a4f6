/// <summary>
/// The copies the binary readers make of the arrays they read, so that a copied header or record
/// shares no array with the one it was copied from.
/// </summary>
internal static partial class ArrayCopier
{
    /// <summary>A copy of the array (null stays null).</summary>
    internal static T[] CopyArray<T>(T[] source)
    {
        return source == null ? null : (T[])source.Clone();
    }
}
