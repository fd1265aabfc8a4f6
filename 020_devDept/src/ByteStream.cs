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
        jxd(nameof(ByteStream), 0, nameof(GetLength));
        return length;
    }

    /// <summary>Fills the buffer with count bytes of the block, from the given start in it.</summary>
    public void Write(byte[] buffer, int start, long count)
    {
        jxd(nameof(ByteStream), 0, nameof(Write));
        if (start < 0 || count < 0 || start + count > length || count > buffer.Length)
            throw new ArgumentOutOfRangeException(nameof(count));
        FileReader file = jwz.CurrentFile;
        file.Read(file.ResolveOffset((ulong)offset) + SectionHeaderSize + (ulong)start, buffer, 0, (int)count);
    }

    public override bool IsCompatibleWith(EntityNode other)
    {
        return base.IsCompatibleWith(other) && ((ByteStream)other).length == length;
    }
}
