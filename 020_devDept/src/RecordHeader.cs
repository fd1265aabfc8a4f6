/*
 * Reads a record header (an int code, a TerminatorRecord and a byte) either directly or from a
 * zlib- or LZMA-inflated copy. It keeps whichever stream the rest of the record must be read from.
 */
using System.Runtime.CompilerServices;

internal sealed class RecordHeader
{
	private int code;

	private TerminatorRecord header;

	private ValueReader stream;

	private int count;

	public RecordHeader(int code, TerminatorRecord header, int value, ValueReader stream)
	{
		stream.SetElementLength(code);
		this.code = code;
		this.header = header;
		this.stream = stream;
	}

	public RecordHeader(int code, TerminatorRecord header, int value, long method, int level, int count, ValueReader stream)
	{
		stream.SetElementLength(count);
		this.code = code;
		this.header = header;
		this.count = count;
		this.stream = stream;
	}

	public TerminatorRecord GetTypeName()
	{
		return header;
	}

	public int GetLength()
	{
		return code;
	}

	public int Count()
	{
		return count;
	}

	public ValueReader GetReader()
	{
		return stream;
	}

	public static RecordHeader Read(BitReader reader, bool expand)
	{
		ValueReader source = reader.GetReader();
		if (!reader.GetSegmentType().HasCompressionHeader() || !expand)
			return new RecordHeader(source.ReadInt32(), TerminatorRecord.Read(reader), source.ReadByte(), source);
		int method = source.ReadInt32();
		// packedLength is the stored value minus one. Only method/level pairs (2, 2) and (3, 3)
		// are inflated; any other pair falls back to the plain layout after these nine bytes.
		int packedLength = source.ReadInt32() - 1;
		int level = source.ReadByte();
		bool firstKind = method == 2 && level == 2;
		bool secondKind = method == 3 && level == 3;
		if (!firstKind && !secondKind)
			return new RecordHeader(source.ReadInt32(), TerminatorRecord.Read(reader), source.ReadByte(), source);
		byte[] packed = new byte[packedLength];
		source.ReadBytes(packed, 0, packed.Length);
		byte[] unpacked = firstKind ? ArrayCopier.InflateZlib(packed) : ArrayCopier.InflateLzma(packed);
		// The inflated bytes fill a new reader, flipped for reading and given the source's owner,
		// and a sub-reader bound to it parses the header fields.
		ValueReader expanded = ValueReader.Create(unpacked.Length, source.Mode);
		expanded.Write(unpacked, 0, unpacked.Length);
		expanded.Flip();
		expanded.SetOwner(source.GetOwner());
		BitReader expandedReader = reader.CreateSubReader();
		expandedReader.Attach(expanded);
		int code = expanded.ReadInt32();
		TerminatorRecord header = TerminatorRecord.Read(expandedReader);
		int value = expanded.ReadByte();
		return new RecordHeader(code, header, value, (long)method, level, packedLength, expanded);
	}
}
