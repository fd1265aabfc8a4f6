/*
 * Holds a header and a dimension list read from a binary stream; Read parses both and Copy
 * duplicates both.
 */
using System;
using System.Runtime.CompilerServices;

internal sealed class ModelSource
{
	private FileHeader2 header;

	private int[] dimensions;

	public ModelSource(FileHeader2 header, int[] dimensions)
	{
		this.header = header;
		this.dimensions = dimensions;
	}

	public int Rank()
	{
		return header.GetVersion();
	}

	public int[] Dimensions()
	{
		return dimensions;
	}

	public int[] HeaderShape()
	{
		return header.GetValues();
	}

	public ModelSource Copy()
	{
		return new ModelSource(header.CopyHeader(), ArrayCopier.CopyArray(dimensions));
	}

	public static ModelSource Read(BitReader reader)
	{
		ValueReader source = reader.GetReader();
		FileHeader2 header = FileHeader2.Read(reader);
		// The flag exists only for reader versions 9 and up (two bytes) or 10 and up (one byte),
		// otherwise it stays -1. Any value other than -1 or 1 is rejected before the int32 count
		// and that many int32 dimensions are read.
		int flag = -1;
		if (reader.GetVersion() >= 10.0) {
			flag = source.ReadByte();
		} else if (reader.GetVersion() >= 9.0) {
			flag = source.ReadInt16();
		}
		if (flag != -1 && flag != 1)
			throw new ArgumentException(StringTable.GetString(-1373309320) + flag.ToString());
		var dimensions = new int[source.ReadInt32()];
		for (int index = 0; index < dimensions.Length; index = index + 1) {
			dimensions[index] = source.ReadInt32();
		}
		return new ModelSource(header, dimensions);
	}
}
