/*
 * Immutable X/Y point that holds the door-local coordinates plan geometry is built from.
 */
namespace FendeVio.Core.Entrances.Geometry;

public readonly struct EntrancePoint
{
    public EntrancePoint(double x, double y)
    {
        X = x;
        Y = y;
    }

    public double X { get; }
    public double Y { get; }
}
