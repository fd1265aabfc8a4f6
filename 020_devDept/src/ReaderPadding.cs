/// <summary>A reserved block of a shape's data from version 10 on: a length, then that many bytes, passed over.</summary>
internal static class ReaderPadding
{
    public static void Skip(BitReader reader)
    {
        reader.GetReader().Skip();
    }
}
