/// <summary>
/// The arrays a section of points is read into, with coordinates and statistics in single
/// precision (<see cref="ArrayBundle"/> holds them in double precision): one element per point,
/// null for a field the caller doesn't want.
/// </summary>
internal sealed class TransformOptions
{
    public float[] Xs;
    public float[] Ys;
    public float[] Zs;
    public byte[] Flags;
    public double[] Weights;
    public byte[] Marks;
    public ushort[] Codes;
    public byte[] Kinds;
    public ushort[] Indices;
    public ushort[] Groups;
    public float[] Means;
    public float[] Variances;
    public float[] Maxima;
    public byte[] Phases;
    public int[] Counts;
    public int[] Offsets;
    public byte[] Tags;
    public byte[] Masks;
    public double[] Durations;
    public byte[] States;
    public float[] Lows;
    public float[] Highs;
    public float[] Mids;
}
