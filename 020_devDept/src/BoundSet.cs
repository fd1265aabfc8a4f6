/// <summary>
/// The ranges the quantized texture coordinates of a stored mesh were written in, one per
/// component (minimum, maximum, bits, as <see cref="SubdivisionInfo"/> keeps them).
/// </summary>
internal sealed class BoundSet
{
    private readonly float[][] ranges;

    private BoundSet(float[][] ranges)
    {
        this.ranges = ranges;
    }

    /// <summary>The first component's range (minimum, maximum).</summary>
    public float[] GetFirstRange() => ranges[0];

    /// <summary>The second component's range.</summary>
    public float[] GetSecondRange() => ranges[1];

    /// <summary>Reads <paramref name="count"/> ranges.</summary>
    public static BoundSet Read(BitReader reader, int count)
    {
        return new BoundSet(SubdivisionInfo.ReadRanges(reader, count));
    }
}
