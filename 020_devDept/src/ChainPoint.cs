/// <summary>
/// A point of a <see cref="PointChain"/>, in the integer coordinates of an
/// <see cref="devDept.Geometry.IntegerGrid"/>.
/// </summary>
internal struct ChainPoint
{
    public long jkx;

    public long jky;

    public ChainPoint(long x, long y)
    {
        jkx = x;
        jky = y;
    }
}
