using System.Text;

/// <summary>The XML text of a model file: the UTF-8 bytes at its logical offset and length.</summary>
internal sealed class SourceLoader
{
    private readonly FileReader file;
    private readonly ulong offset;
    private readonly ulong length;

    public SourceLoader(FileReader file, ulong offset, ulong length)
    {
        this.file = file;
        this.offset = offset;
        this.length = length;
    }

    /// <summary>The text.</summary>
    public string ReadText()
    {
        byte[] bytes = new byte[length];
        file.Read(offset, bytes, 0, bytes.Length);
        return Encoding.UTF8.GetString(bytes);
    }
}
