using System;

/// <summary>
/// A block of bytes of a model file: its section starts at a physical offset with a header of 16
/// bytes, then the bytes.
/// </summary>
internal sealed class ByteStream : EntityNode
{
    private const int SectionHeaderSize = 16;

    private readonly long offset;
    private readonly long length;

    public ByteStream(NamespaceReader reader, long offset, long length) : base(reader)
    {
        this.offset = offset;
        this.length = length;
    }

    public override NodeKind GetKind()
    {
        return NodeKind.Stream;
    }

    public long GetLength()
    {
        RequireOpen(nameof(ByteStream), 0, nameof(GetLength));
        return length;
    }

    /// <summary>Copies the first count bytes of the block into the buffer, from the given index in it.</summary>
    public void Write(byte[] buffer, int index, long count)
    {
        RequireOpen(nameof(ByteStream), 0, nameof(Write));
        if (index < 0 || count < 0 || count > length || index + count > buffer.Length)
            throw new ArgumentOutOfRangeException(nameof(count));
        FileReader file = namespaceReader.CurrentFile;
        file.Read(file.ResolveOffset((ulong)offset) + SectionHeaderSize, buffer, index, (int)count);
    }

    public override bool IsCompatibleWith(EntityNode other)
    {
        return base.IsCompatibleWith(other) && ((ByteStream)other).length == length;
    }
}
