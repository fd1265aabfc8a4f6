/// <summary>
/// A point of a <see cref="PointChain"/>, in the integer coordinates of an
/// <see cref="devDept.Geometry.IntegerGrid"/>.
/// </summary>
internal struct ChainPoint
{
    public long X;

    public long Y;

    public ChainPoint(long x, long y)
    {
        X = x;
        Y = y;
    }
}
