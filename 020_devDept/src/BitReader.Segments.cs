internal sealed partial class BitReader
{
    private SegmentType segmentType = new SegmentType(0);

    /// <summary>Reads the elements of a segment of the given type from now on.</summary>
    internal void SetTag(SegmentType type)
    {
        segmentType = type;
    }

    /// <summary>The type of the segment read (type 0 until one is set).</summary>
    internal SegmentType GetSegmentType() => segmentType;
}

/// <summary>
/// The type of a segment of a binary model file. The elements of the scene graph, body, PMI, meta
/// data and wireframe segments (types 1 to 4, 17 to 20, and 24) start with a compression header;
/// the shape segments' own do not.
/// </summary>
internal sealed class SegmentType
{
    private readonly int type;

    internal SegmentType(int type)
    {
        this.type = type;
    }

    /// <summary>Whether the segment's elements start with a compression header.</summary>
    internal bool HasCompressionHeader()
    {
        return (type >= 1 && type <= 4) || (type >= 17 && type <= 20) || type == 24;
    }
}
