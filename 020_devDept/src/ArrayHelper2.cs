/// <summary>
/// Passes an Options array, its full length and one value to ArrayCopier2.Fill.
/// </summary>
internal sealed class ArrayHelper2
{
    public ArrayHelper2()
    {
    }

    public static void CopyItems(Options[] items, Options value)
    {
        ArrayCopier2.Fill(value, items, (uint)items.Length);
    }
}
