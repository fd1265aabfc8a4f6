/*
 * Holds a pair of BulgeVertex instances, each created when the holder is constructed.
 */
#nullable disable

internal sealed class DualBuffers
{
    public BulgeVertex first = new BulgeVertex();
    public BulgeVertex second = new BulgeVertex();
}
