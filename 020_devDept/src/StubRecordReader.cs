/// <summary>
/// Keeps the read-only flag, start position, scale, tolerance, size and the chunk stream's buffer
/// given to its constructor, passing id on to PositionCounter.
/// </summary>
internal sealed class StubRecordReader : PositionCounter
{
	protected ulong baseOffset;

	protected ulong length;

	protected TypedValueBuffer handle;

	protected bool isReadOnly;

	protected long position;

	protected double scale;

	protected double tolerance;

	public StubRecordReader(bool readOnly, uint id, ChunkStream stream, long start, double scaleFactor, double toleranceValue, ulong size) : base(id) {
		length = size;
		handle = stream.Buffer;
		isReadOnly = readOnly;
		position = start;
		scale = scaleFactor;
		tolerance = toleranceValue;
	}
}
