using System.Collections.Generic;

/// <summary>The flags of the vertices of a mesh stored by topology: a count, then one integer a vertex.</summary>
internal sealed class ChecksumBlock
{
    private readonly IList<int> flags;

    private ChecksumBlock(IList<int> flags)
    {
        this.flags = flags;
    }

    public static ChecksumBlock Read(BitReader reader) => new ChecksumBlock(ArrayReader.ReadIntArray(reader, ElementType.Int32));
}
