/// <summary>
/// Reads a stream of bits, most significant bit of each byte first, from the bytes of a
/// <see cref="ValueReader"/>; the stream holds length bits.
/// </summary>
internal sealed class BitReader2
{
    private ValueReader source;

    private long length;

    private long position;

    private int current;

    public BitReader2(ValueReader source, long length)
    {
        this.source = source;
        this.length = length;
        position = 0;
    }

    public long GetLength()
    {
        return length;
    }

    /// <summary>
    /// The number of bits read so far.
    /// </summary>
    public long GetPosition()
    {
        return position;
    }

    /// <summary>
    /// The next count bits (0 to 32) as an unsigned number, the first read the most significant;
    /// a count of 0 reads nothing and gives 0.
    /// </summary>
    public int ReadBits(int count)
    {
        uint value = 0;
        for (int i = 0; i < count; i++)
        {
            int bit = (int)(position & 7);
            if (bit == 0)
                current = source.ReadByte();
            value = (value << 1) | (uint)((current >> (7 - bit)) & 1);
            position++;
        }
        return (int)value;
    }

    /// <summary>
    /// The next count bits as a two's-complement number of that width: 4 bits 1110 give -2.
    /// </summary>
    public int ReadSignedBits(int count)
    {
        int value = ReadBits(count);
        if (count > 0 && count < 32)
        {
            value <<= 32 - count;
            value >>= 32 - count;
        }
        return value;
    }
}
