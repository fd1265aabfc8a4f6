/// <summary>
/// Reads a 32-bit length and then that many bytes from a BitReader's value reader, and wraps them
/// in a ByteBlock.
/// </summary>
internal sealed class ByteBlock
{
	public ByteBlock(int length, byte[] data)
	{
	}

	public static ByteBlock Read(BitReader source)
	{
		ValueReader reader = source.GetReader();
		int length = reader.ReadInt32();
		byte[] data = reader.ReadBytes(length);
		return new ByteBlock(length, data);
	}
}
