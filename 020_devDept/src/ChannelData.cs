using System.Collections.Generic;

/// <summary>
/// The vertex arrays of a shape stored before version 9: the strips' start offsets (the last one
/// the end), then the positions, the normals and the colours, three 32-bit reals a vertex, each
/// array a count then its values (an empty array for data the shape lacks).
/// </summary>
internal sealed class ChannelData
{
    private readonly IList<int> stripOffsets;
    private readonly IList<double> positions;
    private readonly IList<double> normals;
    private readonly IList<float> colors;

    private ChannelData(IList<int> stripOffsets, IList<double> positions, IList<double> normals, IList<float> colors)
    {
        this.stripOffsets = stripOffsets;
        this.positions = positions;
        this.normals = normals;
        this.colors = colors;
    }

    public IList<int> GetStripOffsets() => stripOffsets;

    public IList<double> GetPositions() => positions;

    public IList<double> GetNormals() => normals;

    public IList<float> GetColors() => colors;

    public static ChannelData Read(BitReader reader)
    {
        IList<int> stripOffsets = ArrayReader.ReadIntArray(reader, ElementType.Int32);
        IList<double> positions = ReadReals(reader.GetReader());
        IList<double> normals = ReadReals(reader.GetReader());
        var colors = new List<float>();
        foreach (double value in ReadReals(reader.GetReader()))
            colors.Add((float)value);
        return new ChannelData(stripOffsets, positions, normals, colors);
    }

    private static IList<double> ReadReals(ValueReader values)
    {
        int count = values.ReadInt32();
        var reals = new List<double>(count);
        for (int i = 0; i < count; i++)
            reals.Add(values.ReadSingle());
        return reals;
    }
}
