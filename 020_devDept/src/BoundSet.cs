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
    public float[] __n884db40526d7d161b28364aa() => ranges[0];

    /// <summary>The second component's range.</summary>
    public float[] __n9d40e6ffcd94672ff945923f() => ranges[1];

    /// <summary>Reads <paramref name="count"/> ranges.</summary>
    public static BoundSet Read(BitReader reader, int count)
    {
        return new BoundSet(SubdivisionInfo.ReadRanges(reader, count));
    }
}
