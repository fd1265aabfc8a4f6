/// <summary>
/// Reads a section header: an Int64 flag word, a Payload and an Int32 function mask, then, when the
/// mask is positive, a count and the optional blocks whose flag bits are set. Only the metadata,
/// timing and mesh blocks are kept and exposed through the three getters.
/// </summary>
internal sealed class SectionHeader
{
    private MetadataBlock metadata;
    private TimingBlock timing;
    private MeshData mesh;

    public SectionHeader(long header, Payload processInfo, int functionMask) : this(header, processInfo, functionMask, -1, null, null, null, null, null)
    {
    }

    public SectionHeader(long header, Payload processInfo, int functionMask, int np, MetadataBlock process, TimingBlock processLog, MeshData processData, ParsedModel[] functionData, ChecksumBlock errors)
    {
        metadata = process;
        timing = processLog;
        mesh = processData;
    }

    public MetadataBlock GetPrimaryInfo() => metadata;

    public TimingBlock GetSecondaryInfo() => timing;

    public MeshData GetTertiaryInfo() => mesh;

    public static SectionHeader Read(BitReader reader)
    {
        var valueReader = reader.GetReader();
        long header = valueReader.ReadInt64();
        var processInfo = Payload.Read(reader);

        int functionMask = valueReader.ReadInt32();
        // A mask of zero or less ends the read after the payload, with no optional block read.
        if (functionMask <= 0)
            return new SectionHeader(header, processInfo, functionMask);

        int np = valueReader.ReadInt32();

        MetadataBlock? process = null;
        // Blocks are read in stream order: bits 0-2 select metadata, bit 3 timing and bits 4-5
        // mesh. Then eight 4-bit groups from bit 8 to bit 39 each select one ParsedModel, and bit
        // 6 selects a checksum that is read last. Example: header 265 (bits 0, 3 and 8) reads
        // metadata, timing and models[0].
        if ((header & 7L) != 0)
            process = MetadataBlock.Read(reader);

        TimingBlock? processLog = null;
        if ((header & 8L) != 0)
            processLog = TimingBlock.Read(reader);

        MeshData? processData = null;
        if ((header & 48L) != 0)
            processData = MeshData.Read(reader);

        // Slots whose group bits are clear stay null.
        var models = new ParsedModel[8];
        if ((header & 3840L) != 0)
            models[0] = ParsedModel.Create(reader);
        if ((header & 61440L) != 0)
            models[1] = ParsedModel.Create(reader);
        if ((header & 983040L) != 0)
            models[2] = ParsedModel.Create(reader);
        if ((header & 15728640L) != 0)
            models[3] = ParsedModel.Create(reader);
        if ((header & 251658240L) != 0)
            models[4] = ParsedModel.Create(reader);
        if ((header & 4026531840L) != 0)
            models[5] = ParsedModel.Create(reader);
        if ((header & 64424509440L) != 0)
            models[6] = ParsedModel.Create(reader);
        if ((header & 1030792151040L) != 0)
            models[7] = ParsedModel.Create(reader);

        ChecksumBlock? errors = null;
        if ((header & 64L) != 0)
            errors = ChecksumBlock.Read(reader);

        return new SectionHeader(header, processInfo, functionMask, np, process, processLog, processData, models, errors);
    }
}
