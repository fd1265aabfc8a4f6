/// <summary>
/// The ranges the three quantized coordinates of a stored mesh were written in: for each of x, y
/// and z its minimum and maximum (two 32-bit reals) and its bits (one byte). The codes are turned
/// back into values by <see cref="ArrayCopier.Dequantize"/>.
/// </summary>
internal sealed class SubdivisionInfo
{
    private readonly float[][] ranges;

    private SubdivisionInfo(float[][] ranges)
    {
        this.ranges = ranges;
    }

    /// <summary>The x range (minimum, maximum).</summary>
    public float[] GetXRange() => ranges[0];

    /// <summary>The y range.</summary>
    public float[] GetYRange() => ranges[1];

    /// <summary>The z range.</summary>
    public float[] GetZRange() => ranges[2];

    /// <summary>Reads the three ranges.</summary>
    public static SubdivisionInfo Read(BitReader reader)
    {
        return new SubdivisionInfo(ReadRanges(reader, 3));
    }

    /// <summary>Reads <paramref name="count"/> ranges: minimum, maximum, bits.</summary>
    internal static float[][] ReadRanges(BitReader reader, int count)
    {
        ValueReader values = reader.GetReader();
        var ranges = new float[count][];
        for (int i = 0; i < count; i++)
        {
            float minimum = values.ReadSingle();
            float maximum = values.ReadSingle();
            values.ReadByte();
            ranges[i] = new[] { minimum, maximum };
        }
        return ranges;
    }
}
