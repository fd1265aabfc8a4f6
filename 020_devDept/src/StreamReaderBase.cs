/// <summary>
/// A decoder that unpacks a field's values from its byte stream into the field's buffer, up to a
/// number of records; each kind reads its own encoding of the values.
/// </summary>
internal abstract class StreamReaderBase : PositionCounter
{
    /// <summary>The records decoded so far.</summary>
    protected ulong recordsRead;

    /// <summary>The number of records to decode.</summary>
    protected ulong recordLimit;

    /// <summary>The size in bytes of one encoded value.</summary>
    protected readonly uint elementSize;

    protected StreamReaderBase(uint streamNumber, ChunkStream stream, uint elementSize, ulong maxRecordCount) : base(streamNumber)
    {
        SampleBuffer2 = stream.Buffer;
        this.elementSize = elementSize;
        recordLimit = maxRecordCount;
    }

    /// <summary>The buffer the values are written to.</summary>
    protected TypedValueBuffer SampleBuffer2 { get; }

    public override ulong GetCompletedCount()
    {
        return recordsRead;
    }

    /// <summary>Decodes values from the bytes between start and end; gives the number of bytes used.</summary>
    public abstract ulong ReadSamples(byte[] data, ulong start, ulong end);
}
